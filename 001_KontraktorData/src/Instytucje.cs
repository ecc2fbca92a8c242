/*
 * Maps rows of the Instytucje table to objects with one public field per column, and moves them
 * between the database and ADO.NET tables through a DostepBd instance passed to every database
 * method. Reads either fill a DataSet table named Instytucje or build a single object from the
 * first result row with DataRow2Instytucje, which the DataTable search helpers also use. Writes
 * send each field as a value, DbType and size triple, with null turned into DBNull. Usun is the
 * only write that opens a connection and a transaction itself. The extra static queries find the
 * institution flagged as own, or the institutions of one kind.
 */
using System;
using System.Linq;
using System.Data;
using Infra.Standardy;
using Infra.Bazy;
using Infra.Formy;
using System.Data.SqlClient;

namespace Kontraktor.Data {
	/// <summary>
	/// Klasa obiektu Instytucje
	/// </summary>
	[InitDb()]
	[InitUpr()]
	public class Instytucje : IKlasaDziedzinowa {
		#region Pola

		#region PoleId
		/// <summary>
		/// Identyfikuje obiekt klasy Instytucje.
		/// </summary>
		public string id;
		#endregion

		#region PoleNazwa
		public string nazwa;
		#endregion

		#region PoleAdres
		public string adres;
		#endregion
		#region PoleRodzaj
		/// <summary>
		/// Single-character kind code; null is written as a database NULL, and
		/// DajInstytucjeORodzaju filters on the same column using the first character of a code
		/// from Ulotne.RodzajInstytucjiRozszerzenia.
		/// </summary>
		public System.Nullable<Char> rodzaj = null;
		#endregion

		#region PoleCzyWlasna
		/// <summary>
		/// Flag for the own institution; CzyIstniejeInstytucjaWlasna and DajInstytucjeWlasna look
		/// for rows where it is true, and null is written as NULL rather than false.
		/// </summary>
		public System.Nullable<Boolean> czyWlasna = null;
		#endregion

		#region PoleIdWlasneWInstytucji
		public string idWlasneWInstytucji;
		#endregion

		#region PoleIdWSerwisieWymiany
		public string idWSerwisieWymiany;
		#endregion

		#endregion

		#region Konstruktory

		/// <summary>
		/// Obiekt klasy Instytucje, pozwalający przekazać wszystkie pola.
		/// </summary>
		/// <param name="id">Identyfikuje obiekt klasy Instytucje.</param>
		public Instytucje(string id, string nazwa, string adres, System.Nullable<Char> rodzaj, System.Nullable<Boolean> czyWlasna, string idWlasneWInstytucji, string idWSerwisieWymiany) {
			this.id = id;
			this.nazwa = nazwa;
			this.adres = adres;
			this.rodzaj = rodzaj;
			this.czyWlasna = czyWlasna;
			this.idWlasneWInstytucji = idWlasneWInstytucji;
			this.idWSerwisieWymiany = idWSerwisieWymiany;
		}
		public Instytucje() { }
		#endregion
		#region Metody

		#region Metody_Pobranie
		/// <summary>
		/// Zwraca obiekty  klasy Instytucje w DataSet. 
		/// </summary>
		/// <param name="ds">DataSet do zapełnienia danymi tabeli&lt;Instytucje&gt;.</param>
		/// <returns>Wypełniony DataSet.</returns>
		public static DataSet DajWszystko(DostepBd baza, DataSet ds) {
			baza.PolDajDS_DA("select id, nazwa, adres, rodzaj, czyWlasna, idWlasneWInstytucji, idWSerwisieWymiany from Instytucje", "Instytucje", ds);
			// DataColumnCollection falls back to a case-insensitive match, so "Id" resolves to the
			// selected "id" column; the key lets callers use Rows.Find on the filled table.
			ds.Tables["Instytucje"].PrimaryKey = new DataColumn[1] { ds.Tables["Instytucje"].Columns["Id"] };

			return ds;
		}
		/// <summary>
		/// Podaje pojedynczy obiekt klasy Instytucje.
		/// </summary>
		/// <param name="id">Identyfikuje obiekt klasy Instytucje.</param>
		/// <returns>Obiekt klasy Instytucje.</returns>
		public static Instytucje DajObiekt(DostepBd baza, string id) {
			// The id goes in as parameter @0 with its length as size, for example "K12" gives size
			// 3; a null id is sent as DBNull with size 1.
			DataTable dt = baza.PolDajDT_DA("select id, nazwa, adres, rodzaj, czyWlasna, idWlasneWInstytucji, idWSerwisieWymiany from Instytucje where Id=@0", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);
			Instytucje zwrot = null;
			// Only the first row is converted; with no rows the method returns null.
			if (dt.Rows.Count > 0)
				zwrot = Instytucje.DataRow2Instytucje(dt.Rows[0]);
			return zwrot;
		}
		public static bool CzyIstnieje(DostepBd baza, string id) {
			int ilosc = 0;

			// Counts matching rows instead of loading them; any count above zero means the id
			// exists.
			ilosc = baza.PolDajInt("select count(*) from Instytucje where Id=@0", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);

			return ilosc > 0;
		}
		#endregion
		#region Metody_Działania

