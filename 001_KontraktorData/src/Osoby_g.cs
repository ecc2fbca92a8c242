/*
 * Osoby rows are mapped to objects with the same read, exists, insert, update, delete and
 * in-memory search pattern as the other types here. Every database method takes a DostepBd
 * argument instead of using a shared field, so each call can target a different connection. Names
 * are bound as Unicode (DbType.String) and the keys and PESEL as AnsiString, with a null field
 * bound as DBNull of size 1. Only Usun opens a connection and transaction itself.
 */
using System;
using Infra.Bazy;
using System.Data;
using Infra.Standardy;

namespace Kontraktor.Data
{
    public
    partial class Osoby: IKlasaDziedzinowa
    {
        public string id;
        public string imie;
        public string nazwisko;
        public string pESEL;
        public string idWSystemieDz;
        public string idInstytucji;
        // === KONSTRUKTORY ===
        public Osoby(string id, string imie, string nazwisko, string pESEL, 
			string idWSystemieDz, string idInstytucji)
        {
			this.id = id;
			this.imie = imie;
			this.nazwisko = nazwisko;
			this.pESEL = pESEL;
			this.idWSystemieDz = idWSystemieDz;
			this.idInstytucji = idInstytucji;
		}

        public Osoby() {}
        // === METODY DOSTĘPU DO DANYCH (READ-ONLY) ===
        public static DataSet DajWszystko(DostepBd baza, DataSet ds)
        {
            // The result table is named Osoby and gets Id as its primary key.
            baza.PolDajDS_DA("select id, imie, nazwisko, pESEL, idWSystemieDz, idInstytucji from " +
				"Osoby", "Osoby", ds);
			ds.Tables["Osoby"].PrimaryKey = 
				new DataColumn[] {ds.Tables["Osoby"].Columns["Id"]};
            return ds;
        }
        
        public static Osoby DajObiekt(DostepBd baza, string id)
        {
            // Only the first row is converted to an object, and the method returns null if no row
            // has this Id.
            DataTable dt = baza.PolDajDT_DA("select id, imie, nazwisko, pESEL, idWSystemieDz, " +
				"idInstytucji from Osoby where Id=@0", (object)id ?? DBNull.Value, DbType.AnsiString, id?.Length ?? 1);
            Osoby tmp = null;
            if(dt.Rows.Count > 0)
				tmp = DataRow2Osoby(dt.Rows[0]);
            return tmp;
        } 

        public static bool CzyIstnieje(DostepBd baza, string id)
        {
            Int32 ret = 0;
            ret = baza.PolDajInt("select count(*) from Osoby where Id=@0", 
				(object)id ?? DBNull.Value, DbType.AnsiString, id?.Length ?? 1);
			return (ret > 0);
        }
        // === METODY MODYFIKUJĄCE ===
        // dopisanie do bazy
        public bool Dopisz(DostepBd baza)
        {
            // Parameters @0 through @5 follow the column list in order, each as a value, DbType
            // and size triple. For example, an imie of "Ewa" is sent with size 3.
            baza.PolBezW("insert into Osoby(Id, Imie, Nazwisko, PESEL, IdWSystemieDz, IdInstytucji) " +
				"values (@0, @1, @2, @3, @4, @5)", (object)id ?? DBNull.Value, DbType.AnsiString, id?.Length ?? 1, 
				(object)imie ?? DBNull.Value, DbType.String, imie?.Length ?? 1, (object)nazwisko ?? DBNull.Value, DbType.String, 
				nazwisko?.Length ?? 1, (object)pESEL ?? DBNull.Value, DbType.AnsiString, pESEL?.Length ?? 1, 
				(object)idWSystemieDz ?? DBNull.Value, DbType.AnsiString, idWSystemieDz?.Length ?? 1, 
				(object)idInstytucji ?? DBNull.Value, DbType.AnsiString, idInstytucji?.Length ?? 1);
				return true; 
        }

