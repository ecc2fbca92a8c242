/*
 * Grupy rows are read, checked and written through a static DostepBd that SetBaza must set before
 * any data method runs, because every query here goes through the static field baza. The static
 * methods load the whole table or a single row by ID, and DataRow2Grupy turns result rows into
 * objects. The instance methods Dopisz, Modyfikuj and Usun write the object's own fields back as
 * insert, update and delete statements. SzukajPozWDT and SzukajPozWDTPoKolumnie search an already
 * loaded DataTable in memory without touching the database.
 */
using System;
using Infra.Bazy;
using System.Data;
using Infra.Standardy;
using Infra.Bezpieczenstwo;
using Infra.Formy;

namespace Kontraktor.Data
{
	[InitUpr]
    [InitDb]
    public
    partial class Grupy: IKlasaDziedzinowa    {
        #region Statyczne pola pomocnicze
		/// <summary>
		/// Shared by every instance and every static method, so one SetBaza call configures the
		/// database for the whole type.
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
public string idZlecenia;
		#endregion

        #region Konstruktor
        // === KONSTRUKTORY ===
        public Grupy(string iD, string nazwa, string idZlecenia)
        {
			this.iD = iD;
			this.nazwa = nazwa;
			this.idZlecenia = idZlecenia;
		}

        public Grupy()
        {

        }

        #endregion

        #region Podstawowe metody
		#region Metody dostępu do danych (read-only)
        /// <summary>
        /// Fills a table named Grupy in the caller's DataSet and sets its ID column as primary key
        /// so callers can use Rows.Find. The query selects the column as iD, and Columns["ID"]
        /// still finds it because the column lookup ignores case when only one name matches.
        /// </summary>
        public static DataSet DajWszystko(DataSet ds)
        {
            baza.PolDajDS_DA("select iD, nazwa, idZlecenia from " +
				"Grupy", "Grupy", ds);
			ds.Tables["Grupy"].PrimaryKey = 
				new DataColumn[] {ds.Tables["Grupy"].Columns["ID"]};
            return ds;
        }
        
        public static Grupy DajObiekt(string iD)
        {
            // Each parameter is passed as value, DbType and size. A null key is bound as DBNull
            // with size 1, and "G12" is bound with size 3. Only the first returned row is
            // converted, and null comes back when nothing matches.
            DataTable dt = baza.PolDajDT_DA("select iD, nazwa, idZlecenia from " +
				"Grupy where ID=@0", (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1);
            Grupy tmp = null;
            if(dt.Rows.Count > 0)
				tmp = DataRow2Grupy(dt.Rows[0]);
            return tmp;
        } 

        public static bool CzyIstnieje(string iD)
        {
            Int32 ret = 0;
            ret = baza.PolDajInt("select count(*) from Grupy where ID=@0", 
				(object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1);
			return (ret > 0);
        }
        #endregion
		#region Metody modyfikujące
        // dopisanie wiersza do bazy
        public bool Dopisz()
        {
            baza.PolBezW("insert into Grupy(ID, Nazwa, IdZlecenia) " +
				"values (@0, @1, @2)", (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1, (object)nazwa ?? DBNull.Value, 
				DbType.AnsiString, nazwa?.Length ?? 1, (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, 
				idZlecenia?.Length ?? 1);
				return true; 
        }

		// zapisanie obiektu w bazie danych
        public bool Modyfikuj()
        {
			// The same iD fills both @0 and @3, so the row is matched by its current key and the
			// ID column is written with that same value. Only Nazwa and IdZlecenia change in
			// effect, and the method returns true whenever PolBezW returns without throwing.
			baza.PolBezW("update Grupy set ID=@0, Nazwa=@1, IdZlecenia=@2 where " +
				"ID=@3", (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1, (object)nazwa ?? DBNull.Value, DbType.AnsiString, 
				nazwa?.Length ?? 1, (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1, 
				(object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1);
			return true; 
        }
        
        public bool Usun()
        {
			baza.PolBezW("delete from Grupy where ID=@0 ", (object)iD ?? DBNull.Value, DbType.AnsiString, 
				iD?.Length ?? 1);
			return true; 
        }
        #endregion
		#region Inne metody

        /// <summary>
        /// Each column is read in its own try block, so a missing column leaves only that field
        /// null and does not stop the others from being read. Database NULL also becomes null.
        /// </summary>
        public static Grupy DataRow2Grupy(DataRow dr)
        {
            try
            {
                Grupy ret = new Grupy();
                try { ret.iD = dr.IsNull("ID") ? null : dr["ID"].ToString(); } catch {}
                try { ret.nazwa = dr.IsNull("Nazwa") ? null : dr["Nazwa"].ToString(); } catch {}
                try { ret.idZlecenia = dr.IsNull("IdZlecenia") ? null : dr["IdZlecenia"].ToString(); } catch {}
                return ret;
            }
            catch
            {
                return null;
            }
        }

        public static int SzukajPozWDT(Grupy x, DataTable dt)
        {
            if (x != null)
            {
                int i=0;
                // This is a linear scan comparing each row's ID text with x.iD. For rows with IDs
                // "A", "B" and "C" and x.iD equal to "B", it returns 1. No match, or a null x,
                // returns -1, and x.iD must be non-null because ToString is called on it.
                while(i<dt.Rows.Count && dt.Rows[i]["ID"].ToString() != x.iD.ToString())
                    i++;
                if (i != dt.Rows.Count)
                    return i;
                else
                    return (-1);
            }
            else return (-1);
        }

        public static Grupy SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, DataTable dt)
        {
            try
            {
                int i=0;
                // The method returns a converted object for the first row whose column text equals
                // wartKolumny. An unknown column name throws inside the try and yields null.
                while(i<dt.Rows.Count && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny)
                    i++;
                if (i != dt.Rows.Count)
                    return DataRow2Grupy(dt.Rows[i]);
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }
		#endregion
		#region Interfejs IKlasaDziedzinowa
		/// <summary>
		/// These interface members return fixed values and ignore klucz.
		/// </summary>
		public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
		public bool I_SprawdzPoprawnosc(string klucz) { return false; }
		public string I_PobierzOpis(string klucz) { return ""; }
		public string I_DajKlucz() { return ""; }
		#endregion
		#endregion
    } // class Grupy
}
