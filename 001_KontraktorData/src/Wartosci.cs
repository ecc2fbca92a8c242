/*
 * Reads and writes the Wartosci key-value table through DostepBd: GetWartosc returns the stored
 * text for a key, and SetWartosc inserts a pair, falling back to an update when the insert throws.
 */
using System;
using System.Data;
using Infra.Bazy;

namespace Kontraktor.Data
{
    public class Wartosci
    {
        public static string GetWartosc(string klucz, DostepBd baza)
        {
            try
            {
                return baza.PolDajStr("Select wartosc from wartosci where klucz=@0", new object[] { klucz, System.Data.DbType.String, klucz.Length });
            } catch(Exception e)
            {
                // Any failure, including a null key, yields an empty string.
                return "";
            }
        }
        public static void SetWartosc(string klucz, string wartosc, DostepBd baza)
        {
            try
            {
                baza.PolBezW("Insert into Wartosci (Klucz, Wartosc) values (@0, @1)",
                    new object[] { klucz, System.Data.DbType.String, klucz.Length, wartosc, System.Data.DbType.String, wartosc.Length });
            }
            catch (Exception e)
            {
                // Runs after any exception from the insert and overwrites the value stored under
                // that key; an exception thrown here is not caught.
                baza.PolBezW("Update Wartosci set Wartosc=@0 where Klucz=@1",
                    new object[] { wartosc, System.Data.DbType.String, wartosc.Length, klucz, System.Data.DbType.String, klucz.Length });
            }
        }
    }
}
