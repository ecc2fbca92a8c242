/*
 * Maps rows of the Uzytkownicy table to objects and back, sending every query and write through
 * DostepBd helper calls. The lookups limit users to institutions whose CzyWlasna flag is 1. The
 * active variants also require Aktywny = 1 and a BlokadaLogowaniaDo that is absent or already
 * passed. Single-row readers hand the first returned DataRow to DataRow2Uzytkownicy, which fills
 * the public fields. Dopisz and Modyfikuj write those fields back as positional parameters, and
 * Usun deletes by id. The DataSet loaders fill a table named Uzytkownicy in the caller's DataSet
 * and give it a primary key on the Id column.
 */
using System;
using System.Text;
//
using Infra.Bazy;
using Infra.Standardy;

namespace Kontraktor.Data
{
	/// <summary>
	/// The fields mirror the table columns one to one. The interface members at the end return
	/// fixed values, so only the data-access methods carry behaviour.
	/// </summary>
	public class Uzytkownicy : IKlasaDziedzinowa
	{
		public string id;
		public string idInstytucji;
		public string login;
		public string haslo;
		public string imie;
		public string nazwisko;

		/// <summary>
		/// Checks the login only, not the password. Returns null when no row matches; if several
		/// rows match, only the first is converted. The login must not be null, because its Length
		/// sizes the parameter.
		/// </summary>
		static public Uzytkownicy DajObiektAktywny(DostepBd baza, string login)
		{
			// GETDATE() runs on the database server, and the comparison uses <=, so a lock ending
			// exactly at the current server time already counts as expired.
			string sSql = "SELECT\tU.*\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\n\tAND U.Aktywny = 1\r\n\tAND (U.BlokadaLogowaniaDo IS NULL\r\n\t\tOR\tU.BlokadaLogowaniaDo <= GETDATE())\r\n\tAND U.Login = @0";
			System.Data.DataTable dt = baza.PolDajDT_DA(sSql, login,System.Data.DbType.AnsiString,login.Length);			Uzytkownicy uzytkownicy = null;
			if(dt.Rows.Count > 0)
			{
				System.Data.DataRow dr = dt.Rows[0];
				uzytkownicy = DataRow2Uzytkownicy(dr);			}			
			return uzytkownicy;
		}

			/// <summary>
			/// Uses the same filter as the login-only overload, plus an exact string match of the
			/// Haslo column against haslo. Both arguments must be non-null, since their lengths
			/// size the two parameters.
			/// </summary>
			static public Uzytkownicy DajObiektAktywny(DostepBd baza, string login, string haslo)
		{
			string sSql = "SELECT\tU.*\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\n\tAND U.Aktywny = 1\r\n\tAND (U.BlokadaLogowaniaDo IS NULL\r\n\t\tOR\tU.BlokadaLogowaniaDo <= GETDATE())\r\n\tAND U.Login = @0\r\n\tAND U.Haslo = @1";
			System.Data.DataTable dt = baza.PolDajDT_DA(sSql, login,System.Data.DbType.AnsiString,login.Length, haslo,System.Data.DbType.AnsiString,haslo.Length);			Uzytkownicy uzytkownicy = null;
			if(dt.Rows.Count > 0)
			{
				System.Data.DataRow dr = dt.Rows[0];
				uzytkownicy = DataRow2Uzytkownicy(dr);			}			
			return uzytkownicy;
		}

		/// <summary>
		/// Takes the time from the database server rather than the local machine, the same clock
		/// used by the GETDATE() filters above. The using block disposes the reader on both the
		/// return path and the throw path.
		/// </summary>
		static public DateTime DajDateSerwera(DostepBd baza)
		{
			using (System.Data.IDataReader dr = baza.PolDajDataReader("SELECT GETDATE()"))
			{
				if (dr.Read())
				{
					return dr.GetDateTime(0);
				}
				else
				{
					throw new System.ApplicationException("Nie można pobrać daty serwera");
				}
			}
		}

		/// <summary>
		/// Counts only active users of own institutions and answers true when at least one exists.
		/// </summary>
		static public bool CzyIstniejaUzytkownicy(DostepBd baza)
		{
			string strSql = "SELECT\tCOUNT(*)\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\n\tAND U.Aktywny = 1";
			int i = baza.PolDajInt(strSql);
			return i > 0;
		}

