/*
 * Maps rows of the RodzajeZdarzeniaSzczegolyWzorce table, keyed by the pair ID and
 * IDRodzajuZdarzenia, to objects and back. Every query and write method goes through the static
 * baza field, which all instances share, so SetBaza must run before any of them. Readers either
 * fill a DataSet table and give it a two-column primary key, or load one row and convert it with
 * DataRow2RodzajeZdarzeniaSzczegolyWzorce. Dopisz, Modyfikuj and Usun write the instance's own
 * fields back. Each SQL parameter is passed to the helper as a value, DbType and length triple.
 */
using System;
using System.Linq;
using System.Data;


using Infra.Bazy;
using Infra.Standardy;

using Infra;

namespace Kontraktor.Data
{
    [Infra.Formy.InitDb()]
    [Infra.Formy.InitUpr()]
    public class RodzajeZdarzeniaSzczegolyWzorce : IKlasaDziedzinowa
    {

        /// <summary>
        /// Together with iDRodzajuZdarzenia forms the key used in every WHERE clause and in
        /// SzukajPozWDT.
        /// </summary>
        public string iD;

        public string iDRodzajuZdarzenia;

        /// <summary>
        /// Stored in the TypDanych column as a fixed-length parameter of length 1, and read back as
        /// the first character of the column text.
        /// </summary>
        public char? typDanych;

        public string nazwa;


        /// <summary>
        /// Null until SetBaza is called, so any query before that throws a NullReferenceException.
        /// </summary>
        static Infra.Bazy.DostepBd baza;

        static Infra.Bezpieczenstwo.Uprawnienia upr;

        public static void SetBaza(Infra.Bazy.DostepBd baza1) { baza = baza1; }

        public static void SetUprawnienia(Infra.Bezpieczenstwo.Uprawnienia upr1) { upr = upr1; }

        public RodzajeZdarzeniaSzczegolyWzorce(string iD, string iDRodzajuZdarzenia, char? typDanych, string nazwa) 
        {

            this.iD = iD;

            this.iDRodzajuZdarzenia = iDRodzajuZdarzenia;        

            this.typDanych = typDanych;        

            this.nazwa = nazwa;        
        }

        public RodzajeZdarzeniaSzczegolyWzorce() { }