		public bool Dopisz(DostepBd baza) {
			// Arguments come as value, DbType, size for each placeholder in order @0 to @6;
			// strings pass their length as size, rodzaj and czyWlasna a fixed size of 1. The
			// method returns true whenever PolBezW returns without throwing.
			baza.PolBezW("insert into Instytucje(Id, Nazwa, Adres, Rodzaj, CzyWlasna, IdWlasneWInstytucji, IdWSerwisieWymiany) values (@0, @1, @2, @3, @4, @5, @6)", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length, nazwa == null ? (object)DBNull.Value : nazwa, System.Data.DbType.AnsiString, nazwa == null ? 1 : nazwa.Length, adres == null ? (object)DBNull.Value : adres, System.Data.DbType.AnsiString, adres == null ? 1 : adres.Length, rodzaj == null ? (object)DBNull.Value : rodzaj, System.Data.DbType.StringFixedLength, 1, czyWlasna == null ? (object)DBNull.Value : czyWlasna, System.Data.DbType.Boolean, 1, idWlasneWInstytucji == null ? (object)DBNull.Value : idWlasneWInstytucji, System.Data.DbType.AnsiString, idWlasneWInstytucji == null ? 1 : idWlasneWInstytucji.Length, idWSerwisieWymiany == null ? (object)DBNull.Value : idWSerwisieWymiany, System.Data.DbType.AnsiString, idWSerwisieWymiany == null ? 1 : idWSerwisieWymiany.Length);
			return true;
		}

		public bool Modyfikuj(DostepBd baza) {
			// Both the new Id (@0) and the WHERE key (@7) come from the same id field, so the row
			// is located by its current id and its key stays unchanged; only the other six columns
			// take new values.
			baza.PolBezW("update Instytucje set Id=@0, Nazwa=@1, Adres=@2, Rodzaj=@3, CzyWlasna=@4, IdWlasneWInstytucji=@5, IdWSerwisieWymiany=@6 where Id=@7", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length, nazwa == null ? (object)DBNull.Value : nazwa, System.Data.DbType.AnsiString, nazwa == null ? 1 : nazwa.Length, adres == null ? (object)DBNull.Value : adres, System.Data.DbType.AnsiString, adres == null ? 1 : adres.Length, rodzaj == null ? (object)DBNull.Value : rodzaj, System.Data.DbType.StringFixedLength, 1, czyWlasna == null ? (object)DBNull.Value : czyWlasna, System.Data.DbType.Boolean, 1, idWlasneWInstytucji == null ? (object)DBNull.Value : idWlasneWInstytucji, System.Data.DbType.AnsiString, idWlasneWInstytucji == null ? 1 : idWlasneWInstytucji.Length, idWSerwisieWymiany == null ? (object)DBNull.Value : idWSerwisieWymiany, System.Data.DbType.AnsiString, idWSerwisieWymiany == null ? 1 : idWSerwisieWymiany.Length, id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);
			return true;
		}
		public bool Usun(DostepBd baza) {
			// The connection is opened before the transaction; transakcja tells whether this call
			// started a transaction, and only then does the method commit or roll back and close
			// the connection itself.
			baza.OtworzPolaczenie();
			bool transakcja = baza.OtworzTransakcje();
			try {
				baza.PolBezW("delete from Instytucje where Id=@0 ", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);
				if (transakcja) {
					baza.ZamknijTransakcje(true);
					baza.ZamknijPolaczenie();
				}
			} catch (Exception ex) {
				if (transakcja) {
					// On failure the delete is rolled back when this call owns the transaction,
					// then the exception goes on to the caller.
					baza.ZamknijTransakcje(false);
					baza.ZamknijPolaczenie();
				}
				throw ex;
			}
			return true;
		}
		#endregion
		#region Metody_Konwersje


		/// <summary>
		/// Wypełnia obiekt klasy Instytucje danymi z wiersza DataRow.
		/// </summary>
		/// <param name="dr">Wiersz DataSet wypełniony przez program.</param>
		/// <returns>Zapełniony obiekt</returns>
		public static Instytucje DataRow2Instytucje(DataRow dr) {
			// Each column is read in its own try block, so a missing column or a bad value leaves
			// only that field at its default null while the rest are still filled.
			Instytucje x;
			try {
				x = new Instytucje();
				try { x.id = (dr.IsNull("Id")) ? null : dr["Id"].ToString(); } catch { ;}
				try { x.nazwa = (dr.IsNull("Nazwa")) ? null : dr["Nazwa"].ToString(); } catch { ;}
				try { x.adres = (dr.IsNull("Adres")) ? null : dr["Adres"].ToString(); } catch { ;}
				// Takes the first character of the column text; an empty string throws inside the
				// try and leaves rodzaj null.
				try { x.rodzaj = (dr.IsNull("Rodzaj")) ? null : (System.Nullable<Char>)dr["Rodzaj"].ToString()[0]; } catch { ;}
				// Boolean.Parse accepts the "True" or "False" text that a bit column gives through
				// ToString; other text such as "1" fails and leaves czyWlasna null.
				try { x.czyWlasna = (dr.IsNull("CzyWlasna")) ? null : (System.Nullable<Boolean>)Boolean.Parse(dr["CzyWlasna"].ToString()); } catch { ;}
				try { x.idWlasneWInstytucji = (dr.IsNull("IdWlasneWInstytucji")) ? null : dr["IdWlasneWInstytucji"].ToString(); } catch { ;}
				try { x.idWSerwisieWymiany = (dr.IsNull("IdWSerwisieWymiany")) ? null : dr["IdWSerwisieWymiany"].ToString(); } catch { ;}
			} catch {
				x = null;
			}
			return x;
		}

