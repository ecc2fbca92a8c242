/*
 * Reads and writes the GrupyOsoby link table between groups and persons through a static DostepBd.
 * SetBaza must be called before any other member, since every method uses that field. Instance
 * methods insert or delete one link from the two field values. The static methods fill a DataSet
 * with, or delete, all links for the groups of one order, found through Grupy.IdZlecenia.
 */
using System;
using Infra.Bazy;
using System.Data;
using Infra.Standardy;
using Infra.Bezpieczenstwo;
using Infra.Formy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Przynależność osoby do grupy.
    /// </summary>
    [InitUpr]
    [InitDb]
    public class GrupyOsoby : IKlasaDziedzinowa
    {
        #region Statyczne pola pomocnicze
        /// <summary>
        /// Shared by every instance; a later SetBaza call replaces it for all callers.
        /// </summary>
        private static DostepBd baza;
        private static Uprawnienia upr;

        public static void SetBaza(DostepBd baza1)
        {
            baza = baza1;
        }

        public static void SetUprawnienia(Uprawnienia upr1)
        {
            upr = upr1;
        }
        #endregion

        #region Pola
        public string iDGrupy;
        public string iDOsoby;
        #endregion

        #region Konstruktor
        public GrupyOsoby(string iDGrupy, string iDOsoby)
        {
            this.iDGrupy = iDGrupy;
            this.iDOsoby = iDOsoby;
        }

        public GrupyOsoby()
        {
        }
        #endregion

        #region Metody
        /// <summary>
        /// Przynależności do grup zlecenia w tabeli "GrupyOsoby".
        /// </summary>
        public static DataSet DajWszystkoDlaZlecenia(string idZlecenia, DataSet ds)
        {
            // idZlecenia must be non-null since its Length is read; results go to the table named
            // GrupyOsoby in ds, and the same ds is returned.
            baza.PolDajDS_DA("SELECT GRO.IDGrupy, GRO.IDOsoby FROM GrupyOsoby GRO INNER JOIN Grupy G ON G.ID = GRO.IDGrupy WHERE G.IdZlecenia = @0",
                "GrupyOsoby", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length);
            return ds;
        }

        public bool Dopisz()
        {
            // A null id becomes DBNull.Value with size 1; otherwise the size is the string length,
            // for example 3 for "G01".
            baza.PolBezW("insert into GrupyOsoby(IDGrupy, IDOsoby) values (@0, @1)",
                (object)iDGrupy ?? DBNull.Value, DbType.AnsiString, iDGrupy?.Length ?? 1,
                (object)iDOsoby ?? DBNull.Value, DbType.AnsiString, iDOsoby?.Length ?? 1);
            return true;
        }

        public bool Usun()
        {
            // Both columns must match, so the person's links to other groups stay.
            baza.PolBezW("delete from GrupyOsoby where IDGrupy=@0 and IDOsoby=@1",
                (object)iDGrupy ?? DBNull.Value, DbType.AnsiString, iDGrupy?.Length ?? 1,
                (object)iDOsoby ?? DBNull.Value, DbType.AnsiString, iDOsoby?.Length ?? 1);
            return true;
        }

        /// <summary>
        /// Usuwa przynależności do wszystkich grup zlecenia (przed usunięciem grup). Zapytanie bez złączenia działa
        /// tak samo na bazie demonstracyjnej, więc trybDemo go nie zmienia.
        /// </summary>
        public static void UsunWszystkoDlaZlecenia(string idZlecenia, bool trybDemo)
        {
            // The subquery selects every group of the order, so all their links go in one
            // statement.
            baza.PolBezW("DELETE FROM GrupyOsoby WHERE GrupyOsoby.IDGrupy IN (SELECT Grupy.ID FROM Grupy WHERE Grupy.IdZlecenia = @0)",
                idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }
        #endregion

        #region Interfejs IKlasaDziedzinowa
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
        public bool I_SprawdzPoprawnosc(string klucz) { return false; }
        public string I_PobierzOpis(string klucz) { return ""; }
        public string I_DajKlucz() { return ""; }
        #endregion
    }
}
