/*
 * Maps the AudytOperacji table, which records operator actions on persons, to objects and DataSets
 * through DostepBd. Static loaders fill a DataSet or DataTable, DataRow2AudytOperacji turns one
 * row into an object, and instance methods insert, update or delete the row keyed by id. Every SQL
 * call passes its parameters as a flat array of triples (value, DbType, size), matched in order to
 * @0, @1 and so on, with DBNull and size 1 for nulls. On both insert and update the server's
 * GetDate() sets DataCzas; the dataCzas field is never sent. The IKlasaDziedzinowa members return
 * fixed values.
 */
using System;
using System.Data;
using Infra.Bazy;
using Infra.Standardy;
namespace Kontraktor.Data
{
    public class AudytOperacji : IKlasaDziedzinowa
    {
        //Pola klasy
        public int? id = null;
        public string imieOper;
        public string nazwiskoOper;
        public string loginOper;
        public string imieOsoby;
        public string nazwiskoOsoby;
        /// <summary>
        /// Sent as AnsiString, unlike the other text fields, and matched against the Osoby table's
        /// PESEL column in DajOsobyZAudytem.
        /// </summary>
        public string peselOsoby;
        public string akcja;
        public string szczegoly;
        /// <summary>
        /// Filled only when a row is read back; Dopisz and Modyfikuj ignore it and store the server
        /// time instead.
        /// </summary>
        public DateTime? dataCzas = null;

        ////*******************************************
        public AudytOperacji(int? id, string imieOper, string nazwiskoOper, string loginOper, 
            string imieOsoby, string nazwiskoOsoby, string peselOsoby, string akcja, 
            string szczegoly, DateTime? dataCzas)
        {
            this.id = id;
            this.imieOper = imieOper;
            this.nazwiskoOper = nazwiskoOper;
            this.loginOper = loginOper;
            this.imieOsoby = imieOsoby;
            this.nazwiskoOsoby = nazwiskoOsoby;
            this.peselOsoby = peselOsoby;
            this.akcja = akcja;
            this.szczegoly = szczegoly;
            this.dataCzas = dataCzas;
        }
        /// <summary>
        /// Used by DataRow2AudytOperacji, which then fills the fields one by one.
        /// </summary>
        public AudytOperacji() { }

        ////*******************************************
        public static DataSet DajWszystko(DostepBd baza, DataSet ds)
        {
            // Loads every row into a table named AudytOperacji inside ds, and the same ds instance
            // is returned.
            baza.PolDajDS_DA("select id, imieOper, nazwiskoOper, loginOper, imieOsoby, " +
                    "nazwiskoOsoby, peselOsoby, akcja, szczegoly, dataCzas " +
                    "from AudytOperacji", "AudytOperacji", ds);

	        // The query selects lowercase id, but DataTable column lookup by name is
	        // case-insensitive when no two columns differ only by case, so Columns["Id"] finds it;
	        // the key lets callers use Rows.Find by id.
	        ds.Tables["AudytOperacji"].PrimaryKey = new DataColumn[] { ds.Tables["AudytOperacji"].Columns["Id"]};
            return ds;
        }

        ////*******************************************
        //jesli AudytOperacji o podanym id nie ma, zwraca null
        public static AudytOperacji DajObiekt(DostepBd baza, int? id)
        {
            // The id triple uses size 4 for an int, and DBNull with size 1 when id is null.
            DataTable dt = baza.PolDajDT_DA("select id, imieOper, nazwiskoOper, loginOper, imieOsoby, " +
                    "nazwiskoOsoby, peselOsoby, akcja, szczegoly, dataCzas " +
                    "from AudytOperacji where Id=@0",
                    new object[] { (id == null ? DBNull.Value : (object)id), System.Data.DbType.Int32, (id == null ? 1 : 4) });
            AudytOperacji au = null;
            // Only the first row is used; with no rows the method returns null.
            if (dt.Rows.Count > 0)
            {
                au = AudytOperacji.DataRow2AudytOperacji(dt.Rows[0]);
            }
            return au;
        }

        ////*******************************************
        public static bool CzyIstnieje(DostepBd baza, int? id)
        {
            int rC = 0;
            rC = baza.PolDajInt("select count(*) from AudytOperacji where Id=@0",
                new object[] { (id == null ? DBNull.Value : (object)id), System.Data.DbType.Int32, (id == null ? 1 : 4) });
            // True when at least one row has the id; a count of 0 gives false.
            return rC > 0;
        }