        #endregion
        
        #region Metody_DataSet

		/// <summary>
		/// Zwraca indeks podanego obiektu w DataTable. 
		/// Dasz go bezpośrednio do dataTable.Rows[i], a wiec nie używasz SarchRowy itp.
		/// </summary>
		/// <param name="x">Obiekt ten ma wypełnione pola (w razie czego uzupełnij wszystkie pola).</param>
		/// <param name="dt">Do tego DataSet jest szukany obiekt.</param>
		public static int SzukajPozWDT(Instytucje x, System.Data.DataTable dt) {
			if (x != null) {
				int i = 0;

                // Linear scan comparing the Id column as text with x.id; it stops at the first
                // match, so with duplicate ids the lowest index wins.
                while (i < dt.Rows.Count && dt.Rows[i]["Id"].ToString() != x.id.ToString())
					i++;

				// Running off the end means no match and gives -1, the same value returned for a
				// null x.
				if (i != dt.Rows.Count)
					return i;
				else
					return -1;
			}
			return -1;
		}
		/// <summary>
		/// Szuka wiersza w podanym obiekcie DataSet.
		/// </summary>
		/// <param name="nazwaKolumny">Nazwa kolumny, w której szukasz.</param>
		/// <param name="wartKolumny">Wartość, której szukasz.</param>
		/// <param name="dt">DataTable, w którym szykasz</param>
		/// <returns>Obiekt klasy Instytucje spełniający kryterium poszukiwań.</returns>
		public static Instytucje SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, System.Data.DataTable dt) {
			try {
				int i = 0;

				// Compares the chosen column's text exactly with wartKolumny; a DBNull cell gives
				// an empty string, so searching for "" can match it.
				while (i < dt.Rows.Count && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny)
					i++;

				if (i == dt.Rows.Count)
					return null;
				else
					return Instytucje.DataRow2Instytucje(dt.Rows[i]);
			} catch {
				// Any exception, such as an unknown column name, gives null, the same result as no
				// match.
				return null;
			}
		}


        #endregion
        
        #region Metody_Interfejsy
		/// <summary>
		/// These interface members return fixed values: no object, false and empty strings,
		/// whatever key is passed.
		/// </summary>
		public IKlasaDziedzinowa I_PobierzObiekt(string klucz) {
			return null;
		}
		public bool I_SprawdzPoprawnosc(string klucz) {
			return false;
		}
		public string I_PobierzOpis(string klucz) {
			return "";
		}
		public string I_DajKlucz() {
			return "";
		}
        #endregion
        

        
        #endregion

        #region Metody dodatkowe nieXMlGenerated

        public static bool CzyIstniejeInstytucjaWlasna(DostepBd baza)
        {
            // Only counts rows; CzyWlasna = 1 compares with the bit value for true.
            string zap =
@"SELECT	COUNT(*)
FROM	Instytucje I
WHERE	I.CzyWlasna = 1";

            int ile = baza.PolDajInt(zap);

            return ile > 0;
        }

        public static Instytucje DajInstytucjeWlasna(DostepBd baza)
        {
            // There is no ORDER BY, so if several rows are flagged own, the one returned depends
            // on the order the database returns them in.
            DataTable dt = baza.PolDajDT_DA("select id, nazwa, adres, rodzaj, czyWlasna, idWlasneWInstytucji, idWSerwisieWymiany from Instytucje where CzyWlasna=@0", true, System.Data.DbType.Boolean, 1);
            Instytucje zwrot = null;
            if (dt.Rows.Count > 0)
                zwrot = Instytucje.DataRow2Instytucje(dt.Rows[0]);
            return zwrot;
        }

        public static void DajInstytucjeORodzaju(DostepBd baza, DataSet ds, Ulotne.RodzajInstytucjiEnum rodzaj)
        {
            string zap =
@"SELECT    *
FROM    Instytucje
WHERE   Rodzaj = @0
ORDER BY Nazwa ASC";

            // Maps the enum to its text code and keeps only its first character to match the
            // one-character Rodzaj column; rows go into the Instytucje table of ds sorted by name,
            // and no primary key is set as DajWszystko does.
            Char rodz = Ulotne.RodzajInstytucjiRozszerzenia.DajKod(rodzaj)[0];
            baza.PolDajDS_DA(zap, "Instytucje", ds, rodz, DbType.AnsiStringFixedLength, 1);
        }

        #endregion

    }
}