		/// <summary>
		/// Unlike the lookups, this filter ignores Aktywny and the lock, so a login held by an
		/// inactive or locked user still counts as existing. The parameter is sent as String here,
		/// while the lookups send the login as AnsiString.
		/// </summary>
		static public bool CzyIstniejeNazwaUzytkownika(DostepBd baza, string nazwa)
		{
			string strSql = "SELECT\tCOUNT(U.login)\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\n\tAND U.Login = @0";
			int i = baza.PolDajInt(strSql, nazwa, System.Data.DbType.String, nazwa.Length);
			return i > 0;
		}

        /// <summary>
        /// Można nim zdobyć Id nieaktywnego użytkownika
        /// </summary>
        static public string DajIdUzytikownikaTakzeNieaktywni(DostepBd baza, string nazwa)
        {
			string strSql= "SELECT\tU.Id\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\n\tAND U.Login = @0";

            // Stays null when no row matches the login.
            string id = null;
			
			using (System.Data.IDataReader dr = baza.PolDajDataReader(strSql,nazwa,System.Data.DbType.AnsiString,nazwa.Length))
            {
                if (dr.Read())
                {
                    id = dr.GetString(0);
                }
            }            
            return id;
        }

		static public System.Data.DataSet DajWszystkoAktywni(DostepBd baza, System.Data.DataSet ds)
		{
			// Rows come sorted by surname, then first name. They are loaded into the DataSet
			// passed in, which is also the return value.
			string strSql = "SELECT\tU.*\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\n\tAND U.Aktywny = 1\r\nORDER BY U.Nazwisko, U.Imie";			baza.PolDajDS_DA(strSql, "Uzytkownicy", ds);
			// With this key set, callers can use Rows.Find by Id. The key column is looked up as
			// "ID"; DataTable column lookup ignores case when only one column matches.
			ds.Tables["Uzytkownicy"].PrimaryKey = new System.Data.DataColumn[] { ds.Tables["Uzytkownicy"].Columns["ID"] };
			return ds;
		}

		static public System.Data.DataSet DajWszystkoTakzeNieaktywi(DostepBd baza, System.Data.DataSet ds)
		{
			// Same as DajWszystkoAktywni but without the Aktywny filter, so inactive users of own
			// institutions are included.
			string strSql = "SELECT\tU.*\r\nFROM\tUzytkownicy U\r\nINNER JOIN Instytucje I\r\n\tON U.IdInstytucji = I.Id\r\nWHERE\tI.CzyWlasna = 1\r\nORDER BY U.Nazwisko, U.Imie";			baza.PolDajDS_DA(strSql, "Uzytkownicy", ds);
			ds.Tables["Uzytkownicy"].PrimaryKey = new System.Data.DataColumn[] { ds.Tables["Uzytkownicy"].Columns["ID"] };
			return ds;
		}

		/// <summary>
		/// These are nullable so that a NULL column stays null instead of turning into false, zero
		/// or a default date.
		/// </summary>
		public char? rola = null;
		public bool? aktywny = null;
		public DateTime? dataZmianyHasla = null;
		public bool? musiZmienicHaslo = null;
		public int? liczbaBledowLogowania = null;
		public DateTime? blokadaLogowaniaDo = null;

		/// <summary>
		/// Sets every field in one call. The parameterless constructor below leaves them all null
		/// for DataRow2Uzytkownicy to fill.
		/// </summary>
		public Uzytkownicy(
			string id, string idInstytucji, string login, string haslo, string imie, string nazwisko, char? rola, bool? aktywny, DateTime? dataZmianyHasla, bool? musiZmienicHaslo, int? liczbaBledowLogowania, DateTime? blokadaLogowaniaDo		)
		{
			this.id = id; this.idInstytucji = idInstytucji; this.login = login; this.haslo = haslo; this.imie = imie; this.nazwisko = nazwisko; this.rola = rola; this.aktywny = aktywny; this.dataZmianyHasla = dataZmianyHasla; this.musiZmienicHaslo = musiZmienicHaslo; this.liczbaBledowLogowania = liczbaBledowLogowania; this.blokadaLogowaniaDo = blokadaLogowaniaDo; 
		}