        ////*******************************************
        public bool Dopisz(DostepBd baza)
        {
            //do bazy danych
            baza.PolBezW("insert into AudytOperacji(ImieOper, NazwiskoOper, LoginOper, ImieOsoby, NazwiskoOsoby, " +
                "PeselOsoby, Akcja, Szczegoly, DataCzas) " +
                "values (@0, @1, @2, @3, @4, @5, @6, @7, GetDate());",
				new object[] { (imieOper != null ? (object)imieOper : DBNull.Value), System.Data.DbType.String, (imieOper == null ? 1 : imieOper.Length),
					        (nazwiskoOper != null ? (object)nazwiskoOper : DBNull.Value), System.Data.DbType.String, (nazwiskoOper == null ? 1 : nazwiskoOper.Length),
					        (loginOper != null ? (object)loginOper : DBNull.Value), System.Data.DbType.String, (loginOper == null ? 1 : loginOper.Length),
					        (imieOsoby != null ? (object)imieOsoby : DBNull.Value), System.Data.DbType.String, (imieOsoby == null ? 1 : imieOsoby.Length),
					        (nazwiskoOsoby != null ? (object)nazwiskoOsoby : DBNull.Value), System.Data.DbType.String, (nazwiskoOsoby == null ? 1 : nazwiskoOsoby.Length),
					        (peselOsoby != null ? (object)peselOsoby : DBNull.Value), System.Data.DbType.AnsiString, (peselOsoby == null ? 1 : peselOsoby.Length),
					        (akcja != null ? (object)akcja : DBNull.Value), System.Data.DbType.String, (akcja == null ? 1 : akcja.Length),
					        (szczegoly != null ? (object)szczegoly : DBNull.Value), System.Data.DbType.String, (szczegoly == null ? 1 : szczegoly.Length)
						});
            // Reached only if PolBezW did not throw, so the result is always true; Id is not in
            // the insert column list.
            return true;
        }//Dopisz()

        ////*******************************************
        public bool Modyfikuj(DostepBd baza)
        {
            //do bazy danych
            baza.PolBezW("update AudytOperacji set ImieOper=@0, NazwiskoOper=@1, LoginOper=@2, " +
                "ImieOsoby=@3, NazwiskoOsoby=@4, PeselOsoby=@5, Akcja=@6, Szczegoly=@7, " +
                "DataCzas=GetDate() " +
                "where Id=@8",
				new object[] { (imieOper != null ? (object)imieOper : DBNull.Value), System.Data.DbType.String, (imieOper == null ? 1 : imieOper.Length),
					        (nazwiskoOper != null ? (object)nazwiskoOper : DBNull.Value), System.Data.DbType.String, (nazwiskoOper == null ? 1 : nazwiskoOper.Length),
					        (loginOper != null ? (object)loginOper : DBNull.Value), System.Data.DbType.String, (loginOper == null ? 1 : loginOper.Length),
					        (imieOsoby != null ? (object)imieOsoby : DBNull.Value), System.Data.DbType.String, (imieOsoby == null ? 1 : imieOsoby.Length),
					        (nazwiskoOsoby != null ? (object)nazwiskoOsoby : DBNull.Value), System.Data.DbType.String, (nazwiskoOsoby == null ? 1 : nazwiskoOsoby.Length),
					        (peselOsoby != null ? (object)peselOsoby : DBNull.Value), System.Data.DbType.AnsiString, (peselOsoby == null ? 1 : peselOsoby.Length),
					        (akcja != null ? (object)akcja : DBNull.Value), System.Data.DbType.String, (akcja == null ? 1 : akcja.Length),
					        (szczegoly != null ? (object)szczegoly : DBNull.Value), System.Data.DbType.String, (szczegoly == null ? 1 : szczegoly.Length),
					        (id == null ? DBNull.Value : (object)id), System.Data.DbType.Int32, (id == null ? 1 : 4)
						});
            // All eight text fields are overwritten, nulls as DBNull, and DataCzas is reset to
            // server time for the row whose Id equals @8; the result is always true once PolBezW
            // returns.
            return true;
        }//Modyfikuj()

        ////*******************************************
        public bool Usun(DostepBd baza)
        {
			// The connection is opened on every call, but the transaction and connection are
			// closed below only when OtworzTransakcje returned true; with false, both are left as
			// they are for the caller.
			baza.OtworzPolaczenie();
			bool otwartaTransakcja = baza.OtworzTransakcje();
				try
				{
					baza.PolBezW("delete from AudytOperacji where Id=@0 ",
						new object[] { (id == null ? DBNull.Value : (object)id), System.Data.DbType.Int32, (id == null ? 1 : 4)
						});
					if (otwartaTransakcja)
					{
						// Ends the transaction with true once the delete has gone through.
						baza.ZamknijTransakcje(true);
						baza.ZamknijPolaczenie();
					}
				}
				catch (Exception e)
				{
					if (otwartaTransakcja)
					{
						// On any exception the transaction is ended with false before the
						// exception is thrown on.
						baza.ZamknijTransakcje(false);
						baza.ZamknijPolaczenie();
					}
					throw e;
				}
			
			return true;
		}//Usun()

