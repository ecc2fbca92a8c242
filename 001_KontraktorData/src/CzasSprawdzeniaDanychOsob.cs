/*
 * Maps rows of the CzasSprawdzeniaDanychOsob table to and from objects of this class, with each
 * row keyed by the pair of operator id and person id. Static methods read through DostepBd.
 * DajWszystko fills a DataSet table and sets its two-column primary key, while DajObiekt and
 * SzukajPozWDTPoKolumnie turn a DataRow into an object through DataRow2CzasSprawdzeniaDanychOsob.
 * Dopisz, Modyfikuj and Usun write the object's current field values back. Each SQL placeholder @n
 * is bound in order as a value, DbType and size triple, and a null field is sent as DBNull with
 * size 1.
 */
namespace Kontraktor.Data {
	using System;
	using System.Data;
	using Infra.Standardy;
	using Infra.Bazy;

/// <summary>
/// Obiekt czas ostatniego sprawdzenia danych okresowych osoby przez operatora
/// </summary>
	public class CzasSprawdzeniaDanychOsob: IKlasaDziedzinowa{
		/// <summary>
		/// idOper and idOsoby together form the key that the where clauses and the DataSet primary
		/// key use; a null dataCzasWyswietleniaDanych is written as DBNull.
		/// </summary>
		public String idOper;
		public String idOsoby;
		public Nullable<DateTime> dataCzasWyswietleniaDanych=null;

/// <summary>
/// Parametryzowany konstruktor klasy
/// </summary>
		public CzasSprawdzeniaDanychOsob(String idOper,String idOsoby,Nullable<DateTime> dataCzasWyswietleniaDanych) {
			this.idOper = idOper;
			this.idOsoby = idOsoby;
			this.dataCzasWyswietleniaDanych = dataCzasWyswietleniaDanych;
		}

/// <summary>
/// Konstruktor bezparametryczny
/// </summary>
		public CzasSprawdzeniaDanychOsob() {
		}

/// <summary>
/// Metoda odczytuje z bazy wszystkie obiekty klasy
/// </summary>
		public static DataSet DajWszystko(DostepBd baza, DataSet ds) {
			baza.PolDajDS_DA(
				"select idOper, idOsoby, dataCzasWyswietleniaDanych from CzasSprawdzeniaDanychOsob",
				"CzasSprawdzeniaDanychOsob", ds);

			// Makes (IdOper, IdOsoby) the table's primary key, so Rows.Find can look up a row by
			// both ids, and adding a second row with the same pair to this table fails.
			ds.Tables["CzasSprawdzeniaDanychOsob"].PrimaryKey = new DataColumn[]{ds.Tables["CzasSprawdzeniaDanychOsob"].Columns["IdOper"],ds.Tables["CzasSprawdzeniaDanychOsob"].Columns["IdOsoby"]};
			return ds;
		}
			
/// <summary>
/// Metoda odczytuje jeden wskazany obiekt klasy
/// </summary>
		public static CzasSprawdzeniaDanychOsob DajObiekt(DostepBd baza, String idOper, String idOsoby) {
			// String sizes follow the value's length, so an idOper of "AB" is bound with size 2.
			DataTable dt = baza.PolDajDT_DA(
             "select idOper, idOsoby, dataCzasWyswietleniaDanych from CzasSprawdzeniaDanychOsob where IdOper=@0 AND IdOsoby=@1"
                ,idOper == null ? (Object)DBNull.Value : (Object)idOper, DbType.AnsiString, idOper == null ? 1 : idOper.Length
                ,idOsoby == null ? (Object)DBNull.Value : (Object)idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length
            );
			
			CzasSprawdzeniaDanychOsob rob = null;
			// Only the first returned row is used; when no row matches, the method returns null.
			if(dt.Rows.Count>0) {
				rob = DataRow2CzasSprawdzeniaDanychOsob(dt.Rows[0]);
			};
			return rob;
		}
	
/// <summary>
/// Metoda sprawdza czy wskazany obiekt istnieje
/// </summary>
		public static Boolean CzyIstnieje(DostepBd baza,String idOper,String idOsoby) {
			int i=0;
			i = baza.PolDajInt(@"select count(*) from CzasSprawdzeniaDanychOsob where IdOper=@0 AND IdOsoby=@1",
                idOper == null ? (Object)DBNull.Value : (Object)idOper, DbType.AnsiString, idOper == null ? 1 : idOper.Length
                ,idOsoby == null ? (Object)DBNull.Value : (Object)idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length			
            );

			// Any count above zero means the pair exists.
			return (i>0);
		}
	
/// <summary>
/// Metoda dopisuje to obiektu do bazy
/// </summary>
		public Boolean Dopisz(DostepBd baza) {

			// The DateTime parameter is bound with a fixed size of 4, and the method returns true
			// whenever PolBezW does not throw.
			baza.PolBezW(@"insert into CzasSprawdzeniaDanychOsob(IdOper, IdOsoby, DataCzasWyswietleniaDanych) values (@0, @1, @2)",
				idOper == null ? (Object)DBNull.Value : (Object)idOper, DbType.AnsiString, idOper == null ? 1 : idOper.Length
                ,idOsoby == null ? (Object)DBNull.Value : (Object)idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length
				,dataCzasWyswietleniaDanych == null ? (Object)DBNull.Value : (Object)dataCzasWyswietleniaDanych, DbType.DateTime, dataCzasWyswietleniaDanych == null ? 1 : 4			
				);

			return true;
		}

/// <summary>
/// Metoda modyfikuje w bazie 
/// </summary>
		public Boolean Modyfikuj(DostepBd baza) {
			// The set list and the where clause use the same fields, so the key columns are
			// rewritten with their own values and only DataCzasWyswietleniaDanych changes; this
			// method cannot move a row to another key.
			baza.PolBezW(@"update CzasSprawdzeniaDanychOsob set IdOper=@0, IdOsoby=@1, DataCzasWyswietleniaDanych=@2 where IdOper=@3 and IdOsoby=@4",
				idOper == null ? (Object)DBNull.Value : (Object)idOper, DbType.AnsiString, idOper == null ? 1 : idOper.Length
                ,idOsoby == null ? (Object)DBNull.Value : (Object)idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length
				,dataCzasWyswietleniaDanych == null ? (Object)DBNull.Value : (Object)dataCzasWyswietleniaDanych, DbType.DateTime, dataCzasWyswietleniaDanych == null ? 1 : 4
				,idOper == null ? (Object)DBNull.Value : (Object)idOper, DbType.AnsiString, idOper == null ? 1 : idOper.Length
                ,idOsoby == null ? (Object)DBNull.Value : (Object)idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length
				);

			return true;
		}

/// <summary>
/// Metoda usuwa ten obiekt z bazy
/// </summary>
		public Boolean Usun(DostepBd baza) {
			baza.OtworzPolaczenie();
			// TransOn keeps what OtworzTransakcje reported, and the closing calls below run only
			// when it is true; otherwise neither the transaction nor the connection is closed
			// here.
			bool TransOn = baza.OtworzTransakcje();

			try {
				baza.PolBezW(
					"delete from CzasSprawdzeniaDanychOsob" 
					+" where"
						+" IdOper=@0 and IdOsoby=@1"
						+" " 
					,idOper == null ? (Object)DBNull.Value : (Object)idOper, DbType.AnsiString, idOper == null ? 1 : idOper.Length
                    ,idOsoby == null ? (Object)DBNull.Value : (Object)idOsoby, DbType.AnsiString, idOsoby == null ? 1 : idOsoby.Length
					);
    

				if(TransOn) { 
					baza.ZamknijTransakcje(true); 
					baza.ZamknijPolaczenie(); 
				}
			} catch(Exception ex) {
				// On failure the transaction is closed with false before the exception is thrown
				// again.
				if(TransOn) { 
					baza.ZamknijTransakcje(false); 
					baza.ZamknijPolaczenie();
				}
				throw ex;
			}
    
			return true;
		}

/// <summary>
/// Metoda tworzy nowy obiekt na podstawie przekazanego wiersza z bazy
/// </summary>
		public static CzasSprawdzeniaDanychOsob DataRow2CzasSprawdzeniaDanychOsob(DataRow dr) {
			try {
				CzasSprawdzeniaDanychOsob rob =new CzasSprawdzeniaDanychOsob();
				// Each field is read in its own try, so a missing column or a bad value leaves
				// only that field at its default and the other fields still load.
				try{rob.idOper=dr.IsNull("IdOper")?null:dr["IdOper"].ToString();}catch{}
				try{rob.idOsoby=dr.IsNull("IdOsoby")?null:dr["IdOsoby"].ToString();}catch{}
				// The date passes through ToString and DateTime.Parse, so the result depends on
				// the current culture's date format.
				try{rob.dataCzasWyswietleniaDanych=dr.IsNull("DataCzasWyswietleniaDanych")?null:(Nullable<DateTime>)DateTime.Parse(dr["DataCzasWyswietleniaDanych"].ToString());}catch{}
					return rob;
			}catch{return null;}
		}
		
/// <summary>
/// Metoda szuka wskazanego obiektu we wskazanym DataTable i zwraca jego pozycj
/// </summary>
		public static int SzukajPozWDT(
			CzasSprawdzeniaDanychOsob x
			, DataTable dt)
		{
			if(x != null) {
				int i = 0;
				// Scans the rows in order, compares both key columns as strings and stops at the
				// first match. With 3 rows and a match at row 1, i stops at 1 and 1 is returned;
				// with no match, i reaches 3, which equals Count, so -1 is returned.
				while( 
					i < dt.Rows.Count 
				&&	( 
						(dt.Rows[i]["IdOper"].ToString() != x.idOper.ToString())
					||	(dt.Rows[i]["IdOsoby"].ToString() != x.idOsoby.ToString())
					)
				) 
					i++;
	    
				if( i != dt.Rows.Count) {
					return i;
				} else
					return -1;
			} else return -1;
		}

/// <summary>
/// Metoda szuka wskazanego obiektu we wskazanym DataTable po wskazanej kolumnie i zwraca ten obiekt
/// </summary>
		public static CzasSprawdzeniaDanychOsob SzukajPozWDTPoKolumnie(
			String nazwaKolumny
			, String wartKolumny
			, DataTable dt)
		{
			try {
				int i = 0;
				// Returns the first row whose text in that column equals wartKolumny, converted to
				// an object.
				while( 
					i < dt.Rows.Count 
				&&	(dt.Rows[i][nazwaKolumny].ToString() != wartKolumny)
				) 
					i++;
	    
				if( i != dt.Rows.Count) {
					return DataRow2CzasSprawdzeniaDanychOsob(dt.Rows[i]);
				} else
					return null;
			}
			catch {
				return null;
			}
    
		}

		public IKlasaDziedzinowa I_PobierzObiekt(string klucz){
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
	}

}
