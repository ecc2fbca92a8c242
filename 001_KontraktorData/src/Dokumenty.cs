/*
 * Maps rows of the Dokumenty table to objects and back through a DostepBd passed into each call.
 * Reads either fetch one document with its file contents (DajObiekt) or fill a Dokumenty table in
 * the caller's DataSet with list columns only. Those list reads filter by event key, by order
 * through a join to Zdarzenia, or by order and person. Writes insert the whole object, update only
 * the description, or delete by Id. Every query passes its parameters as value, DbType and length
 * triples, turning null into DBNull.Value.
 */
using System;
using System.Data;
using Infra.Standardy;
using Infra.Bazy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Dokument (plik) dołączony do wystąpienia zdarzenia osoby (IdZdarzenia, IdOsobyZdarzenia, NumKolZdarzenia).
    /// </summary>
    public class Dokumenty : IKlasaDziedzinowa
    {
        #region Pola
        /// <summary>
        /// Lookup value for DajObiekt and Usun, sent as DbType.AnsiString.
        /// </summary>
        public string id;
        /// <summary>
        /// idZdarzenia, idOsobyZdarzenia and numKolZdarzenia together match one Zdarzenia row on
        /// ID, IDOsoby and NumKol in the joins below.
        /// </summary>
        public string idZdarzenia;
        public string idOsobyZdarzenia;
        public int? numKolZdarzenia;
        /// <summary>Dokument dodany w tej bazie (false dla dokumentów wczytanych z pliku wymiany).</summary>
        public bool? czyWlasny;
        public string opis;
        public string nazwaPliku;
        /// <summary>
        /// File contents; this stays null after DataRow2Dokumenty reads a row without a Plik
        /// column, as every list query returns.
        /// </summary>
        public byte[] plik;
        public string hashPliku;
        public DateTime? dataCzasUtworzenia;
        public DateTime? dataCzasImportu;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Kolejno: id, idZdarzenia, idOsobyZdarzenia, numKolZdarzenia, czyWlasny, opis, nazwaPliku, plik, hashPliku,
        /// dataCzasUtworzenia, dataCzasImportu.
        /// </summary>
        public Dokumenty(string id, string nazwa, string idOsoby, int? typ, bool? czyScan, string hashStarego, string hashNowego,
            byte[] plik, string hashPliku, DateTime? dataWstawieniaPliku, DateTime? ostatniDostep)
        {
            this.id = id;
            this.idZdarzenia = nazwa;
            this.idOsobyZdarzenia = idOsoby;
            this.numKolZdarzenia = typ;
            this.czyWlasny = czyScan;
            this.opis = hashStarego;
            this.nazwaPliku = hashNowego;
            this.plik = plik;
            this.hashPliku = hashPliku;
            this.dataCzasUtworzenia = dataWstawieniaPliku;
            this.dataCzasImportu = ostatniDostep;
        }

        /// <summary>
        /// Used by DataRow2Dokumenty, which then fills the fields one by one.
        /// </summary>
        public Dokumenty() { }
        #endregion

        // Kolumny listy dokumentów, bez treści pliku.
        private const string KolumnyListy = "D.Id, D.IdZdarzenia, D.IdOsobyZdarzenia, D.NumKolZdarzenia, D.CzyWlasny, D.Opis, D.NazwaPliku, D.HashPliku, D.DataCzasUtworzenia, D.DataCzasImportu";

        #region Metody_Pobranie
        /// <summary>
        /// Dokument wraz z treścią pliku; null, gdy nie istnieje.
        /// </summary>
        public static Dokumenty DajObiekt(DostepBd baza, string id)
        {
            // Only this query adds D.Plik, so only DajObiekt returns file contents; if more than
            // one row matched, only the first is mapped and an empty result leaves zwrot null.
            DataTable dt = baza.PolDajDT_DA("select " + KolumnyListy + ", D.Plik from Dokumenty D where D.Id=@0",
                id == null ? (object)DBNull.Value : id, DbType.AnsiString, id == null ? 1 : id.Length);
            Dokumenty zwrot = null;
            if (dt.Rows.Count > 0)
                zwrot = DataRow2Dokumenty(dt.Rows[0]);
            return zwrot;
        }

        public static DataSet DajDokumentyZdarzenia(DostepBd baza, DataSet ds, string idZdarzenia, string idOsoby, int? numKol)
        {
            // idZdarzenia and idOsoby must be non-null because their Length is read; rows go to
            // the table named Dokumenty in ds, and the same ds is returned.
            baza.PolDajDS_DA("select " + KolumnyListy + " from Dokumenty D where D.IdZdarzenia=@0 and D.IdOsobyZdarzenia=@1 and D.NumKolZdarzenia=@2",
                "Dokumenty", ds, idZdarzenia, DbType.AnsiString, idZdarzenia.Length, idOsoby, DbType.AnsiString, idOsoby.Length,
                numKol == null ? (object)DBNull.Value : numKol, DbType.Int32, 4);
            return ds;
        }

        public static DataSet DajDokumentyZeZlecenia(DostepBd baza, DataSet ds, string idZlecenia)
        {
            // The join on all three event key columns keeps only documents whose event row exists
            // in Zdarzenia with Zlecenie equal to idZlecenia.
            baza.PolDajDS_DA("select " + KolumnyListy + " from Dokumenty D inner join Zdarzenia Z on Z.ID = D.IdZdarzenia " +
                "and Z.IDOsoby = D.IdOsobyZdarzenia and Z.NumKol = D.NumKolZdarzenia where Z.Zlecenie=@0",
                "Dokumenty", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length);
            return ds;
        }

        public static DataSet DajDokumentyOsoby(DostepBd baza, DataSet ds, string idZlecenia, string idOsoby)
        {
            // Same join as DajDokumentyZeZlecenia, narrowed to one person; both arguments must be
            // non-null because their Length is read.
            baza.PolDajDS_DA("select " + KolumnyListy + " from Dokumenty D inner join Zdarzenia Z on Z.ID = D.IdZdarzenia " +
                "and Z.IDOsoby = D.IdOsobyZdarzenia and Z.NumKol = D.NumKolZdarzenia where Z.Zlecenie=@0 and D.IdOsobyZdarzenia=@1",
                "Dokumenty", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length, idOsoby, DbType.AnsiString, idOsoby.Length);
            return ds;
        }
        #endregion

        #region Metody_Działania
        public bool Dopisz(DostepBd baza)
        {
            // Writes every field including the file. Sizes are string or array lengths, 4 for the
            // int, 1 for the bool, 8 for each date and 1 for any null; for example, nazwaPliku
            // "a.pdf" is sent with size 5.
            baza.PolBezW("insert into Dokumenty(Id, IdZdarzenia, IdOsobyZdarzenia, NumKolZdarzenia, CzyWlasny, Opis, NazwaPliku, Plik, HashPliku, " +
                "DataCzasUtworzenia, DataCzasImportu) values (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10)",
                id == null ? (object)DBNull.Value : id, DbType.AnsiString, id == null ? 1 : id.Length,
                idZdarzenia == null ? (object)DBNull.Value : idZdarzenia, DbType.AnsiString, idZdarzenia == null ? 1 : idZdarzenia.Length,
                idOsobyZdarzenia == null ? (object)DBNull.Value : idOsobyZdarzenia, DbType.AnsiString, idOsobyZdarzenia == null ? 1 : idOsobyZdarzenia.Length,
                numKolZdarzenia == null ? (object)DBNull.Value : numKolZdarzenia, DbType.Int32, 4,
                czyWlasny == null ? (object)DBNull.Value : czyWlasny, DbType.Boolean, 1,
                opis == null ? (object)DBNull.Value : opis, DbType.String, opis == null ? 1 : opis.Length,
                nazwaPliku == null ? (object)DBNull.Value : nazwaPliku, DbType.String, nazwaPliku == null ? 1 : nazwaPliku.Length,
                plik == null ? (object)DBNull.Value : plik, DbType.Binary, plik == null ? 1 : plik.Length,
                hashPliku == null ? (object)DBNull.Value : hashPliku, DbType.AnsiString, hashPliku == null ? 1 : hashPliku.Length,
                dataCzasUtworzenia == null ? (object)DBNull.Value : dataCzasUtworzenia, DbType.DateTime, 8,
                dataCzasImportu == null ? (object)DBNull.Value : dataCzasImportu, DbType.DateTime, 8);
            // True is returned whenever PolBezW returns; its result is not read.
            return true;
        }

        public static void ZmienOpis(DostepBd baza, string id, string opis)
        {
            // Only Opis changes, so the file and hash stay as inserted; id must be non-null since
            // id.Length is read, while a null opis stores DBNull in the column.
            baza.PolBezW("update Dokumenty set Opis=@0 where Id=@1",
                opis == null ? (object)DBNull.Value : opis, DbType.String, opis == null ? 1 : opis.Length,
                id, DbType.AnsiString, id.Length);
        }

        public bool Usun(DostepBd baza)
        {
            // Deletes by Id alone; the object's other fields are not used.
            baza.PolBezW("delete from Dokumenty where Id=@0", id == null ? (object)DBNull.Value : id, DbType.AnsiString, id == null ? 1 : id.Length);
            return true;
        }
        #endregion

        #region Metody_Inne
        /// <summary>
        /// Columns are read by name, so every column in KolumnyListy must exist in the row's table,
        /// because DataRow.IsNull throws for a missing column. Only Plik is optional, checked
        /// through Table.Columns.
        /// </summary>
        public static Dokumenty DataRow2Dokumenty(DataRow dr)
        {
            Dokumenty ret = new Dokumenty();
            ret.id = dr.IsNull("Id") ? null : dr["Id"].ToString();
            ret.idZdarzenia = dr.IsNull("IdZdarzenia") ? null : dr["IdZdarzenia"].ToString();
            ret.idOsobyZdarzenia = dr.IsNull("IdOsobyZdarzenia") ? null : dr["IdOsobyZdarzenia"].ToString();
            // Convert.ToInt32 and Convert.ToBoolean accept whatever boxed numeric type the
            // provider returns; for example, a long 3 becomes 3.
            ret.numKolZdarzenia = dr.IsNull("NumKolZdarzenia") ? (int?)null : Convert.ToInt32(dr["NumKolZdarzenia"]);
            ret.czyWlasny = dr.IsNull("CzyWlasny") ? (bool?)null : Convert.ToBoolean(dr["CzyWlasny"]);
            ret.opis = dr.IsNull("Opis") ? null : dr["Opis"].ToString();
            ret.nazwaPliku = dr.IsNull("NazwaPliku") ? null : dr["NazwaPliku"].ToString();
            if (dr.Table.Columns.Contains("Plik"))
                ret.plik = dr.IsNull("Plik") ? null : (byte[])dr["Plik"];
            ret.hashPliku = dr.IsNull("HashPliku") ? null : dr["HashPliku"].ToString();
            ret.dataCzasUtworzenia = dr.IsNull("DataCzasUtworzenia") ? (DateTime?)null : Convert.ToDateTime(dr["DataCzasUtworzenia"]);
            ret.dataCzasImportu = dr.IsNull("DataCzasImportu") ? (DateTime?)null : Convert.ToDateTime(dr["DataCzasImportu"]);
            return ret;
        }
        #endregion

        #region Interfejs IKlasaDziedzinowa
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
        public bool I_SprawdzPoprawnosc(string klucz) { return false; }
        public string I_PobierzOpis(string klucz) { return ""; }
        public string I_DajKlucz() { return ""; }
        #endregion
    }
}