        ////*******************************************
        public static AudytOperacji DataRow2AudytOperacji( DataRow dr)
        {
            try
            {
                // Each field is read in its own try, so a missing column or an unparsable value
                // leaves only that field null while the rest are still filled.
                AudytOperacji dt = new AudytOperacji();
                
                //id 
                try{ dt.id = (dr.IsNull("Id") ? (int?)null : int.Parse(dr["Id"].ToString())); }catch(Exception e){}
                //imieOper 
                try{ dt.imieOper = (dr.IsNull("ImieOper") ? null : dr["ImieOper"].ToString()); }catch(Exception e){}
                //nazwiskoOper 
                try{ dt.nazwiskoOper = (dr.IsNull("NazwiskoOper") ? null : dr["NazwiskoOper"].ToString()); }catch(Exception e){}
                //loginOper 
                try{ dt.loginOper = (dr.IsNull("LoginOper") ? null : dr["LoginOper"].ToString()); }catch(Exception e){}
                //imieOsoby 
                try{ dt.imieOsoby = (dr.IsNull("ImieOsoby") ? null : dr["ImieOsoby"].ToString()); }catch(Exception e){}
                //nazwiskoOsoby 
                try{ dt.nazwiskoOsoby = (dr.IsNull("NazwiskoOsoby") ? null : dr["NazwiskoOsoby"].ToString()); }catch(Exception e){}
                //peselOsoby 
                try{ dt.peselOsoby = (dr.IsNull("PeselOsoby") ? null : dr["PeselOsoby"].ToString()); }catch(Exception e){}
                //akcja 
                try{ dt.akcja = (dr.IsNull("Akcja") ? null : dr["Akcja"].ToString()); }catch(Exception e){}
                //szczegoly 
                try{ dt.szczegoly = (dr.IsNull("Szczegoly") ? null : dr["Szczegoly"].ToString()); }catch(Exception e){}
                //dataCzas 
                try{ dt.dataCzas = (dr.IsNull("DataCzas") ? (System.DateTime?)null : System.DateTime.Parse(dr["DataCzas"].ToString())); }catch(Exception e){}
            
                return dt;

            } catch(Exception e)
            {
                // Field failures are caught one by one above, so this is reached only if creating
                // the object itself throws.
                return null;
            }
        }

        ////*******************************************
        //zwraca pozycje AudytOperacji o podanym id, jesli takiego nie ma w DataTable, zwraca -1
        public static int SzukajPozWDT(AudytOperacji x, DataTable dt)
        {
            if (x != null)
            {
                int i = 0;
                // Linear scan on string forms: with x.id 7 and row Ids 3 and 7 the loop stops at i
                // = 1. A null id gives an empty string, which also matches a row whose Id is
                // DBNull.
                while ((i < dt.Rows.Count) && (dt.Rows[i]["Id"].ToString() != x.id.ToString()))
                    i++;

                // i equal to the row count means the scan ran past the end, as with an empty
                // table, so -1 is returned.
                if (i != dt.Rows.Count)
                    return i;
                else 
                    return -1;
            }
            else
                return -1;
        }//SzukajPozWDT()

        ////*******************************************
        //zwraca AudytOperacji o podanym wskazanym polu, jesli nie ma, to zwraca null
        public static AudytOperacji SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, DataTable dt)
        {
            try
            {
                int i = 0;
                // Compares the text form of the named column with wartKolumny; the first matching
                // row is converted with DataRow2AudytOperacji.
                while ((i < dt.Rows.Count) && (dt.Rows[i][nazwaKolumny].ToString() != wartKolumny))
                    i++;

                if (i == dt.Rows.Count)
                    return null;
                else
                    return DataRow2AudytOperacji(dt.Rows[i]);
            } catch
            {
                // An unknown column name makes the row indexer throw, which ends here as null, the
                // same result as no match.
                return null;
            }
        }//SzukajPozWDTPoKolumnie()