		public Uzytkownicy()
		{
		}

		static public System.Data.DataSet DajWszystko(DostepBd baza, System.Data.DataSet ds)
		{
			// Unlike the other loaders, this one reads users of every institution and names the
			// columns explicitly instead of using U.*.
			baza.PolDajDS_DA("select id, idInstytucji, login, haslo, imie, nazwisko, rola, aktywny, dataZmianyHasla, musiZmienicHaslo, liczbaBledowLogowania, blokadaLogowaniaDo from Uzytkownicy", "Uzytkownicy", ds);
			ds.Tables["Uzytkownicy"].PrimaryKey = new System.Data.DataColumn[] { ds.Tables["Uzytkownicy"].Columns["Id"] };
			return ds;
		}

		static public Uzytkownicy DajObiekt(DostepBd baza, string id)
		{
			// A null id is sent as DBNull with size 1. Id=NULL matches no row in SQL, so the
			// result is then null.
			System.Data.DataTable dt = baza.PolDajDT_DA(
				"select id, idInstytucji, login, haslo, imie, nazwisko, rola, aktywny, dataZmianyHasla, musiZmienicHaslo, liczbaBledowLogowania, blokadaLogowaniaDo from Uzytkownicy where Id=@0",
				(id == null ? (object)DBNull.Value : id), System.Data.DbType.AnsiString, (id == null ? 1 : id.Length)); Uzytkownicy uzytkownicy = null;
			if(dt.Rows.Count > 0)
			{
				uzytkownicy = DataRow2Uzytkownicy(dt.Rows[0]);
			}
			return uzytkownicy;
			
		}

		static public bool CzyIstnieje(DostepBd baza, string id)
		{
			int i = 0;
			// Uses the same null handling as DajObiekt; a count of zero gives false.
			i = baza.PolDajInt("select count(*) from Uzytkownicy where Id=@0",
				(id == null ? (object)DBNull.Value : id), System.Data.DbType.AnsiString, (id == null ? 1 : id.Length)); 
			return i > 0;
			
		}

		public bool Dopisz(DostepBd baza)
		{
			// Each column goes as a triple of value, DbType and size, matching @0 to @11 in order.
			// A null becomes DBNull with size 1. The sizes are fixed at 1 for the role character
			// and the booleans, and 4 for Int32 and DateTime. Strings use their length, so login
			// "anna" is sent as String with size 4. The method returns true whenever PolBezW
			// returns.
			baza.PolBezW("insert into Uzytkownicy(Id, IdInstytucji, Login, Haslo, Imie, Nazwisko, Rola, Aktywny, DataZmianyHasla, MusiZmienicHaslo, LiczbaBledowLogowania, BlokadaLogowaniaDo) values (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11)",
				(id == null ? (object)DBNull.Value : id), System.Data.DbType.AnsiString, (id == null ? 1 : id.Length), 
				(idInstytucji == null ? (object)DBNull.Value : idInstytucji), System.Data.DbType.AnsiString, (idInstytucji == null ? 1 : idInstytucji.Length), 
				(login == null ? (object)DBNull.Value : login), System.Data.DbType.String, (login == null ? 1 : login.Length), 
				(haslo == null ? (object)DBNull.Value : haslo), System.Data.DbType.AnsiString, (haslo == null ? 1 : haslo.Length), 
				(imie == null ? (object)DBNull.Value : imie), System.Data.DbType.String, (imie == null ? 1 : imie.Length), 
				(nazwisko == null ? (object)DBNull.Value : nazwisko), System.Data.DbType.String, (nazwisko == null ? 1 : nazwisko.Length), 
				(rola == null ? DBNull.Value : (object)rola), System.Data.DbType.StringFixedLength, (rola == null ? 1 : 1), 
				(aktywny == null ? DBNull.Value : (object)aktywny), System.Data.DbType.Boolean, (aktywny == null ? 1 : 1), 
				(dataZmianyHasla == null ? DBNull.Value : (object)dataZmianyHasla), System.Data.DbType.DateTime, (dataZmianyHasla == null ? 1 : 4), 
				(musiZmienicHaslo == null ? DBNull.Value : (object)musiZmienicHaslo), System.Data.DbType.Boolean, (musiZmienicHaslo == null ? 1 : 1), 
				(liczbaBledowLogowania == null ? DBNull.Value : (object)liczbaBledowLogowania), System.Data.DbType.Int32, (liczbaBledowLogowania == null ? 1 : 4), 
				(blokadaLogowaniaDo == null ? DBNull.Value : (object)blokadaLogowaniaDo), System.Data.DbType.DateTime, (blokadaLogowaniaDo == null ? 1 : 4)); 
			return true;
		}

