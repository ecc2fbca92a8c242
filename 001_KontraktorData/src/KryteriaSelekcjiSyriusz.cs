/*
 * Stores PESEL selection rows for data pulled from Syriusz in the KryteriaSelekcjiSyriusz table,
 * one object per row with a database-assigned Id. Static methods read the table (the whole set,
 * one row by Id, existence checks, and an Id lookup by PESEL) and build objects through
 * DataRow2KryteriaSelekcjiSyriusz. Instance methods insert or delete the row described by the
 * object's fields. Every call takes the DostepBd to use, so the class keeps no connection state.
 */
using System;
using System.Data;
using Infra.Standardy;
using Infra.Bazy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Lista numerów PESEL osób, których dane są pobierane z Syriusza (wiersz z PESEL oznaczającym wszystkich = wszystkie osoby).
    /// </summary>
    public class KryteriaSelekcjiSyriusz : IKlasaDziedzinowa
    {
        #region Pola
        public int? id;
        public string pesel;
        #endregion

        #region Konstruktory
        public KryteriaSelekcjiSyriusz(int? id, string pesel)
        {
            this.id = id;
            this.pesel = pesel;
        }

        public KryteriaSelekcjiSyriusz() { }
        #endregion

        #region Metody_Pobranie
        public static DataSet DajWszystko(DostepBd baza, DataSet ds)
        {
            baza.PolDajDS_DA("select Id, Pesel from KryteriaSelekcjiSyriusz", "KryteriaSelekcjiSyriusz", ds);
            return ds;
        }

        public static KryteriaSelekcjiSyriusz DajObiekt(DostepBd baza, int? id)
        {
            // A null id is sent as DBNull with size 4; the method returns null when no row
            // matches.
            DataTable dt = baza.PolDajDT_DA("select Id, Pesel from KryteriaSelekcjiSyriusz where Id=@0",
                id == null ? (object)DBNull.Value : id, DbType.Int32, 4);
            KryteriaSelekcjiSyriusz zwrot = null;
            if (dt.Rows.Count > 0)
                zwrot = DataRow2KryteriaSelekcjiSyriusz(dt.Rows[0]);
            return zwrot;
        }

        public static bool CzyIstniejaWiersze(DostepBd baza)
        {
            return baza.PolDajInt("select count(*) from KryteriaSelekcjiSyriusz") > 0;
        }

        public static bool CzyIstniejePesel(DostepBd baza, string pesel)
        {
            // The size argument follows the value: an 11-character PESEL is sent with size 11, and
            // a null one as DBNull with size 1. Any count above zero gives true, so duplicate rows
            // also give true.
            return baza.PolDajInt("select count(*) from KryteriaSelekcjiSyriusz where Pesel=@0",
                pesel == null ? (object)DBNull.Value : pesel, DbType.AnsiString, pesel == null ? 1 : pesel.Length) > 0;
        }

        /// <summary>
        /// Id pierwszego wiersza z podanym PESEL; null, gdy go nie ma.
        /// </summary>
        public static int? DajIdWgPesel(DostepBd baza, string pesel)
        {
            // Ordering by Id makes the smallest Id win when the same PESEL appears in several
            // rows; with no row the method returns null.
            DataTable dt = baza.PolDajDT_DA("select Id from KryteriaSelekcjiSyriusz where Pesel=@0 order by Id",
                pesel == null ? (object)DBNull.Value : pesel, DbType.AnsiString, pesel == null ? 1 : pesel.Length);
            if (dt.Rows.Count == 0)
                return null;
            return Convert.ToInt32(dt.Rows[0]["Id"]);
        }
        #endregion

        #region Metody_Działania
        /// <summary>
        /// Id nadaje baza danych.
        /// </summary>
        public bool Dopisz(DostepBd baza)
        {
            // Only Pesel is sent. The object's id field is not updated with the value the database
            // assigns, so reload the row (for example with DajIdWgPesel) if the new Id is needed.
            // The method returns true whenever PolBezW does not throw.
            baza.PolBezW("insert into KryteriaSelekcjiSyriusz(Pesel) values (@0)",
                pesel == null ? (object)DBNull.Value : pesel, DbType.AnsiString, pesel == null ? 1 : pesel.Length);
            return true;
        }

        public bool Usun(DostepBd baza)
        {
            // Deletes by id alone, so the pesel field plays no part here.
            baza.PolBezW("delete from KryteriaSelekcjiSyriusz where Id=@0", id == null ? (object)DBNull.Value : id, DbType.Int32, 4);
            return true;
        }
        #endregion

        #region Metody_Inne
        public static KryteriaSelekcjiSyriusz DataRow2KryteriaSelekcjiSyriusz(DataRow dr)
        {
            // A null Id or Pesel cell becomes a null field; other values are converted with
            // Convert.ToInt32 and ToString.
            return new KryteriaSelekcjiSyriusz(dr.IsNull("Id") ? (int?)null : Convert.ToInt32(dr["Id"]),
                dr.IsNull("Pesel") ? null : dr["Pesel"].ToString());
        }
        #endregion

        #region Interfejs IKlasaDziedzinowa
        /// <summary>
        /// The interface members return fixed values: null, false and empty strings.
        /// </summary>
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
        public bool I_SprawdzPoprawnosc(string klucz) { return false; }
        public string I_PobierzOpis(string klucz) { return ""; }
        public string I_DajKlucz() { return ""; }
        #endregion
    }
}
