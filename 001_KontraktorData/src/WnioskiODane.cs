/*
 * Stores requests for data in the WnioskiODane table, one object per row, with seventeen fields
 * that match the Kolumny list. DajWnioskiZKontraktu loads a contract's requests for display and
 * joins in institution and user names. DajNajnowszyWniosekZKontraktu and DajObiekt return single
 * objects built by DataRow2WnioskiODane. Dopisz, Modyfikuj and Usun write through PolBezW, the
 * first two with the positional array from Parametry, whose triple order must match Kolumny and
 * the @0 to @16 placeholders. Each method takes the DostepBd to use, so the class holds no shared
 * state.
 */
using System;
using System.Data;
using Infra.Standardy;
using Infra.Bazy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Wniosek o dane: wysłany przez urząd pracy (kierunek 'W') albo otrzymany przez agencję (kierunek 'O').
    /// </summary>
    public class WnioskiODane : IKlasaDziedzinowa
    {
        #region Pola
        public string id;
        public string idOperWnioskujacy;
        public string imieOperWnioskujacy;
        public string nazwiskoOperWnioskujacy;
        public string idInstytucjaWnioskujaca;
        public string idInstytucjaAdresat;
        public string idZlecenia;
        public DateTime? dataCzasSporzadzenia;
        public DateTime? dataCzasZaimportowania;
        public string idOperImportujacy;
        public string podstawaPrawna;
        public string przeznaczenie;
        /// <summary>
        /// Stored as a one-character fixed-length string; DataRow2WnioskiODane takes the first
        /// character back.
        /// </summary>
        public char? kierunekWniosku;
        public string wniosekXML;
        public bool? czyAkceptacja;
        public DateTime? dataCzasDecyzji;
        public string idOperDecyzja;
        #endregion

        public WnioskiODane() { }

        private const string Kolumny = "Id, IdOperWnioskujacy, ImieOperWnioskujacy, NazwiskoOperWnioskujacy, IdInstytucjaWnioskujaca, IdInstytucjaAdresat, " +
            "IdZlecenia, DataCzasSporzadzenia, DataCzasZaimportowania, IdOperImportujacy, PodstawaPrawna, Przeznaczenie, KierunekWniosku, WniosekXML, " +
            "CzyAkceptacja, DataCzasDecyzji, IdOperDecyzja";

        #region Metody_Pobranie
        /// <summary>
        /// Wnioski zlecenia w tabeli "WnioskiODane", z nazwami instytucji i operatorów.
        /// </summary>
        public static DataSet DajWnioskiZKontraktu(DostepBd baza, string idZlecenia, DataSet ds)
        {
            // LEFT OUTER JOIN keeps a request even when an institution or user id has no match;
            // the joined name columns are then null. DataCzasSporzadzenia is selected twice, once
            // under the alias DataCzasEksportu, and rows come newest first.
            string q =
@"SELECT  W.Id, W.IdZlecenia, W.KierunekWniosku, W.CzyAkceptacja, W.DataCzasDecyzji,
        W.DataCzasSporzadzenia AS DataCzasEksportu, W.DataCzasZaimportowania AS DataCzasImportu,
        W.DataCzasSporzadzenia, W.PodstawaPrawna, W.Przeznaczenie, W.ImieOperWnioskujacy + ' ' + W.NazwiskoOperWnioskujacy AS ImieNazwiskoOperWniosek,
        IW.Nazwa AS NazwaInstytucjaWniosek, IA.Nazwa AS NazwaInstytucjaAdresat,
        UI.Imie + ' ' + UI.Nazwisko AS ImieNazwiskoOperImport, UD.Imie + ' ' + UD.Nazwisko AS ImieNazwiskoOperDecyzja
FROM    WnioskiODane W
LEFT OUTER JOIN Instytucje IW ON IW.Id = W.IdInstytucjaWnioskujaca
LEFT OUTER JOIN Instytucje IA ON IA.Id = W.IdInstytucjaAdresat
LEFT OUTER JOIN Uzytkownicy UI ON UI.Id = W.IdOperImportujacy
LEFT OUTER JOIN Uzytkownicy UD ON UD.Id = W.IdOperDecyzja
WHERE   W.IdZlecenia = @0
ORDER BY W.DataCzasSporzadzenia DESC";
            // idZlecenia must not be null: its Length is read here, so a null value throws
            // NullReferenceException before the query runs.
            baza.PolDajDS_DA(q, "WnioskiODane", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length);
            return ds;
        }

        /// <summary>
        /// Ostatnio sporządzony wniosek zlecenia; null, gdy nie ma żadnego.
        /// </summary>
        public static WnioskiODane DajNajnowszyWniosekZKontraktu(DostepBd baza, string idZlecenia)
        {
            // Sorting by DataCzasSporzadzenia descending puts the latest request in the first row,
            // and only that row is converted. idZlecenia must not be null, because its Length is
            // read here as well.
            DataTable dt = baza.PolDajDT_DA("select " + Kolumny + " from WnioskiODane where IdZlecenia=@0 order by DataCzasSporzadzenia desc",
                idZlecenia, DbType.AnsiString, idZlecenia.Length);
            return dt.Rows.Count > 0 ? DataRow2WnioskiODane(dt.Rows[0]) : null;
        }

        public static WnioskiODane DajObiekt(DostepBd baza, string id)
        {
            // A null id is sent as DBNull; when no row matches, the method returns null.
            DataTable dt = baza.PolDajDT_DA("select " + Kolumny + " from WnioskiODane where Id=@0",
                id == null ? (object)DBNull.Value : id, DbType.AnsiString, id == null ? 1 : id.Length);
            return dt.Rows.Count > 0 ? DataRow2WnioskiODane(dt.Rows[0]) : null;
        }
        #endregion

        #region Metody_Działania
        public bool Dopisz(DostepBd baza)
        {
            // All seventeen columns come from Parametry, so the caller supplies id; nothing is
            // generated here.
            baza.PolBezW("insert into WnioskiODane(" + Kolumny + ") values (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16)",
                Parametry());
            return true;
        }

        public bool Modyfikuj(DostepBd baza)
        {
            // Id (@0) selects the row and stays unchanged. Every other column is overwritten, so a
            // null field sets its column to NULL.
            baza.PolBezW("update WnioskiODane set IdOperWnioskujacy=@1, ImieOperWnioskujacy=@2, NazwiskoOperWnioskujacy=@3, IdInstytucjaWnioskujaca=@4, " +
                "IdInstytucjaAdresat=@5, IdZlecenia=@6, DataCzasSporzadzenia=@7, DataCzasZaimportowania=@8, IdOperImportujacy=@9, PodstawaPrawna=@10, " +
                "Przeznaczenie=@11, KierunekWniosku=@12, WniosekXML=@13, CzyAkceptacja=@14, DataCzasDecyzji=@15, IdOperDecyzja=@16 where Id=@0",
                Parametry());
            return true;
        }

        public bool Usun(DostepBd baza)
        {
            // Only id decides which row is deleted; a null id is sent as DBNull.
            baza.PolBezW("delete from WnioskiODane where Id=@0", id == null ? (object)DBNull.Value : id, DbType.AnsiString, id == null ? 1 : id.Length);
            return true;
        }
        #endregion

        #region Metody_Inne
        private object[] Parametry()
        {
            // Builds seventeen triples of value, DbType and size. Strings use their length as size
            // (AnsiString for ids, String for names and text), dates use size 8 and the boolean
            // size 1. Every null becomes DBNull, with no defaults. kierunekWniosku is turned into
            // a one-character string, so 'W' is sent as "W" with size 1.
            return new object[] {
                id == null ? (object)DBNull.Value : id, DbType.AnsiString, id == null ? 1 : id.Length,
                idOperWnioskujacy == null ? (object)DBNull.Value : idOperWnioskujacy, DbType.AnsiString, idOperWnioskujacy == null ? 1 : idOperWnioskujacy.Length,
                imieOperWnioskujacy == null ? (object)DBNull.Value : imieOperWnioskujacy, DbType.String, imieOperWnioskujacy == null ? 1 : imieOperWnioskujacy.Length,
                nazwiskoOperWnioskujacy == null ? (object)DBNull.Value : nazwiskoOperWnioskujacy, DbType.String, nazwiskoOperWnioskujacy == null ? 1 : nazwiskoOperWnioskujacy.Length,
                idInstytucjaWnioskujaca == null ? (object)DBNull.Value : idInstytucjaWnioskujaca, DbType.AnsiString, idInstytucjaWnioskujaca == null ? 1 : idInstytucjaWnioskujaca.Length,
                idInstytucjaAdresat == null ? (object)DBNull.Value : idInstytucjaAdresat, DbType.AnsiString, idInstytucjaAdresat == null ? 1 : idInstytucjaAdresat.Length,
                idZlecenia == null ? (object)DBNull.Value : idZlecenia, DbType.AnsiString, idZlecenia == null ? 1 : idZlecenia.Length,
                dataCzasSporzadzenia == null ? (object)DBNull.Value : dataCzasSporzadzenia, DbType.DateTime, 8,
                dataCzasZaimportowania == null ? (object)DBNull.Value : dataCzasZaimportowania, DbType.DateTime, 8,
                idOperImportujacy == null ? (object)DBNull.Value : idOperImportujacy, DbType.AnsiString, idOperImportujacy == null ? 1 : idOperImportujacy.Length,
                podstawaPrawna == null ? (object)DBNull.Value : podstawaPrawna, DbType.String, podstawaPrawna == null ? 1 : podstawaPrawna.Length,
                przeznaczenie == null ? (object)DBNull.Value : przeznaczenie, DbType.String, przeznaczenie == null ? 1 : przeznaczenie.Length,
                kierunekWniosku == null ? (object)DBNull.Value : kierunekWniosku.Value.ToString(), DbType.StringFixedLength, 1,
                wniosekXML == null ? (object)DBNull.Value : wniosekXML, DbType.String, wniosekXML == null ? 1 : wniosekXML.Length,
                czyAkceptacja == null ? (object)DBNull.Value : czyAkceptacja, DbType.Boolean, 1,
                dataCzasDecyzji == null ? (object)DBNull.Value : dataCzasDecyzji, DbType.DateTime, 8,
                idOperDecyzja == null ? (object)DBNull.Value : idOperDecyzja, DbType.AnsiString, idOperDecyzja == null ? 1 : idOperDecyzja.Length };
        }

        public static WnioskiODane DataRow2WnioskiODane(DataRow dr)
        {
            // Unlike the other row converters, this one has no try blocks: a missing column or a
            // failed conversion throws to the caller.
            WnioskiODane w = new WnioskiODane();
            w.id = dr.IsNull("Id") ? null : dr["Id"].ToString();
            w.idOperWnioskujacy = dr.IsNull("IdOperWnioskujacy") ? null : dr["IdOperWnioskujacy"].ToString();
            w.imieOperWnioskujacy = dr.IsNull("ImieOperWnioskujacy") ? null : dr["ImieOperWnioskujacy"].ToString();
            w.nazwiskoOperWnioskujacy = dr.IsNull("NazwiskoOperWnioskujacy") ? null : dr["NazwiskoOperWnioskujacy"].ToString();
            w.idInstytucjaWnioskujaca = dr.IsNull("IdInstytucjaWnioskujaca") ? null : dr["IdInstytucjaWnioskujaca"].ToString();
            w.idInstytucjaAdresat = dr.IsNull("IdInstytucjaAdresat") ? null : dr["IdInstytucjaAdresat"].ToString();
            w.idZlecenia = dr.IsNull("IdZlecenia") ? null : dr["IdZlecenia"].ToString();
            w.dataCzasSporzadzenia = dr.IsNull("DataCzasSporzadzenia") ? (DateTime?)null : Convert.ToDateTime(dr["DataCzasSporzadzenia"]);
            w.dataCzasZaimportowania = dr.IsNull("DataCzasZaimportowania") ? (DateTime?)null : Convert.ToDateTime(dr["DataCzasZaimportowania"]);
            w.idOperImportujacy = dr.IsNull("IdOperImportujacy") ? null : dr["IdOperImportujacy"].ToString();
            w.podstawaPrawna = dr.IsNull("PodstawaPrawna") ? null : dr["PodstawaPrawna"].ToString();
            w.przeznaczenie = dr.IsNull("Przeznaczenie") ? null : dr["Przeznaczenie"].ToString();
            // The first character of the stored text becomes the char; an empty non-null value
            // throws IndexOutOfRangeException.
            w.kierunekWniosku = dr.IsNull("KierunekWniosku") ? (char?)null : dr["KierunekWniosku"].ToString()[0];
            w.wniosekXML = dr.IsNull("WniosekXML") ? null : dr["WniosekXML"].ToString();
            w.czyAkceptacja = dr.IsNull("CzyAkceptacja") ? (bool?)null : Convert.ToBoolean(dr["CzyAkceptacja"]);
            w.dataCzasDecyzji = dr.IsNull("DataCzasDecyzji") ? (DateTime?)null : Convert.ToDateTime(dr["DataCzasDecyzji"]);
            w.idOperDecyzja = dr.IsNull("IdOperDecyzja") ? null : dr["IdOperDecyzja"].ToString();
            return w;
        }
        #endregion

        #region Interfejs IKlasaDziedzinowa
        /// <summary>
        /// The interface members return fixed values: null, false and empty strings.
        /// </summary>
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
        public bool I_SprawdzPoprawnosc(string klucz) { return false; }
        public string I_PobierzOpis(string klucz) { return ""; }
        public string I_DajKlucz() { return ""; }
        #endregion
    }
}
