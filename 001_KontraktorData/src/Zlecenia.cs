/*
 * Maps rows of the Zlecenia table, which hold a name, an agreement number, a description, three
 * optional dates and two institution ids (IdPUP and IdAgencji), to objects, and moves them through
 * a DostepBd instance. Reads fill a DataSet table named Zlecenia or build one object from the
 * first result row with DataRow2Zlecenia, which the DataTable search helpers reuse. Inserts and
 * updates send each field as a value, DbType and size triple with null turned into DBNull; only
 * Usun wraps its statement in a transaction it opens itself. DajWszystkoZOpisemInstytucji adds the
 * names of both linked institutions, read from the Instytucje table.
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
    /// Klasa obiektu Zlecenia
    /// </summary>
    public class Zlecenia : IKlasaDziedzinowa {
        #region Pola

        #region PoleId
        /// <summary>
        /// Identyfikuje obiekt klasy Zlecenia.
        /// </summary>
        public string id;
        #endregion


        #region PoleNazwa
        public string nazwa;
        #endregion

        #region PoleNumerUmowy
        public string numerUmowy;
        #endregion

        #region PoleOpis
        public string opis;
        #endregion

        #region PoleDataPodpisania
        /// <summary>
        /// Optional dates are sent as DbType.DateTime with size 4, or as DBNull with size 1 when
        /// null.
        /// </summary>
        public System.Nullable<DateTime> dataPodpisania = null;
        #endregion

        #region PoleDataZakonczenia
        public System.Nullable<DateTime> dataZakonczenia = null;
        #endregion

        #region PoleIdPUP
        public string idPUP;
        #endregion

        #region PoleIdAgencji
        public string idAgencji;
        #endregion

        #region PoleDataCzasEksportu
        /// <summary>
        /// Written like the other dates; when read back through DataRow2Zlecenia the value passes
        /// through text.
        /// </summary>
        public System.Nullable<DateTime> dataCzasEksportu = null;
        #endregion

        #endregion

        #region Konstruktory

        /// <summary>
        /// Obiekt klasy Zlecenia, pozwalający przekazać wszystkie pola.
        /// </summary>
        /// <param name="id">Identyfikuje obiekt klasy Zlecenia.</param>
        public Zlecenia(string id,string nazwa,string numerUmowy,string opis,System.Nullable<DateTime> dataPodpisania,System.Nullable<DateTime> dataZakonczenia,string idPUP,string idAgencji,System.Nullable<DateTime> dataCzasEksportu) {
            this.id = id;
            this.nazwa = nazwa;
            this.numerUmowy = numerUmowy;
            this.opis = opis;
            this.dataPodpisania = dataPodpisania;
            this.dataZakonczenia = dataZakonczenia;
            this.idPUP = idPUP;
            this.idAgencji = idAgencji;
            this.dataCzasEksportu = dataCzasEksportu;
        }
        public Zlecenia() { }
        #endregion
        #region Metody

        #region Metody_Pobranie
        /// <summary>
        /// Zwraca obiekty  klasy Zlecenia w DataSet. 
        /// </summary>
        /// <param name="ds">DataSet do zapełnienia danymi tabeli&lt;Zlecenia&gt;.</param>
        /// <returns>Wypełniony DataSet.</returns>
        public static DataSet DajWszystko(DostepBd baza, DataSet ds) {
            baza.PolDajDS_DA("select id, nazwa, numerUmowy, opis, dataPodpisania, dataZakonczenia, idPUP, idAgencji, dataCzasEksportu from Zlecenia", "Zlecenia", ds);
            // The indexer falls back to a case-insensitive name match, so "Id" finds the selected
            // "id" column; the key makes Rows.Find usable on the filled table.
            ds.Tables["Zlecenia"].PrimaryKey = new DataColumn[1] { ds.Tables["Zlecenia"].Columns["Id"] };

            return ds;
        }
        /// <summary>
        /// Podaje pojedynczy obiekt klasy Zlecenia.
        /// </summary>
        /// <param name="id">Identyfikuje obiekt klasy Zlecenia.</param>
        /// <returns>Obiekt klasy Zlecenia.</returns>
        public static Zlecenia DajObiekt(DostepBd baza, string id) {
            DataTable dt = baza.PolDajDT_DA("select id, nazwa, numerUmowy, opis, dataPodpisania, dataZakonczenia, idPUP, idAgencji, dataCzasEksportu from Zlecenia where Id=@0", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);
            Zlecenia zwrot = null;
            // Only the first row is converted; an id with no row gives null.
            if (dt.Rows.Count > 0)
                zwrot= Zlecenia.DataRow2Zlecenia(dt.Rows[0]);


            return zwrot;
        }
        public static bool CzyIstnieje(DostepBd baza, string id) {
            int ilosc = 0;

            // A null id is sent as DBNull with size 1; any count above zero means the order
            // exists.
            ilosc = baza.PolDajInt("select count(*) from Zlecenia where Id=@0", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);

            return ilosc > 0;
        }
        #endregion

        #region Metody_Działania

        public bool Dopisz(DostepBd baza) {
            // Placeholders @0 to @8 each take a value, a DbType and a size; strings pass their
            // length, for example a nazwa of "Umowa A" gives size 7, and each date passes 4 when
            // set or 1 when null. The method returns true whenever PolBezW returns without
            // throwing.
            baza.PolBezW("insert into Zlecenia(Id, Nazwa, NumerUmowy, Opis, DataPodpisania, DataZakonczenia, IdPUP, IdAgencji, DataCzasEksportu) values (@0, @1, @2, @3, @4, @5, @6, @7, @8)", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length, nazwa == null ? (object)DBNull.Value : nazwa, System.Data.DbType.AnsiString, nazwa == null ? 1 : nazwa.Length, numerUmowy == null ? (object)DBNull.Value : numerUmowy, System.Data.DbType.AnsiString, numerUmowy == null ? 1 : numerUmowy.Length, opis == null ? (object)DBNull.Value : opis, System.Data.DbType.AnsiString, opis == null ? 1 : opis.Length, dataPodpisania == null ? (object)DBNull.Value : dataPodpisania, System.Data.DbType.DateTime, dataPodpisania == null ? 1 : 4, dataZakonczenia == null ? (object)DBNull.Value : dataZakonczenia, System.Data.DbType.DateTime, dataZakonczenia == null ? 1 : 4, idPUP == null ? (object)DBNull.Value : idPUP, System.Data.DbType.AnsiString, idPUP == null ? 1 : idPUP.Length, idAgencji == null ? (object)DBNull.Value : idAgencji, System.Data.DbType.AnsiString, idAgencji == null ? 1 : idAgencji.Length, dataCzasEksportu == null ? (object)DBNull.Value : dataCzasEksportu, System.Data.DbType.DateTime, dataCzasEksportu == null ? 1 : 4);
            return true;
        }

        public bool Modyfikuj(DostepBd baza) {
            // @0 and @9 both come from the same id field, so the row is found by its current id
            // and the key itself is never changed; the other eight columns are overwritten,
            // including with NULL for any field left null.
            baza.PolBezW("update Zlecenia set Id=@0, Nazwa=@1, NumerUmowy=@2, Opis=@3, DataPodpisania=@4, DataZakonczenia=@5, IdPUP=@6, IdAgencji=@7, DataCzasEksportu=@8 where Id=@9", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length, nazwa == null ? (object)DBNull.Value : nazwa, System.Data.DbType.AnsiString, nazwa == null ? 1 : nazwa.Length, numerUmowy == null ? (object)DBNull.Value : numerUmowy, System.Data.DbType.AnsiString, numerUmowy == null ? 1 : numerUmowy.Length, opis == null ? (object)DBNull.Value : opis, System.Data.DbType.AnsiString, opis == null ? 1 : opis.Length, dataPodpisania == null ? (object)DBNull.Value : dataPodpisania, System.Data.DbType.DateTime, dataPodpisania == null ? 1 : 4, dataZakonczenia == null ? (object)DBNull.Value : dataZakonczenia, System.Data.DbType.DateTime, dataZakonczenia == null ? 1 : 4, idPUP == null ? (object)DBNull.Value : idPUP, System.Data.DbType.AnsiString, idPUP == null ? 1 : idPUP.Length, idAgencji == null ? (object)DBNull.Value : idAgencji, System.Data.DbType.AnsiString, idAgencji == null ? 1 : idAgencji.Length, dataCzasEksportu == null ? (object)DBNull.Value : dataCzasEksportu, System.Data.DbType.DateTime, dataCzasEksportu == null ? 1 : 4, id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);
            return true;
        }
        public bool Usun(DostepBd baza) {
            // The connection is opened first; only when this call started the transaction does it
            // commit, or roll back on error, and close the connection afterwards.
            baza.OtworzPolaczenie();
            bool transakcja = baza.OtworzTransakcje();
            try {
                baza.PolBezW("delete from Zlecenia where Id=@0 ", id == null ? (object)DBNull.Value : id, System.Data.DbType.AnsiString, id == null ? 1 : id.Length);
                if (transakcja) {
                    baza.ZamknijTransakcje(true);
                    baza.ZamknijPolaczenie();
                }
            } catch (Exception ex) {
                if (transakcja) {
                    // The rollback happens only for a transaction this call owns; the exception
                    // then goes on to the caller.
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
        /// Wypełnia obiekt klasy Zlecenia danymi z wiersza DataRow.
        /// </summary>
        /// <param name="dr">Wiersz DataSet wypełniony przez program.</param>
        /// <returns>Zapełniony obiekt</returns>
        public static Zlecenia DataRow2Zlecenia(DataRow dr) {
            Zlecenia x;
            try {
                x = new Zlecenia();
                // Each column has its own try block, so one missing or unreadable column leaves
                // just that field null and the remaining fields are still read.
                try { x.id = (dr.IsNull("Id")) ? null : dr["Id"].ToString(); } catch { ;}
                try { x.nazwa = (dr.IsNull("Nazwa")) ? null : dr["Nazwa"].ToString(); } catch { ;}
                try { x.numerUmowy = (dr.IsNull("NumerUmowy")) ? null : dr["NumerUmowy"].ToString(); } catch { ;}
                try { x.opis = (dr.IsNull("Opis")) ? null : dr["Opis"].ToString(); } catch { ;}
                // The date goes through ToString and back through DateTime.Parse, both under the
                // current culture, so a culture that cannot parse its own output leaves the field
                // null.
                try { x.dataPodpisania = (dr.IsNull("DataPodpisania")) ? null : (System.Nullable<DateTime>)DateTime.Parse(dr["DataPodpisania"].ToString()); } catch { ;}
                try { x.dataZakonczenia = (dr.IsNull("DataZakonczenia")) ? null : (System.Nullable<DateTime>)DateTime.Parse(dr["DataZakonczenia"].ToString()); } catch { ;}
                try { x.idPUP = (dr.IsNull("IdPUP")) ? null : dr["IdPUP"].ToString(); } catch { ;}
                try { x.idAgencji = (dr.IsNull("IdAgencji")) ? null : dr["IdAgencji"].ToString(); } catch { ;}
                // The general "G" format used by ToString has no fraction of a second, so an
                // export time such as 10:15:30.750 comes back as 10:15:30.
                try { x.dataCzasEksportu = (dr.IsNull("DataCzasEksportu")) ? null : (System.Nullable<DateTime>)DateTime.Parse(dr["DataCzasEksportu"].ToString()); } catch { ;}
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
		public static int SzukajPozWDT(Zlecenia x, System.Data.DataTable dt) {
            if (x != null) {
                int i = 0;

                // Linear scan over the Id column as text; the first match wins, so with duplicate
                // ids the lowest index is returned.
                while (i < dt.Rows.Count && dt.Rows[i]["Id"].ToString() != x.id.ToString())
                    i++;

                // Reaching the end of the rows means no match and gives -1, the same as a null x.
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
        /// <returns>Obiekt klasy Zlecenia spełniający kryterium poszukiwań.</returns>
        public static Zlecenia SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, System.Data.DataTable dt) {
            try {
                int i = 0;

                // The exact string comparison means a DBNull cell, whose text is empty, matches a
                // search for "".
                while (i < dt.Rows.Count && dt.Rows[i][nazwaKolumny].ToString() != wartKolumny)
                    i++;

                if (i == dt.Rows.Count)
                    return null;
                else
                    return Zlecenia.DataRow2Zlecenia(dt.Rows[i]);
            } catch {
                // Any exception, such as a column name not in the table, gives null just like no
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

        #region Metody nieXmlGenerated

        public static void DajWszystkoZOpisemInstytucji(DostepBd baza, DataSet ds)
        {
            // Both joins are INNER JOINs, so an order whose IdPUP or IdAgencji has no matching
            // Instytucje row, or is NULL, is left out of the result; the two name columns are
            // aliased so they do not clash with the Zlecenia columns.
            string zap =
@"SELECT	Z.*, IPUP.Nazwa InstytucjeNazwaPUP, IAgencja.Nazwa InstytucjeNazwaAgencji
FROM	Zlecenia Z
INNER JOIN Instytucje IPUP
	ON	Z.IdPUP = IPUP.Id
INNER JOIN Instytucje IAgencja
	ON	Z.IdAgencji = IAgencja.Id";

            // Rows go into the Zlecenia table of ds with the two extra name columns, and no
            // primary key is set, unlike in DajWszystko.
            baza.PolDajDS_DA(zap, "Zlecenia", ds);
        }

        #endregion


    }
}