		// zapisanie obiektu w bazie danych
        public bool Modyfikuj(DostepBd baza)
        {
			// Id is bound to both @0 and @6, so the row is found by its current Id and that column
			// is rewritten with the same value.
			baza.PolBezW("update Osoby set Id=@0, Imie=@1, Nazwisko=@2, PESEL=@3, " +
				"IdWSystemieDz=@4, IdInstytucji=@5 where Id=@6", (object)id ?? DBNull.Value, DbType.AnsiString, 
				id?.Length ?? 1, (object)imie ?? DBNull.Value, DbType.String, imie?.Length ?? 1, (object)nazwisko ?? DBNull.Value, 
				DbType.String, nazwisko?.Length ?? 1, (object)pESEL ?? DBNull.Value, DbType.AnsiString, 
				pESEL?.Length ?? 1, (object)idWSystemieDz ?? DBNull.Value, DbType.AnsiString, 
				idWSystemieDz?.Length ?? 1, (object)idInstytucji ?? DBNull.Value, DbType.AnsiString, 
				idInstytucji?.Length ?? 1, (object)id ?? DBNull.Value, DbType.AnsiString, id?.Length ?? 1);
			return true; 
        }
        
        public bool Usun(DostepBd baza)
        {
			// The connection is opened before the transaction begins. The value tr reports whether
			// OtworzTransakcje started a transaction here, and only in that case does this method
			// close the transaction (with true after the delete) and the connection.
			baza.OtworzPolaczenie();
			bool tr = baza.OtworzTransakcje();
			try
			{
				baza.PolBezW("delete from Osoby where Id=@0 ", (object)id ?? DBNull.Value, DbType.AnsiString, 
					id?.Length ?? 1);
				if(tr)
				{
					baza.ZamknijTransakcje(true);
					baza.ZamknijPolaczenie();
				}
			}
			catch(Exception exc)
			{
				// On failure, a transaction started here is closed with false and its connection
				// closed before the exception is thrown on to the caller.
				if(tr)
				{
					baza.ZamknijTransakcje(false);
					baza.ZamknijPolaczenie();
				}
				throw exc;
			}
			return true; 
        }

        public static Osoby DataRow2Osoby(DataRow dr)
        {
            try
            {
                Osoby ret = new Osoby();
                // A missing or unreadable column leaves only its own field null, and a database
                // NULL also maps to null.
                try { ret.id = dr.IsNull("Id") ? null : dr["Id"].ToString(); } catch { }
                try { ret.imie = dr.IsNull("Imie") ? null : dr["Imie"].ToString(); } catch { }
                try { ret.nazwisko = dr.IsNull("Nazwisko") ? null : dr["Nazwisko"].ToString(); } catch { }
                try { ret.pESEL = dr.IsNull("PESEL") ? null : dr["PESEL"].ToString(); } catch { }
                try { ret.idWSystemieDz = dr.IsNull("IdWSystemieDz") ? null : dr["IdWSystemieDz"].ToString(); } catch { }
                try { ret.idInstytucji = dr.IsNull("IdInstytucji") ? null : dr["IdInstytucji"].ToString(); } catch { }
                return ret;
            }
            catch
            {
                return null;
            }
        }

        public static int SzukajPozWDT(Osoby x, DataTable dt)
        {
            if (x != null)
            {
                int i = 0;
                // The scan stops at the first row whose Id text equals x.id and returns its index,
                // or -1 if no row matches or x is null. x.id must be non-null.
                while (i < dt.Rows.Count && dt.Rows[i]["Id"].ToString() != x.id.ToString())
                    i++;
                if (i != dt.Rows.Count)
                    return i;
                else
                    return (-1);
            }
            else return (-1);
        }

        public static Osoby SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, DataTable dt)
        {
            try
            {
                int i = 0;
                // The column is named by the caller, and a name the table lacks makes the method
                // return null.
                while (i < dt.Rows.Count && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny)
                    i++;
                if (i != dt.Rows.Count)
                    return DataRow2Osoby(dt.Rows[i]);
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

		#region Interfejs IKlasaDziedzinowa
		public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
		public bool I_SprawdzPoprawnosc(string klucz) { return false; }
		public string I_PobierzOpis(string klucz) { return ""; }
		public string I_DajKlucz() { return ""; }
		#endregion
    } // class Osoby
}
