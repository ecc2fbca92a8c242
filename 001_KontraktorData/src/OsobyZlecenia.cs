/*
 * Links a person to a contract by inserting or deleting one row of OsobyZlecenia, keyed by the
 * pair IdOsoby and IdZlecenia, using the caller's DostepBd for each call.
 */
using System;
using System.Data;
using Infra.Standardy;
using Infra.Bazy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Przypisanie osoby do zlecenia (kontraktu).
    /// </summary>
    public class OsobyZlecenia : IKlasaDziedzinowa
    {
        #region Pola
        public string idOsoby;
        public string idZlecenia;
        #endregion

        #region Konstruktory
        public OsobyZlecenia(string idOsoby, string idZlecenia)
        {
            this.idOsoby = idOsoby;
            this.idZlecenia = idZlecenia;
        }

        public OsobyZlecenia() { }
        #endregion

        #region Metody
        public bool Dopisz(DostepBd baza)
        {
            // Each id is sent as an ANSI string sized to its length, or as DBNull with size 1 when
            // null. The method returns true whenever PolBezW does not throw.
            baza.PolBezW("insert into OsobyZlecenia(IdOsoby, IdZlecenia) values (@0, @1)",
                idOsoby == null ? (object)DBNull.Value : idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length,
                idZlecenia == null ? (object)DBNull.Value : idZlecenia, DbType.AnsiString, idZlecenia == null ? 1 : idZlecenia.Length);
            return true;
        }

        public bool Usun(DostepBd baza)
        {
            // Both ids must match for a row to be deleted, so removing one link leaves the
            // person's other contracts in place.
            baza.PolBezW("delete from OsobyZlecenia where IdOsoby=@0 and IdZlecenia=@1",
                idOsoby == null ? (object)DBNull.Value : idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length,
                idZlecenia == null ? (object)DBNull.Value : idZlecenia, DbType.AnsiString, idZlecenia == null ? 1 : idZlecenia.Length);
            return true;
        }
        #endregion

        #region Interfejs IKlasaDziedzinowa
        /// <summary>
        /// These interface members return fixed values: null, false and empty strings.
        /// </summary>
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
        public bool I_SprawdzPoprawnosc(string klucz) { return false; }
        public string I_PobierzOpis(string klucz) { return ""; }
        public string I_DajKlucz() { return ""; }
        #endregion
    }
}