        ////*******************************************
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz)
        {
            // This and the three interface members below return fixed values, whatever the key: no
            // object, false, and empty strings.
            return null;
        }//I_PobierzObiekt()

        ////*******************************************
        public bool I_SprawdzPoprawnosc(string klucz)
        {
            return false;
        }//I_SprawdzPoprawnosc

        ////*******************************************
        public string I_PobierzOpis(string klucz)
        {
            return "";
        }

        ////*******************************************
        public string I_DajKlucz()
        {
            return "";
        }//I_DajKlucz()

        ////*****************************************************************
        /// <param name="kontrakt">id kontraktu</param>
        public static void DajOsobyZAudytem(DostepBd baza, DataTable dt, string kontrakt)
        {
			// Joins audit rows to Osoby on PESEL and to OsobyZlecenia on the person id, keeping
			// people linked to contract @0; DISTINCT leaves one row per PESEL, first name and
			// surname, sorted by surname then first name.
			string zapytanie = "SELECT DISTINCT ao.PeselOsoby, ao.ImieOsoby, ao.NazwiskoOsoby\r\n" +
				"FROM\tAudytOperacji ao, Osoby o, OsobyZlecenia oz\r\n" +
				"WHERE\tPeselOsoby IS NOT NULL \r\n" +
				"	AND ao.PeselOsoby=o.PESEL\r\n" +
				"	AND oz.IdOsoby=o.Id\r\n" +
				"	AND oz.IdZlecenia=@0\r\n" +
				"ORDER BY NazwiskoOsoby, ImieOsoby";
            // Rows go into the table named like dt inside dt's DataSet, so dt must belong to a
            // DataSet; kontrakt must be non-null because its Length sets the parameter size.
            baza.PolDajDS_DA(zapytanie, dt.TableName, dt.DataSet, new object[] { kontrakt, DbType.String, kontrakt.Length }); 
        }

        ////*****************************************************************
        public static void DajOperatorowZAudytem(DostepBd baza, DataTable dt)
        {
			// Lists each distinct first name, surname and login of operators found in the audit,
			// sorted by surname then first name.
			string zapytanie = "SELECT\tDISTINCT ImieOper, NazwiskoOper, LoginOper\r\n" +
				"FROM\tAudytOperacji\r\n" +
				"ORDER BY NazwiskoOper, ImieOper";
            baza.PolDajDS_DA(zapytanie, dt.TableName, dt.DataSet);
        }

        ////*****************************************************************
        public static void DajDaneDlaOsoby(DostepBd baza, string pesel, string imie, string nazwisko, DataSet ds)
        {
            // All three person values must match exactly; rows come oldest first.
            string zapytanie = "SELECT\t*\r\n" +
                "FROM\tAudytOperacji\r\n" +
                "WHERE\tPeselOsoby = @0\r\n" +
                "	AND\tImieOsoby = @1\r\n" +
                "	AND\tNazwiskoOsoby = @2\r\n" +
                "ORDER BY DataCzas ASC";
			// pesel, imie and nazwisko must all be non-null, since their Length sets each
			// parameter size.
			baza.PolDajDS_DA(zapytanie, "AudytOperacji", ds, new object[] { pesel, DbType.AnsiString, pesel.Length, imie, DbType.AnsiString, imie.Length, nazwisko, DbType.AnsiString, nazwisko.Length });
        }

        ////*****************************************************************
        public static void DajDaneDlaOperatora(DostepBd baza, string login, string imie, string nazwisko, DateTime dataOd, DateTime dataDo, DataSet ds)
        {
            // DATEADD(dd, DATEDIFF(dd, 0, DataCzas), 0) cuts DataCzas to midnight, so BETWEEN
            // compares whole days: an entry at 17:45 on the dataDo day becomes 00:00 of that day
            // and is included when dataDo is at midnight.
            string zapytanie = "SELECT\t*\r\n" +
                "FROM\tAudytOperacji\r\n" +
                "WHERE\tLoginOper = @0\r\n" +
                "	AND\tImieOper = @1\r\n" +
                "	AND\tNazwiskoOper = @2\r\n" +
				"	AND DATEADD(dd, DATEDIFF(dd, 0, DataCzas), 0) BETWEEN @3 AND @4\r\n" +
                "ORDER BY DataCzas ASC";
            // login, imie and nazwisko must be non-null because their Length sets the parameter
            // sizes; both range bounds are sent as DbType.DateTime.
            baza.PolDajDS_DA(zapytanie, "AudytOperacji", ds, new object[] { login, DbType.AnsiString, login.Length, 
                imie, DbType.AnsiString, imie.Length, nazwisko, DbType.AnsiString, nazwisko.Length, dataOd, DbType.DateTime, 4, dataDo, DbType.DateTime, 4 });
        }
    }//class AudytOperacji
}//namespace