		public bool Modyfikuj(DostepBd baza)
		{
			// The WHERE clause binds @12 to the same id field as @0, so the row is found by the
			// object's current id. The other parameters follow the Dopisz layout exactly.
			baza.PolBezW("update Uzytkownicy set Id=@0, IdInstytucji=@1, Login=@2, Haslo=@3, Imie=@4, Nazwisko=@5, Rola=@6, Aktywny=@7, DataZmianyHasla=@8, MusiZmienicHaslo=@9, LiczbaBledowLogowania=@10, BlokadaLogowaniaDo=@11 where Id=@12",
				(id == null ? (object)DBNull.Value : id), System.Data.DbType.AnsiString, (id == null ? 1 : id.Length), 
				(idInstytucji == null ? (object)DBNull.Value : idInstytucji), System.Data.DbType.AnsiString, (idInstytucji == null ? 1 : idInstytucji.Length), 
				(login == null ? (object)DBNull.Value : login), System.Data.DbType.String, (login == null ? 1 : login.Length), 
				(haslo == null ? (object)DBNull.Value : haslo), System.Data.DbType.AnsiString, (haslo == null ? 1 : haslo.Length), 
				(imie == null ? (object)DBNull.Value : imie), System.Data.DbType.String, (imie == null ? 1 : imie.Length), 
				(nazwisko == null ? (object)DBNull.Value : nazwisko), System.Data.DbType.String, (nazwisko == null ? 1 : nazwisko.Length), 
				(rola == null ? DBNull.Value : (object)rola), System.Data.DbType.StringFixedLength, (rola == null ? 1 : 1), 
				(aktywny == null ? DBNull.Value : (object)aktywny), System.Data.DbType.Boolean, (aktywny == null ? 1 : 1), 
				(dataZmianyHasla == null ? DBNull.Value : (object)dataZmianyHasla), System.Data.DbType.DateTime, (dataZmianyHasla == null ? 1 : 4), 
				(musiZmienicHaslo == null ? DBNull.Value : (object)musiZmienicHaslo), System.Data.DbType.Boolean, (musiZmienicHaslo == null ? 1 : 1), 
				(liczbaBledowLogowania == null ? DBNull.Value : (object)liczbaBledowLogowania), System.Data.DbType.Int32, (liczbaBledowLogowania == null ? 1 : 4), 
				(blokadaLogowaniaDo == null ? DBNull.Value : (object)blokadaLogowaniaDo), System.Data.DbType.DateTime, (blokadaLogowaniaDo == null ? 1 : 4), 
				(id == null ? (object)DBNull.Value : id), System.Data.DbType.AnsiString, (id == null ? 1 : id.Length)); 
			return true;
		}

		public bool Usun(DostepBd baza)
		{
			// The result of OtworzTransakcje decides who finishes the work. Only when it is true
			// does this method commit or roll back and close the connection. When it is false,
			// neither step happens here.
			baza.OtworzPolaczenie();
            bool jestTransakcja = baza.OtworzTransakcje();
			try
			{
				baza.PolBezW("delete from Uzytkownicy where Id=@0 ",
					(id == null ? (object)DBNull.Value : id), System.Data.DbType.AnsiString, (id == null ? 1 : id.Length)); 
				
				
				if (jestTransakcja)
				{
					baza.ZamknijTransakcje(true);
					baza.ZamknijPolaczenie();
				}
			}
			catch (System.Exception ex)
			{
				// Rolls back and closes only for the transaction this call opened; the exception
				// is then raised again to the caller.
				if (jestTransakcja)
				{					
					baza.ZamknijTransakcje(false);
					baza.ZamknijPolaczenie();
				}
				throw ex;
			}
			return true;
		} 

