/*
 * Maps rows of the RodzajeZdarzeniaSzczegoly table to objects with four public fields, identified
 * by the pair ID and IDRodzajuZdarzenia. Static methods read rows through the shared static baza
 * into a DataSet or DataTable and turn a row into an object, while instance methods write the
 * object's current fields back as an insert, update or delete. Each string goes to baza as a
 * value, DbType and length triple, with null sent as DBNull.Value and length 1. SetBaza must run
 * before any query method, because baza starts out null.
 */
using System;
using System.Linq;
using System.Data;
using Infra.Bezpieczenstwo;
using Infra.Formy;
using Infra.Bazy;
using Infra.Standardy;

namespace Kontraktor.Data
{
    [InitUpr]
    [InitDb]
    public partial class RodzajeZdarzeniaSzczegoly : IKlasaDziedzinowa
    {
        public string iD;
        public string iDRodzajuZdarzenia;
        public char? typDanych = null;
        public string nazwa;

        /// <summary>
        /// Shared by every instance and static method; set only through SetBaza and SetUprawnienia.
        /// </summary>
        private static DostepBd baza;
        private static Uprawnienia upr;

        public RodzajeZdarzeniaSzczegoly(string
          iD, string
          iDRodzajuZdarzenia, char?
          typDanych, string
          nazwa)
        {
            this.iD = iD;
            this.iDRodzajuZdarzenia = iDRodzajuZdarzenia;
            this.typDanych = typDanych;
            this.nazwa = nazwa;

        }

        public RodzajeZdarzeniaSzczegoly()
        {
        }

        public static DataSet DajWszystko(DataSet ds)
        {
            baza.PolDajDS_DA("select iD, iDRodzajuZdarzenia, typDanych, nazwa from RodzajeZdarzeniaSzczegoly", "RodzajeZdarzeniaSzczegoly", ds);

            // The two columns together form a composite key, so callers can use Rows.Find with
            // both values. Column lookup by name ignores case, so "ID" finds the "iD" column
            // returned by the select.
            ds.Tables["RodzajeZdarzeniaSzczegoly"].PrimaryKey = new DataColumn[]
            {
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["ID"],
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["IDRodzajuZdarzenia"],
            };

            return ds;
        }

        public static RodzajeZdarzeniaSzczegoly DajObiekt(string iD, string iDRodzajuZdarzenia)
        {
            // Only the first returned row is used; if no row matches, the method returns null.
            DataTable dt = baza.PolDajDT_DA("select iD, iDRodzajuZdarzenia, typDanych, nazwa from RodzajeZdarzeniaSzczegoly where ID=@0 AND IDRodzajuZdarzenia=@1", iD != null ? (object)iD : DBNull.Value, DbType.AnsiString, iD == null ? 1 : iD.Length, iDRodzajuZdarzenia != null ? (object)iDRodzajuZdarzenia : DBNull.Value, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length);
            RodzajeZdarzeniaSzczegoly x = null;
            if (dt.Rows.Count > 0)
                x = DataRow2RodzajeZdarzeniaSzczegoly(dt.Rows[0]);
            return x;
        }
        public static bool CzyIstnieje(string iD, string iDRodzajuZdarzenia)
        {
            int x = 0;
            // Reports existence as a row count greater than zero, so the result is true whether
            // one row or several match.
            x = baza.PolDajInt("select count(*) from RodzajeZdarzeniaSzczegoly where ID=@0 AND IDRodzajuZdarzenia=@1", iD != null ? (object)iD : DBNull.Value, DbType.AnsiString, iD == null ? 1 : iD.Length, iDRodzajuZdarzenia != null ? (object)iDRodzajuZdarzenia : DBNull.Value, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length);
            return x > 0;
        }

        public bool Dopisz()
        {
            // typDanych is sent as a fixed-length string of length 1 whether it is null or not.
            baza.PolBezW("insert into RodzajeZdarzeniaSzczegoly(ID, IDRodzajuZdarzenia, TypDanych, Nazwa) values (@0, @1, @2, @3)", iD != null ? (object)iD : DBNull.Value, DbType.AnsiString, iD == null ? 1 : iD.Length, iDRodzajuZdarzenia != null ? (object)iDRodzajuZdarzenia : DBNull.Value, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, typDanych == null ? (object)DBNull.Value : typDanych, DbType.StringFixedLength, typDanych == null ? 1
          : 1, nazwa != null ? (object)nazwa : DBNull.Value, DbType.AnsiString, nazwa == null ? 1 : nazwa.Length);
            return true;
        }

