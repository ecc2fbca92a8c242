/*
 * Reads and writes the event kinds of one contract in the RodzajeZdarzenia table, where each row
 * carries IDZlecenia next to the ten columns in Kolumny. The static baza and upr fields are shared
 * by all instances and are set through SetBaza and SetUprawnienia. Every query goes through baza,
 * so SetBaza must run before any other member. Rows become objects through
 * DataRow2RodzajeZdarzenia, and objects become SQL parameters through Parametry, whose order must
 * match Kolumny and the @0 to @9 placeholders.
 */
using System;
using System.Linq;
using Infra.Bazy;
using System.Data;
using Infra.Standardy;
using Infra.Bezpieczenstwo;
using Infra.Formy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Rodzaje zdarzeń zlecenia.
    /// </summary>
    [InitUpr]
    [InitDb]
    public class RodzajeZdarzenia : IKlasaDziedzinowa
    {
        #region Statyczne pola pomocnicze
        /// <summary>
        /// Shared by all instances and static methods; it stays null until SetBaza is called.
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
        public string iD;
        public string nazwa;
        public string opis;
        public bool? dotyczyRozliczenia;
        public decimal? kwotaRozlProc;
        public decimal? kwotaRozlZl;
        public bool? koniecUdzialu;
        public bool? wczytajTrenera;
        public bool? wczytajMiejsce;
        public bool? wczytajGodzine;
        #endregion

        #region Konstruktor
        public RodzajeZdarzenia(string iD, string nazwa, string opis, bool? dotyczyRozliczenia, decimal? kwotaRozlProc, decimal? kwotaRozlZl,
            bool? koniecUdzialu, bool? wczytajTrenera, bool? wczytajMiejsce, bool? wczytajGodzine)
        {
            this.iD = iD;
            this.nazwa = nazwa;
            this.opis = opis;
            this.dotyczyRozliczenia = dotyczyRozliczenia;
            this.kwotaRozlProc = kwotaRozlProc;
            this.kwotaRozlZl = kwotaRozlZl;
            this.koniecUdzialu = koniecUdzialu;
            this.wczytajTrenera = wczytajTrenera;
            this.wczytajMiejsce = wczytajMiejsce;
            this.wczytajGodzine = wczytajGodzine;
        }

        public RodzajeZdarzenia()
        {
        }
        #endregion

        /// <summary>
        /// The column order here is the order of Parametry's triples and of the insert
        /// placeholders, so changing one means changing the others.
        /// </summary>
        private const string Kolumny = "ID, Nazwa, Opis, DotyczyRozliczenia, KwotaRozlProc, KwotaRozlZl, KoniecUdzialu, WczytajTrenera, WczytajMiejsce, WczytajGodzine";

        #region Metody dostępu do danych (read-only)
        /// <summary>
        /// Rodzaje zdarzeń zlecenia w tabeli "RodzajeZdarzenia" (klucz ID).
        /// </summary>
        public static DataSet DajWszystko(DataSet ds, string idZlecenia)
        {
            // A null idZlecenia is sent as DBNull with size 1; otherwise the size is its length,
            // for example 2 for "Z1".
            baza.PolDajDS_DA("select " + Kolumny + " from RodzajeZdarzenia where IDZlecenia=@0", "RodzajeZdarzenia", ds,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1);
            // Setting ID as the primary key lets callers find rows with Rows.Find. The setter
            // throws if the loaded rows repeat an ID.
            ds.Tables["RodzajeZdarzenia"].PrimaryKey = new DataColumn[] { ds.Tables["RodzajeZdarzenia"].Columns["ID"] };
            return ds;
        }

        public static RodzajeZdarzenia DajObiekt(string iD)
        {
            // Returns null when no row has this ID.
            DataTable dt = baza.PolDajDT_DA("select " + Kolumny + " from RodzajeZdarzenia where ID=@0",
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1);
            RodzajeZdarzenia tmp = null;
            if (dt.Rows.Count > 0)
                tmp = DataRow2RodzajeZdarzenia(dt.Rows[0]);
            return tmp;
        }
        /// <summary>
        /// Rodzaj jest wykorzystany, gdy wskazuje na niego jakieś zdarzenie.
        /// </summary>
        public static bool CzyRodzajZdarzeniaWykorzystany(string iD)
        {
            // Counts events in Zdarzenia whose IDRodzZdarz points at this kind; any count above
            // zero gives true.
            return baza.PolDajInt("select count(*) from Zdarzenia where IDRodzZdarz=@0",
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1) > 0;
        }
        #endregion

        #region Metody modyfikujące
        public bool Dopisz(string idZlecenia)
        {
            // Parametry supplies ten triples for @0 to @9, and the IDZlecenia triple is appended
            // as the eleventh, bound to @10. The caller supplies iD, since ID is one of the
            // inserted columns.
            baza.PolBezW("insert into RodzajeZdarzenia(" + Kolumny + ", IDZlecenia) values (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10)",
                Parametry().Concat(new object[] { (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1 }).ToArray());
            return true;
        }

        /// <summary>
        /// Usuwa rodzaje zdarzeń zlecenia (ich szczegóły usuwa się wcześniej).
        /// </summary>
        public static void UsunWszystkoDlaZlecenia(string idZlecenia)
        {
            // idZlecenia must not be null: its Length is read before the call, so a null value
            // throws NullReferenceException.
            baza.PolBezW("DELETE FROM RodzajeZdarzenia WHERE IDZlecenia = @0", idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }
        public bool Modyfikuj()
        {
            // This uses the same Parametry array, but ID (@0) only selects the row. IDZlecenia is
            // not touched, so a kind stays with its contract.
            baza.PolBezW("update RodzajeZdarzenia set Nazwa=@1, Opis=@2, DotyczyRozliczenia=@3, KwotaRozlProc=@4, KwotaRozlZl=@5, " +
                "KoniecUdzialu=@6, WczytajTrenera=@7, WczytajMiejsce=@8, WczytajGodzine=@9 where ID=@0", Parametry());
            return true;
        }
        #endregion

        #region Inne metody
        /// <summary>
        /// Builds value, DbType and size triples in Kolumny order. Nulls become DBNull for text and
        /// decimals, but the booleans get defaults: false for DotyczyRozliczenia and KoniecUdzialu,
        /// true for the three Wczytaj flags. For example, an object with only iD and nazwa set
        /// writes null, false, null, null, false, true, true, true for the last eight columns.
        /// </summary>
        private object[] Parametry()
        {
            return new object[] {
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1,
                (object)nazwa ?? DBNull.Value, DbType.String, nazwa?.Length ?? 1,
                (object)opis ?? DBNull.Value, DbType.String, opis?.Length ?? 1,
                (object)dotyczyRozliczenia ?? false, DbType.Boolean, 1,
                (object)kwotaRozlProc ?? DBNull.Value, DbType.Decimal, 8,
                (object)kwotaRozlZl ?? DBNull.Value, DbType.Decimal, 8,
                (object)koniecUdzialu ?? false, DbType.Boolean, 1,
                (object)wczytajTrenera ?? true, DbType.Boolean, 1,
                (object)wczytajMiejsce ?? true, DbType.Boolean, 1,
                (object)wczytajGodzine ?? true, DbType.Boolean, 1 };
        }

        public static RodzajeZdarzenia DataRow2RodzajeZdarzenia(DataRow dr)
        {
            try
            {
                // Each field is read in its own try block, so a missing column or a failed
                // conversion leaves that field null while the remaining fields are still filled.
                RodzajeZdarzenia ret = new RodzajeZdarzenia();
                try { ret.iD = dr.IsNull("ID") ? null : dr["ID"].ToString(); } catch { }
                try { ret.nazwa = dr.IsNull("Nazwa") ? null : dr["Nazwa"].ToString(); } catch { }
                try { ret.opis = dr.IsNull("Opis") ? null : dr["Opis"].ToString(); } catch { }
                try { ret.dotyczyRozliczenia = dr.IsNull("DotyczyRozliczenia") ? (bool?)null : Convert.ToBoolean(dr["DotyczyRozliczenia"]); } catch { }
                try { ret.kwotaRozlProc = dr.IsNull("KwotaRozlProc") ? (decimal?)null : Convert.ToDecimal(dr["KwotaRozlProc"]); } catch { }
                try { ret.kwotaRozlZl = dr.IsNull("KwotaRozlZl") ? (decimal?)null : Convert.ToDecimal(dr["KwotaRozlZl"]); } catch { }
                try { ret.koniecUdzialu = dr.IsNull("KoniecUdzialu") ? (bool?)null : Convert.ToBoolean(dr["KoniecUdzialu"]); } catch { }
                try { ret.wczytajTrenera = dr.IsNull("WczytajTrenera") ? (bool?)null : Convert.ToBoolean(dr["WczytajTrenera"]); } catch { }
                try { ret.wczytajMiejsce = dr.IsNull("WczytajMiejsce") ? (bool?)null : Convert.ToBoolean(dr["WczytajMiejsce"]); } catch { }
                try { ret.wczytajGodzine = dr.IsNull("WczytajGodzine") ? (bool?)null : Convert.ToBoolean(dr["WczytajGodzine"]); } catch { }
                return ret;
            }
            catch
            {
                // The outer catch returns null for any error not caught by the per-field blocks.
                return null;
            }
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
