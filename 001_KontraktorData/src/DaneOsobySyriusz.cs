/*
 * Maps rows of the DaneOsobySyriusz table to objects and back, and runs the SQL that reads and
 * deletes them. Static methods take a DostepBd and do one of three things: fill a DataSet the
 * caller passes in, return a count-based flag, or delete rows chosen by person, institution or
 * contract ids. Instance methods Dopisz, Modyfikuj and Usun write the object's own fields.
 * DajObiekt and the two table searches build objects through DataRow2DaneOsobySyriusz, so every
 * read path shares its per-column null and parse handling. Every query passes its values as value,
 * DbType and length triples, in the order of the @0, @1 placeholders.
 */
using System;
using System.Linq;
using Infra.Bazy;
using Infra.Standardy;
using System.Data;
using System.Data.Common;

namespace Kontraktor.Data
{
    /// <summary>
    /// Obiekt bazodanowy
    /// </summary>
    public class DaneOsobySyriusz : IKlasaDziedzinowa
    {
       /// <summary>
        /// Kasuje z bazy wszystkie dane w tabeli z dla instytucji
        /// </summary>
        public static void UsunWszystkieDaneZInstytucji
                                                    (DostepBd baza, string idInstytucji)
        {
            // String ids are read with .Length for the parameter size, so a null idInstytucji
            // throws NullReferenceException before the query runs; the same holds for every id
            // argument of the static delete and read methods.
            String zapytanie = @"DELETE FROM   DaneOsobySyriusz
WHERE   IdInstytucji = @0";
            baza.PolBezW(zapytanie,
                         idInstytucji, DbType.AnsiString, idInstytucji.Length);
        }
       /// <summary>
        /// Kasuje z bazy wszystkie dane w tabeli z dla kontraktu
        /// </summary>
        public static void UsunWszystkieDaneZKontraktu
                                                    (DostepBd baza, string idZlecenia)
        {
            // Removes every row of the contract at once, whichever person or institution it
            // belongs to.
            String zapytanie = @"DELETE FROM   DaneOsobySyriusz
WHERE   IdZlecenia = @0";
            baza.PolBezW(zapytanie,
                         idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }
        /// <summary>
        /// Kasuje z bazy dane danej osoby z dana instytucja w tabeli z
        /// </summary>
        public static void UsunDaneOsobyZInstytucji
            (DostepBd baza, string idOsoby, string idInstytucji)
        {
            String zapytanie = @"DELETE FROM   DaneOsobySyriusz
WHERE   IdInstytucji = @0
    AND IdOsoby = @1";
            // Triples follow the placeholders, not the method signature: idInstytucji binds to @0
            // although idOsoby is the first parameter, so reordering either side must keep them
            // aligned.
            baza.PolBezW(zapytanie,
                         idInstytucji, DbType.AnsiString, idInstytucji.Length,
                         idOsoby, DbType.AnsiString, idOsoby.Length
                        );
        }
        /// <summary>
        /// Kasuje z bazy dane danej osoby w danym zleceniu w tabeli z
        /// </summary>
        public static void UsunDaneOsobyZKontraktu
            (DostepBd baza, string idOsoby, string idZlecenia)
        {
            // Here the placeholder order matches the signature, idOsoby first and idZlecenia
            // second, unlike UsunDaneOsobyZInstytucji.
            String zapytanie = @"DELETE FROM   DaneOsobySyriusz
WHERE   IdOsoby = @0
    AND IdZlecenia = @1";
            baza.PolBezW(zapytanie,
                         idOsoby, DbType.AnsiString, idOsoby.Length,
                         idZlecenia, DbType.AnsiString, idZlecenia.Length
                        );
        }
        /// <summary>
        /// Kasuje z bazy dane danego rozbicia w tabeli z
        /// </summary>
        public static void UsunDaneOsobyZInstytucjiIKontraktu
            (DostepBd baza, string idOsoby, string idInstytucji, string idZlecenia)
        {
            // Only rows matching all three ids are removed, so this is the narrowest of the delete
            // methods.
            String zapytanie = @"DELETE FROM   DaneOsobySyriusz
WHERE   IdInstytucji = @0
    AND IdOsoby = @1
    AND IdZlecenia = @2";
            baza.PolBezW(zapytanie,
                         idInstytucji, DbType.AnsiString, idInstytucji.Length,
                         idOsoby, DbType.AnsiString, idOsoby.Length,
                         idZlecenia, DbType.AnsiString, idZlecenia.Length
                        );
        }
        /// <summary>
        /// Daje dane o osobach w danych zleceniu dla PUP
        /// </summary>
        public static void DajDaneOsobZKontraktuDlaPUP(DostepBd baza, String idZlecenia,
                                                 DataSet ds)
        {
            // The filter goes through OsobyZlecenia rather than Dane.IdZlecenia, so every stored
            // row of each person enrolled in the contract is returned, including rows saved under
            // another contract or institution; a person listed twice in OsobyZlecenia for the
            // contract yields each row twice.
            String zapytanie = @"SELECT	Dane.*
FROM	DaneOsobySyriusz Dane
INNER JOIN OsobyZlecenia
	ON	Dane.IdOsoby = OsobyZlecenia.IdOsoby
WHERE	OsobyZlecenia.IdZlecenia = @0";
            // Rows are loaded into the table named DaneOsobySyriusz inside ds, which the caller
            // supplies and reads afterwards.
            baza.PolDajDS_DA(zapytanie, "DaneOsobySyriusz", ds,
                         idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }

        /// <summary>
        /// Sprawdza czy s¹ dane o osobach w danych zleceniu dla PUP
        /// </summary>
        public static bool CzySaDaneOsobZKontraktuDlaPUP(DostepBd baza, String idZlecenia)
        {
            String zapytanie = @"SELECT	COUNT(*)
FROM	DaneOsobySyriusz
INNER JOIN OsobyZlecenia
	ON	DaneOsobySyriusz.IdOsoby = OsobyZlecenia.IdOsoby
WHERE	OsobyZlecenia.IdZlecenia = @0";
            // The count uses the same join as DajDaneOsobZKontraktuDlaPUP, so it is true exactly
            // when that method would load at least one row.
            int ile = baza.PolDajInt(zapytanie,
                         idZlecenia, DbType.AnsiString, idZlecenia.Length);
            return ile > 0;
        }

        /// <summary>
        /// Daje dane o danej osobie w danym zleceniu dla PUP
        /// </summary>
        public static void DajDaneOsobyZKontraktu(DostepBd baza, String idZlecenia,
            string idOsoby, DataSet ds)
        {
            // Unlike the PUP variant, this filters on the row's own IdZlecenia, so only data saved
            // for this person under this contract is loaded.
            String zapytanie = @"SELECT	Dane.*
FROM	DaneOsobySyriusz Dane
WHERE	Dane.IdZlecenia = @0
	AND	Dane.IdOsoby = @1";
            baza.PolDajDS_DA(zapytanie, "DaneOsobySyriusz", ds,
                         idZlecenia, DbType.AnsiString, idZlecenia.Length,
                         idOsoby, DbType.AnsiString, idOsoby.Length);
        }


        /// <summary>
        /// Daje dane o danej osobie (bez sprawdzenia zlecenia PUP)
        /// </summary>
        public static void DajDaneOsoby(DostepBd baza, String idOsoby, DataSet ds)
        {
            // No contract or institution filter is applied, so all rows of the person are loaded.
            String zapytanie = @"SELECT	Dane.*
FROM	DaneOsobySyriusz Dane
WHERE	Dane.IdOsoby = @0";
            baza.PolDajDS_DA(zapytanie, "DaneOsobySyriusz", ds,
                         idOsoby, DbType.AnsiString, idOsoby.Length);
        }
        /// <summary>
        /// Zmienna  jako NULL
        /// </summary>
        public int? id = null;
        /// <summary>
        /// Zmienna  jako NULL
        /// </summary>
        public bool? ignoruj = null;
        /// <summary>
        /// Zmienna  jako NULL
        /// </summary>
        public int? numerWiersza = null;

        /// <summary>
        /// Konstruktor z atrybutami
        /// </summary>
        /// <param name='id'>Kolumna: Id Typ: System.Int32</param>
        /// <param name='idOsoby'>Kolumna: IdOsoby Typ: System.String</param>
        /// <param name='idWartosci'>Kolumna: IdWartosci Typ: System.String</param>
        /// <param name='wartosc'>Kolumna: Wartosc Typ: System.String</param>
        /// <param name='ignoruj'>Kolumna: Ignoruj Typ: System.Boolean</param>
        /// <param name='grupa'>Kolumna: Grupa Typ: System.String</param>
        /// <param name='numerWiersza'>Kolumna: NumerWiersza Typ: System.Int32</param>
        /// <param name='idInstytucji'>Kolumna: IdInstytucji Typ: System.String</param>
        /// <param name='idZlecenia'>Kolumna: IdZlecenia Typ: System.String</param>
        public DaneOsobySyriusz(int? id,
                                String idOsoby,
                                String idWartosci,
                                String wartosc,
                                bool? ignoruj,
                                String grupa,
                                int? numerWiersza,
                                String idInstytucji,
                                String idZlecenia)
        {
            // Assigns every column value as given, including nulls; no field is checked or
            // converted here.
            this.id = id;
            this.idOsoby = idOsoby;
            this.idWartosci = idWartosci;
            this.wartosc = wartosc;
            this.ignoruj = ignoruj;
            this.grupa = grupa;
            this.numerWiersza = numerWiersza;
            this.idInstytucji = idInstytucji;
            this.idZlecenia = idZlecenia;
        }

        /// <summary>
        /// Leaves every field null; DataRow2DaneOsobySyriusz starts from this and fills only the
        /// columns it can read.
        /// </summary>
        public DaneOsobySyriusz()
        {
        }

        /// <summary>
        /// Daje wszystkie rekordy z tabeli
        /// </summary>
        /// <param name='ds'>Dataset z niewype³nion¹ tabel¹</param>
        public static DataSet DajWszystko(DostepBd baza, DataSet ds)
        {
            // The table is filled under the name DaneOsobySyriusz, which the next line relies on
            // to find it in ds.
            baza.PolDajDS_DA("select id, idOsoby, idWartosci, wartosc, ignoruj, grupa, numerWiersza, idInstytucji, idZlecenia from DaneOsobySyriusz", "DaneOsobySyriusz", ds);
            // Setting Id as primary key lets callers locate rows with Rows.Find(id); the lookup by
            // "Id" finds the lowercase id column because DataColumnCollection ignores case when
            // the name is unambiguous, and the assignment throws if any loaded Id is null or
            // repeated.
            ds.Tables["DaneOsobySyriusz"].PrimaryKey = new DataColumn[] { ds.Tables["DaneOsobySyriusz"].Columns["Id"] };
            return ds;
        }

        /// <summary>
        /// Daje obiekt odpowiedniej klasy na podstawie klucza g³ównego lub null jeœli taki rekord nie istnieje
        /// </summary>
        /// <param name='id'>Typ: System.Int32</param>
        public static DaneOsobySyriusz DajObiekt(DostepBd baza, int? id)
        {
            // A null id is sent as DBNull with size 1, otherwise as a 4-byte Int32; the same
            // pattern recurs wherever a nullable number is bound.
            DataTable dt = baza.PolDajDT_DA("select id, idOsoby, idWartosci, wartosc, ignoruj, grupa, numerWiersza, idInstytucji, idZlecenia from DaneOsobySyriusz where Id=@0",
             id == null ? (object)DBNull.Value : id, DbType.Int32, id == null ? 1 : 4);

            DaneOsobySyriusz rtn = null;
            // Only the first row is converted; with no match the method returns null.
            if (dt.Rows.Count > 0)
            {
                rtn = DataRow2DaneOsobySyriusz(dt.Rows[0]);
            }
            return rtn;
        }

        /// <summary>
        /// Sprawdza czy istnieje w bazie rekord o danym kluczu g³ównym
        /// </summary>
        /// <param name='id'>Typ: System.Int32</param>
        public static bool CzyIstnieje(DostepBd baza, int? id)
        {
            int ile = 0;
            // Returns true for a count of 1 or more; the id is bound exactly as in DajObiekt.
            ile = baza.PolDajInt ( "select count(*) from DaneOsobySyriusz where Id=@0",
              id == null ? (object)DBNull.Value : id, DbType.Int32, id == null ? 1 : 4 );
            return ile > 0;
        }

        /// <summary>
        /// Dodaje rekord do tabeli
        /// </summary>
        public bool Dopisz(DostepBd baza)
        {
            // Id is not in the column list, so the insert neither sends nor updates this object's
            // id. Null strings go in as DBNull with size 1, others with their length; Wartosc
            // alone is bound as Unicode DbType.String while the other texts are AnsiString, and
            // Ignoruj has size 1 in both branches.
            baza.PolBezW(@"insert into DaneOsobySyriusz(IdOsoby, IdWartosci, Wartosc, Ignoruj, Grupa, NumerWiersza, IdInstytucji, IdZlecenia) values (@0, @1, @2, @3, @4, @5, @6, @7);",
			(object)idOsoby ?? DBNull.Value, DbType.AnsiString, (idOsoby == null ? 1 : idOsoby.Length ), 
			(object)idWartosci ?? DBNull.Value, DbType.AnsiString, (idWartosci == null ? 1 : idWartosci.Length ), 
			(object)wartosc ?? DBNull.Value, DbType.String, (wartosc == null ? 1 : wartosc.Length ), 
			ignoruj == null ? (object)DBNull.Value : ignoruj, DbType.Boolean, (ignoruj == null ? 1 : 1 ), 
			(object)grupa ?? DBNull.Value, DbType.AnsiString, (grupa == null ? 1 : grupa.Length ), 
			numerWiersza == null ? (object)DBNull.Value : numerWiersza, DbType.Int32, (numerWiersza == null ? 1 : 4 ), 
			(object)idInstytucji ?? DBNull.Value, DbType.AnsiString, (idInstytucji == null ? 1 : idInstytucji.Length ), 
			(object)idZlecenia ?? DBNull.Value, DbType.AnsiString, (idZlecenia == null ? 1 : idZlecenia.Length ) 
			);
            return true;
        }

        /// <summary>
        /// Zmienia w tabeli rekord odpowiadaj¹cy temu obiektowi na podstawie klucza g³ównego
        /// </summary>
        public bool Modyfikuj(DostepBd baza)
        {
            // Every column is overwritten from the object, so a field left null writes NULL to the
            // row; the row is chosen by id bound to @8 after the eight data values.
            baza.PolBezW(@"update DaneOsobySyriusz set IdOsoby=@0, IdWartosci=@1, Wartosc=@2, Ignoruj=@3, Grupa=@4, NumerWiersza=@5, IdInstytucji=@6, IdZlecenia=@7 where Id=@8",
			(object)idOsoby ?? DBNull.Value, DbType.AnsiString, (idOsoby == null ? 1 : idOsoby.Length ), 
			(object)idWartosci ?? DBNull.Value, DbType.AnsiString, (idWartosci == null ? 1 : idWartosci.Length ), 
			(object)wartosc ?? DBNull.Value, DbType.String, (wartosc == null ? 1 : wartosc.Length ), 
			ignoruj == null ? (object)DBNull.Value : ignoruj, DbType.Boolean, (ignoruj == null ? 1 : 1 ), 
			(object)grupa ?? DBNull.Value, DbType.AnsiString, (grupa == null ? 1 : grupa.Length ), 
			numerWiersza == null ? (object)DBNull.Value : numerWiersza, DbType.Int32, (numerWiersza == null ? 1 : 4 ), 
			(object)idInstytucji ?? DBNull.Value, DbType.AnsiString, (idInstytucji == null ? 1 : idInstytucji.Length ), 
			(object)idZlecenia ?? DBNull.Value, DbType.AnsiString, (idZlecenia == null ? 1 : idZlecenia.Length ), 
			
			id == null ? (object)DBNull.Value : id, DbType.Int32, (id == null ? 1 : 4 )
            );
            return true;
        }

        /// <summary>
        /// Usuwa rekord odpowiadaj¹cy temu obiektowi z tabeli
        /// </summary>
        public bool Usun(DostepBd baza)
        {
            baza.OtworzPolaczenie();
            // OtworzTransakcje reports whether this call started the transaction; only when it is
            // true does Usun end the transaction and close the connection, otherwise neither is
            // ended here.
            bool czyZaczelTransakcje = baza.OtworzTransakcje();
            try
            {
                baza.PolBezW(@"delete from DaneOsobySyriusz where Id=@0 ",
                        id == null ? (object)DBNull.Value : id, DbType.Int32, ( id == null ? 1 : 4 ) );
                if (czyZaczelTransakcje) baza.ZamknijTransakcje(true);
                if (czyZaczelTransakcje) baza.ZamknijPolaczenie();
            }
            catch (Exception e)
            {
                // On any failure a transaction begun here is rolled back with false before the
                // exception is rethrown to the caller.
                if (czyZaczelTransakcje) baza.ZamknijTransakcje(false);
                if (czyZaczelTransakcje) baza.ZamknijPolaczenie();
                throw e;
            }
            return true;
        }

        /// <summary>
        /// Konwersja z wiersza w obiekt
        /// </summary>
        public static DaneOsobySyriusz DataRow2DaneOsobySyriusz(DataRow dr)
        {
            DaneOsobySyriusz daneOsobySyriusz;
            try
            {
                daneOsobySyriusz = new DaneOsobySyriusz();
                try
                {
                    // Each column sits in its own try, so a missing column or a value that fails
                    // to parse leaves just that field null while the others are still filled; for
                    // example an Id of "abc" gives id null but keeps IdOsoby.
                    daneOsobySyriusz.id = (dr.IsNull("Id")) ? (int?)null : int.Parse(dr["Id"].ToString());
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.idOsoby = (dr.IsNull("IdOsoby")) ? null : dr["IdOsoby"].ToString();
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.idWartosci = (dr.IsNull("IdWartosci")) ? null : dr["IdWartosci"].ToString();
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.wartosc = (dr.IsNull("Wartosc")) ? null : dr["Wartosc"].ToString();
                } 
                catch {}
                try
                {
                    // bool.Parse accepts "True" or "False" in any letter case, which is the text a
                    // boolean column value produces through ToString.
                    daneOsobySyriusz.ignoruj = (dr.IsNull("Ignoruj")) ? (bool?)null : bool.Parse(dr["Ignoruj"].ToString());
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.grupa = (dr.IsNull("Grupa")) ? null : dr["Grupa"].ToString();
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.numerWiersza = (dr.IsNull("NumerWiersza")) ? (int?)null : int.Parse(dr["NumerWiersza"].ToString());
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.idInstytucji = (dr.IsNull("IdInstytucji")) ? null : dr["IdInstytucji"].ToString();
                } 
                catch {}
                try
                {
                    daneOsobySyriusz.idZlecenia = (dr.IsNull("IdZlecenia")) ? null : dr["IdZlecenia"].ToString();
                } 
                catch {}
            }
            catch
            {
                // The outer catch yields null only when the constructor itself fails, since every
                // field assignment handles its own exceptions.
                daneOsobySyriusz = null;
            }
            return daneOsobySyriusz;
        }

        /// <summary>
        /// Szuka w tabeli dt rekordu odpowiadaj¹cego DaneOsobySyriusz x (na podstawie klucza g³ównego)
        /// </summary>
        public static int SzukajPozWDT(DaneOsobySyriusz x, DataTable dt)
        {
            // A null x returns -1 without reading dt.
            if (x != null)
            {
                int i = 0;
                // Linear scan comparing string forms of Id; a null x.id becomes the empty string
                // and so matches the first row whose Id is DBNull, whose ToString is also empty.
                for (; i < dt.Rows.Count && dt.Rows[i]["Id"].ToString() != x.id.ToString(); i++) ;
                // i equal to Rows.Count means the scan ran off the end, reported as -1; otherwise
                // the zero-based row index is returned.
                if (i != dt.Rows.Count)
                    return i;
                else return -1;
            }
            return -1;
        }

        /// <summary>
        /// Szuka w tabeli dt rekordu odpowiadaj¹cego danej wartoœci w danej kolumnie
        /// </summary>
        public static DaneOsobySyriusz SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, DataTable dt)
        {
            try
            {

                int i = 0;
                // The first row whose column text equals wartKolumny wins; an empty wartKolumny
                // matches a DBNull cell, while a null one matches no row.
                for (; i < dt.Rows.Count && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny; i++) ;
                if (i == dt.Rows.Count) return null;
                else return DaneOsobySyriusz.DataRow2DaneOsobySyriusz(dt.Rows[i]);
            }
            catch
            {
                // Any exception, such as an unknown column name or a null dt, is turned into null,
                // the same result as no match.
                return null;
            }
        }

        #region IKlasaDziedzinowa Members
        // Atrybuty nie klasowe
        public string idOsoby;
        /// <summary>
        /// Text columns of the row; like the nullable fields above, null stands for a database NULL
        /// in both reads and writes.
        /// </summary>
        public string idWartosci;
        public string wartosc;
        public string grupa;
        public string idInstytucji;
        public string idZlecenia;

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
    }
}