		/// <summary>
		/// Each column is read inside its own try. A missing column or an unparsable value leaves
		/// just that field null, and the rest still load. Values pass through ToString and then
		/// Parse. Booleans therefore need text such as "True", and dates must match the current
		/// culture's format.
		/// </summary>
		static public Uzytkownicy DataRow2Uzytkownicy(System.Data.DataRow dr)
		{
			try
			{
				Uzytkownicy uzytkownicy = new Uzytkownicy();
				try { uzytkownicy.id = (dr.IsNull("Id") ? null : dr["Id"].ToString()); } catch { }
				try { uzytkownicy.idInstytucji = (dr.IsNull("IdInstytucji") ? null : dr["IdInstytucji"].ToString()); } catch { }
				try { uzytkownicy.login = (dr.IsNull("Login") ? null : dr["Login"].ToString()); } catch { }
				try { uzytkownicy.haslo = (dr.IsNull("Haslo") ? null : dr["Haslo"].ToString()); } catch { }
				try { uzytkownicy.imie = (dr.IsNull("Imie") ? null : dr["Imie"].ToString()); } catch { }
				try { uzytkownicy.nazwisko = (dr.IsNull("Nazwisko") ? null : dr["Nazwisko"].ToString()); } catch { }
				// Keeps only the first character of Rola. An empty string throws inside the try
				// and leaves rola null.
				try { uzytkownicy.rola = (dr.IsNull("Rola") ? (char?)null : dr["Rola"].ToString()[0]); } catch { }
				try { uzytkownicy.aktywny = (dr.IsNull("Aktywny") ? (bool?)null : bool.Parse(dr["Aktywny"].ToString())); } catch { }
				try { uzytkownicy.dataZmianyHasla = (dr.IsNull("DataZmianyHasla") ? (DateTime?)null : DateTime.Parse(dr["DataZmianyHasla"].ToString())); } catch { }
				try { uzytkownicy.musiZmienicHaslo = (dr.IsNull("MusiZmienicHaslo") ? (bool?)null : bool.Parse(dr["MusiZmienicHaslo"].ToString())); } catch { }
				try { uzytkownicy.liczbaBledowLogowania = (dr.IsNull("LiczbaBledowLogowania") ? (int?)null : int.Parse(dr["LiczbaBledowLogowania"].ToString())); } catch { }
				try { uzytkownicy.blokadaLogowaniaDo = (dr.IsNull("BlokadaLogowaniaDo") ? (DateTime?)null : DateTime.Parse(dr["BlokadaLogowaniaDo"].ToString())); } catch { }
				return uzytkownicy;
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// Scans the rows linearly, comparing Id as text, and returns the row index. Returns -1
		/// when x is null or no row matches. For example, three rows with the match in the second
		/// give 1.
		/// </summary>
		static public int SzukajPozWDT(Uzytkownicy x, System.Data.DataTable dt)
		{
			if(x != null)
			{
				int pos = 0;
				while(pos < dt.Rows.Count && ((dt.Rows[pos]["Id"]).ToString() != x.id.ToString()))
					pos = pos + 1;
				if(pos != dt.Rows.Count)
				{
					return pos;
				}
				else
				{
					return -1;
				}
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// Compares the text of the given column with wartKolumny and converts the first matching
		/// row. No match returns null. A missing column throws inside the try, which also gives
		/// null.
		/// </summary>
		static public Uzytkownicy SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, System.Data.DataTable dt)
		{
			try
			{
				int pos = 0;
				while(pos < dt.Rows.Count && ((dt.Rows[pos][nazwaKolumny]).ToString() != wartKolumny))
					pos = pos + 1;
				if(pos == dt.Rows.Count)
				{
					return null;
				}
				else
				{
					return DataRow2Uzytkownicy(dt.Rows[pos]);
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// These interface members return fixed values whatever klucz is: null here, false, and
		/// empty strings in the two below.
		/// </summary>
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
	}
}