        public bool Modyfikuj()
        {
            // The key columns are set from the same fields used in the where clause, so they are
            // rewritten with the values they already hold. Changing the key through this method
            // therefore finds no row under the old key.
            baza.PolBezW("update RodzajeZdarzeniaSzczegoly set ID=@0, IDRodzajuZdarzenia=@1, TypDanych=@2, Nazwa=@3 where ID=@4 and IDRodzajuZdarzenia=@5", iD != null ? (object)iD : DBNull.Value, DbType.AnsiString, iD == null ? 1 : iD.Length, iDRodzajuZdarzenia != null ? (object)iDRodzajuZdarzenia : DBNull.Value, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, typDanych == null ? (object)DBNull.Value : typDanych, DbType.StringFixedLength, typDanych == null ? 1
          : 1, nazwa != null ? (object)nazwa : DBNull.Value, DbType.AnsiString, nazwa == null ? 1 : nazwa.Length, // where:
          iD != null ? (object)iD : DBNull.Value, DbType.AnsiString, iD == null ? 1 : iD.Length, iDRodzajuZdarzenia != null ? (object)iDRodzajuZdarzenia : DBNull.Value, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length);

            return true;
        }

        public bool Usun()
        {
            // Deletes by the object's current key fields, and returns true without checking
            // whether a row was removed.
            baza.PolBezW("delete from RodzajeZdarzeniaSzczegoly where ID=@0 and IDRodzajuZdarzenia=@1 ", iD != null ? (object)iD : DBNull.Value, DbType.AnsiString, iD == null ? 1 : iD.Length, iDRodzajuZdarzenia != null ? (object)iDRodzajuZdarzenia : DBNull.Value, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length);
            return true;
        }

        /// <summary>
        /// Each field is read in its own try block, so a missing or bad column leaves only that
        /// field at its default and the rest still load.
        /// </summary>
        public static RodzajeZdarzeniaSzczegoly DataRow2RodzajeZdarzeniaSzczegoly(DataRow dr)
        {
            try
            {
                RodzajeZdarzeniaSzczegoly x = new RodzajeZdarzeniaSzczegoly();
                try { x.iD = dr.IsNull("ID") ? null : dr["ID"].ToString(); }
                catch { }
                try { x.iDRodzajuZdarzenia = dr.IsNull("IDRodzajuZdarzenia") ? null : dr["IDRodzajuZdarzenia"].ToString(); }
                catch { }
                // Only the first character of the stored text is kept. An empty string throws
                // inside the try and leaves typDanych null.
                try { x.typDanych = dr.IsNull("TypDanych") ? default(char?) : dr["TypDanych"].ToString()[0]; }
                catch { }
                try { x.nazwa = dr.IsNull("Nazwa") ? null : dr["Nazwa"].ToString(); }
                catch { }
                return x;
            }
            catch
            {
                return null;
            }
        }

        public static int SzukajPozWDT(RodzajeZdarzeniaSzczegoly x, DataTable dt)
        {
            if (x != null)
            {
                int i = 0;
                // Compares both key columns as text and stops at the first matching row. For
                // example, with three rows and a match at row 1, the method returns 1; with no
                // match, i reaches 3 and the method returns -1.
                for (; i < dt.Rows.Count && (dt.Rows[i]["ID"].ToString() != x.iD.ToString() || dt.Rows[i]["IDRodzajuZdarzenia"].ToString() != x.iDRodzajuZdarzenia.ToString()); i++) ;
                return i != dt.Rows.Count ? i : -1;
            }
            else
                return -1;
        }

        public static RodzajeZdarzeniaSzczegoly SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, DataTable dt)
        {
            try
            {
                int i = 0;
                // Cells are compared through ToString, and a DBNull cell gives an empty string, so
                // passing "" also matches null cells. An unknown column name throws, which the
                // catch turns into null.
                for (; i < dt.Rows.Count && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny; i++) ;
                return i != dt.Rows.Count ? DataRow2RodzajeZdarzeniaSzczegoly(dt.Rows[i]) : null;
            }
            catch { return null; }
        }

        #region Implementacja IKlasaDziedzinowa
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz)
        {
            return null;
        }
        public bool I_SprawdzPoprawnosc(string klucz)
        {
            return false;
        }
        public string I_PobierzOpis(string klucz)
        {
            return "";
        }
        public string I_DajKlucz()
        {
            return "";
        }
        #endregion
        public static void SetBaza(DostepBd baza1) { baza = baza1; }
        public static void SetUprawnienia(Uprawnienia upr1) { upr = upr1; }
    }
}