        /// <summary>
        /// Loads every row into the DataSet table named RodzajeZdarzeniaSzczegolyWzorce and then
        /// sets its primary key to ID plus IDRodzajuZdarzenia, so Rows.Find needs both values. The
        /// same DataSet is returned.
        /// </summary>
        public static DataSet DajWszystko(DataSet ds)
        {
            baza.PolDajDS_DA(@"select iD, iDRodzajuZdarzenia, typDanych, nazwa from RodzajeZdarzeniaSzczegolyWzorce",
                                         @"RodzajeZdarzeniaSzczegolyWzorce",
                                          ds);

            ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].PrimaryKey = new DataColumn[] { ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].Columns["ID"]
																						 ,ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].Columns["IDRodzajuZdarzenia"]};
																						
            return ds;
        }

        public static RodzajeZdarzeniaSzczegolyWzorce DajObiekt(string iD, string iDRodzajuZdarzenia)
        {
            // A null key becomes DBNull with length 1, otherwise the value keeps its string
            // length. For example, iD "AB" is sent as ("AB", AnsiString, 2).
            DataTable dt = baza.PolDajDT_DA(@"select iD, iDRodzajuZdarzenia, typDanych, nazwa from RodzajeZdarzeniaSzczegolyWzorce where ID=@0 AND IDRodzajuZdarzenia=@1",
                                      new object[] { iD == null ?(object)System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length,
                                                     iDRodzajuZdarzenia == null ?(object)System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length});

            RodzajeZdarzeniaSzczegolyWzorce szczegolyWzorce = null;

            // Only the first returned row is converted. With no match the result stays null.
            if (dt.Rows.Count > 0)
            {
                szczegolyWzorce = DataRow2RodzajeZdarzeniaSzczegolyWzorce(dt.Rows[0]);
            }

            return szczegolyWzorce;
        }

        public static bool CzyIstnieje(string iD, string iDRodzajuZdarzenia)
        {
            int iloscWierszy = 0;
            // Any count above zero means the key pair exists.
            iloscWierszy = baza.PolDajInt(@"select count(*) from RodzajeZdarzeniaSzczegolyWzorce where ID=@0 AND IDRodzajuZdarzenia=@1",
                                            new object[] { iD == null ?(object)System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length,
                                                            iDRodzajuZdarzenia == null ?(object)System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length});
            return (iloscWierszy > 0);
        }

        /// <summary>
        /// Inserts the current field values as a new row. The result is true whenever PolBezW
        /// returns, and no path yields false.
        /// </summary>
        public bool Dopisz()
        {
            baza.PolBezW(@"insert into RodzajeZdarzeniaSzczegolyWzorce(ID, IDRodzajuZdarzenia, TypDanych, Nazwa) values (@0, @1, @2, @3)",
                         new object[] { iD == null ?(object)System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length,
                                        iDRodzajuZdarzenia == null ?(object)System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length,
                                        typDanych == null ?(object)System.DBNull.Value : (object)typDanych, DbType.StringFixedLength, typDanych == null ? 1 : 1,
                                        nazwa == null ?(object)System.DBNull.Value : (object)nazwa, DbType.AnsiString, nazwa == null ? 1 : nazwa.Length});
            return true;
        }

        public bool Modyfikuj()
        {
            // The key fields fill both the SET list and the WHERE clause (@4, @5), so the row is
            // located by the instance's current key. Changing iD or iDRodzajuZdarzenia before the
            // call targets a row under the new key, not the old one.
            baza.PolBezW(@"update RodzajeZdarzeniaSzczegolyWzorce set ID=@0, IDRodzajuZdarzenia=@1, TypDanych=@2, Nazwa=@3 where ID=@4 and IDRodzajuZdarzenia=@5",
                         new object[] { iD == null ?(object)System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length,
                                        iDRodzajuZdarzenia == null ?(object)System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length,
                                        typDanych == null ?(object)System.DBNull.Value : (object)typDanych, DbType.StringFixedLength, typDanych == null ? 1 : 1,
                                        nazwa == null ?(object)System.DBNull.Value : (object)nazwa, DbType.AnsiString, nazwa == null ? 1 : nazwa.Length,
                                        iD == null ?(object)System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length,
                                        iDRodzajuZdarzenia == null ?(object)System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length});
            return true;
        }

        public bool Usun()
        {
            // Deletes the single row matching this instance's key pair.
            baza.PolBezW(@"delete from RodzajeZdarzeniaSzczegolyWzorce where ID=@0 and IDRodzajuZdarzenia=@1 ",
                         new object[] { iD == null ?(object)System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length,
                                        iDRodzajuZdarzenia == null ?(object)System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length});
            return true;
        }

        /// <summary>
        /// Each column is read in its own try block, so a missing or unreadable column leaves that
        /// field null while the others are still filled. The outer catch returns null only if
        /// building the instance itself fails.
        /// </summary>
        public static RodzajeZdarzeniaSzczegolyWzorce DataRow2RodzajeZdarzeniaSzczegolyWzorce(DataRow dr)
        {
            try
            {

                RodzajeZdarzeniaSzczegolyWzorce szczegolyWzorce = new RodzajeZdarzeniaSzczegolyWzorce();

                try { szczegolyWzorce.iD = dr.IsNull("ID") ? null : dr["ID"].ToString(); }
                catch { }

                try { szczegolyWzorce.iDRodzajuZdarzenia = dr.IsNull("IDRodzajuZdarzenia") ? null : dr["IDRodzajuZdarzenia"].ToString(); }
                catch { }

                // Only the first character is kept, e.g. 'T' from "T". An empty string throws
                // inside the try and leaves typDanych null.
                try { szczegolyWzorce.typDanych = dr.IsNull("TypDanych") ? (char?)null : dr["TypDanych"].ToString()[0]; }
                catch { }

                try { szczegolyWzorce.nazwa = dr.IsNull("Nazwa") ? null : dr["Nazwa"].ToString(); }
                catch { }

                return szczegolyWzorce;
            }
            catch { return null; }
        }

        /// <summary>
        /// A linear scan for the first row whose ID and IDRodzajuZdarzenia text equal x's key. It
        /// returns that index, or -1 when nothing matches or x is null. Cells are compared through
        /// ToString, so DBNull cells compare as empty strings.
        /// </summary>
        public static int SzukajPozWDT(RodzajeZdarzeniaSzczegolyWzorce x, DataTable dt)
        {
            if (x != null)
            {
                int i = 0;
                while ((i < dt.Rows.Count) && (dt.Rows[i]["ID"].ToString() != x.iD.ToString() || dt.Rows[i]["IDRodzajuZdarzenia"].ToString() != x.iDRodzajuZdarzenia.ToString())) i++;

                if (i != dt.Rows.Count) return i;

                return -1;
            }

            return -1;
        }

        /// <summary>
        /// Returns the first row whose named column, as text, equals wartKolumny, converted to an
        /// instance. No match, or any exception such as an unknown column name, gives null.
        /// </summary>
        public static RodzajeZdarzeniaSzczegolyWzorce SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, DataTable dt)
        {
            try
            {
                int i = 0;

                while ((i < dt.Rows.Count) && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny) i++;

                if (i == dt.Rows.Count) return null;
                else return DataRow2RodzajeZdarzeniaSzczegolyWzorce(dt.Rows[i]);
            }
            catch { return null; }
        }

        #region interfejs IKlasaDziedzinowa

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

        #endregion interfejs IKlasaDziedzinowa

        /// <summary>
        /// Like DajWszystko, but limited to rows of one IDRodzajuZdarzenia. The parameter length
        /// comes from id.Length, so a null id throws before the query runs.
        /// </summary>
        public static DataSet DajWszystko(DataSet ds, String id)
        {
            baza.PolDajDS_DA(@"select iD, iDRodzajuZdarzenia, typDanych, nazwa from RodzajeZdarzeniaSzczegolyWzorce where iDRodzajuZdarzenia=@0",
                                         @"RodzajeZdarzeniaSzczegolyWzorce",
                                          ds,
										  new object[]{ id,DbType.String,id.Length});

            ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].PrimaryKey = new DataColumn[] { ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].Columns["ID"]
																						 ,ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].Columns["IDRodzajuZdarzenia"]};
																						
            return ds;
        }

        public static DataSet DajWszystkoWartosc(DataSet ds, String id)
        {
            // Selects a constant empty column Wartosc alongside the stored columns, so the loaded
            // table has an extra Wartosc column that is empty in every row and is not kept in this
            // table.
            baza.PolDajDS_DA(@"select iD, iDRodzajuZdarzenia, typDanych, nazwa, '' Wartosc from RodzajeZdarzeniaSzczegolyWzorce where iDRodzajuZdarzenia=@0",
                                         @"RodzajeZdarzeniaSzczegolyWzorce",
                                          ds,
										  new object[]{ id,DbType.String,id.Length});

            ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].PrimaryKey = new DataColumn[] { ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].Columns["ID"]
																						 ,ds.Tables[@"RodzajeZdarzeniaSzczegolyWzorce"].Columns["IDRodzajuZdarzenia"]};
																						
            return ds;
        }

        /// <summary>
        /// A static overload that deletes every row of one IDRodzajuZdarzenia. A null id is sent as
        /// DBNull, and because = NULL matches nothing in SQL, no row is deleted.
        /// </summary>
        public static bool Usun(string id)
        {
            baza.PolBezW(@"delete from RodzajeZdarzeniaSzczegolyWzorce where IDRodzajuZdarzenia=@0 ",
                         new object[] { id == null ?(object)System.DBNull.Value : (object)id, DbType.AnsiString, id == null ? 1 : id.Length}); 
            return true;
        }
        /// <summary>
        /// Runs the same delete as Usun(string) but passes idRodzaju directly, so a null argument
        /// throws at idRodzaju.Length before any query runs.
        /// </summary>
        public static void UsunWszystkoDlaRodzaju(string idRodzaju)
        {
            string zapytanie = @"DELETE
FROM RodzajeZdarzeniaSzczegolyWzorce
WHERE	IDRodzajuZdarzenia = @0";

            baza.PolBezW(zapytanie, new object[] { idRodzaju, DbType.AnsiString, idRodzaju.Length });
        }
    }

}
