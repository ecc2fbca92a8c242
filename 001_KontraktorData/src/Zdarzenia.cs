/*
 * Maps rows of the Zdarzenia table to objects and back, and runs the queries that read and change
 * them. Every method uses the static database handle set through SetBaza, so SetBaza must be
 * called before any query runs. Read methods fill a DataSet supplied by the caller under a given
 * table name and return that same DataSet. DajObiekt and DataRow2Zdarzenia turn one row into an
 * instance. Write methods send the instance's public fields as parameters and choose their scope
 * by which of the key columns ID, IDOsoby and NumKol they match.
 */
using System;
using Infra.Bazy;
using System.Data;
using Infra.Standardy;
using Infra.Bezpieczenstwo;
using Infra.Formy;

namespace Kontraktor.Data
{
    /// <summary>
    /// Zdarzenia: jeden wiersz na zdarzenie, osobę i numer kolumny (kolejny termin serii, 0 dla zdarzenia pojedynczego).
    /// Zdarzenia grupowe i seryjne mają jedno wspólne ID.
    /// </summary>
    [InitUpr]
    [InitDb]
    public class Zdarzenia : IKlasaDziedzinowa
    {
        #region Statyczne pola pomocnicze
        /// <summary>
        /// Shared by all instances and static methods. It stays null until SetBaza is called, and
        /// any query run before then fails when it dereferences this field.
        /// </summary>
        private static DostepBd baza;
        /// <summary>
        /// Only stored by SetUprawnienia. No method in this class reads it.
        /// </summary>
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
        public string iDOsoby;
        public int? numKol;
        public string iDRodzZdarz;
        public string trener;
        public bool? seryjne;
        public DateTime? godzinaOd;
        public DateTime? godzinaDo;
        public string miejsce;
        public string opis;
        public decimal? koszt;
        public string zlecenie;
        public DateTime? data;
        public string idGrupy;
        public bool? obecnosc;
        public DateTime? dataCzasZmiany;
        #endregion

        #region Konstruktor
        /// <summary>
        /// The parameters and assignments follow the column order of Kolumny, which is also the
        /// order in which Dopisz binds its values.
        /// </summary>
        public Zdarzenia(string iD, string iDOsoby, int? numKol, string iDRodzZdarz, string trener, bool? seryjne, DateTime? godzinaOd,
            DateTime? godzinaDo, string miejsce, string opis, decimal? koszt, string zlecenie, DateTime? data, string idGrupy,
            bool? obecnosc, DateTime? dataCzasZmiany)
        {
            this.iD = iD;
            this.iDOsoby = iDOsoby;
            this.numKol = numKol;
            this.iDRodzZdarz = iDRodzZdarz;
            this.trener = trener;
            this.seryjne = seryjne;
            this.godzinaOd = godzinaOd;
            this.godzinaDo = godzinaDo;
            this.miejsce = miejsce;
            this.opis = opis;
            this.koszt = koszt;
            this.zlecenie = zlecenie;
            this.data = data;
            this.idGrupy = idGrupy;
            this.obecnosc = obecnosc;
            this.dataCzasZmiany = dataCzasZmiany;
        }

        public Zdarzenia()
        {
        }
        #endregion

        private const string Kolumny = "ID, IDOsoby, NumKol, IDRodzZdarz, Trener, Seryjne, GodzinaOd, GodzinaDo, Miejsce, Opis, Koszt, Zlecenie, Data, IdGrupy, Obecnosc, DataCzasZmiany";

        // Kolumny zdarzenia do podglądu; NumKol jako tekst liczony od 1, pusty dla zdarzenia pojedynczego.
        private const string KolumnyPodgladu =
@"SELECT  Z.ID AS id, Z.IDOsoby AS IdOsoby, Z.IdGrupy, CASE WHEN Z.Seryjne = 1 THEN CAST(Z.NumKol + 1 AS CHAR(10)) ELSE '' END AS NumKol,
        Z.Seryjne, Z.IDRodzZdarz, RZ.Nazwa, Z.Opis, Z.Data, Z.GodzinaOd, Z.GodzinaDo, Z.Miejsce, Z.Trener, Z.Koszt, Z.Obecnosc,
        Z.DataCzasZmiany, O.Imie, O.Nazwisko, O.PESEL, G.Nazwa AS NazwaGrupy
FROM    Zdarzenia Z
INNER JOIN Osoby O ON O.Id = Z.IDOsoby
LEFT OUTER JOIN RodzajeZdarzenia RZ ON RZ.ID = Z.IDRodzZdarz
LEFT OUTER JOIN Grupy G ON G.ID = Z.IdGrupy
";

        #region Metody dostępu do danych (read-only)
        public static Zdarzenia DajObiekt(string iD, string iDOsoby, int? numKol)
        {
            // The lookup uses the full three-part key, so it expects at most one row.
            DataTable dt = baza.PolDajDT_DA("select " + Kolumny + " from Zdarzenia where ID=@0 AND IDOsoby=@1 AND NumKol=@2",
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1,
                (object)iDOsoby ?? DBNull.Value, DbType.AnsiString, iDOsoby?.Length ?? 1,
                (object)numKol ?? DBNull.Value, DbType.Int32, 4);
            Zdarzenia tmp = null;
            // When no row matches, the method returns null. If several rows match, only the first
            // is used.
            if (dt.Rows.Count > 0)
                tmp = DataRow2Zdarzenia(dt.Rows[0]);
            return tmp;
        }

        /// <summary>
        /// Podpowiedzi: tabele "Miejsca" i "Trenerzy" z jedną kolumną Text (wartości już wpisane w zdarzeniach).
        /// </summary>
        public static DataSet DajTrenerowMiejsca(DataSet ds)
        {
            // Null and empty values are filtered out. DISTINCT with ORDER BY gives each name once,
            // in sorted order, for the suggestion lists.
            baza.PolDajDS_DA("SELECT DISTINCT Miejsce AS Text FROM Zdarzenia WHERE Miejsce IS NOT NULL AND Miejsce <> '' ORDER BY Miejsce", "Miejsca", ds);
            baza.PolDajDS_DA("SELECT DISTINCT Trener AS Text FROM Zdarzenia WHERE Trener IS NOT NULL AND Trener <> '' ORDER BY Trener", "Trenerzy", ds);
            return ds;
        }

        public static DataSet DajWszystkoIdZlecenia(DataSet ds, string idZlecenia)
        {
            // Returns the stored rows unchanged, including the NumKol key as stored, so
            // DataRow2Zdarzenia can read them back fully.
            baza.PolDajDS_DA("select " + Kolumny + " from Zdarzenia where Zlecenie=@0", "Zdarzenia", ds,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1);
            return ds;
        }

        /// <summary>
        /// Zdarzenia grupy, po jednym wierszu na zdarzenie i numer kolumny (bez osoby), do skopiowania dla nowego członka grupy.
        /// </summary>
        public static DataSet DajWszystkoIdZleceniaIdGrupy(DataSet ds, string idZlecenia, string idGrupy)
        {
            // GROUP BY ID, NumKol merges the per-person copies of each term. For example, a series
            // of 3 terms with 4 group members gives 12 rows, which become 3 rows here. MIN picks
            // one value from the identical copies, and MAX(DataCzasZmiany) keeps the newest
            // change. IDOsoby and Obecnosc are not returned, so DataRow2Zdarzenia leaves those
            // fields null.
            string q =
@"SELECT  ID, NumKol, MIN(IDRodzZdarz) AS IDRodzZdarz, MIN(Trener) AS Trener, MIN(Seryjne) AS Seryjne, MIN(GodzinaOd) AS GodzinaOd,
        MIN(GodzinaDo) AS GodzinaDo, MIN(Miejsce) AS Miejsce, MIN(Opis) AS Opis, MIN(Koszt) AS Koszt, MIN(Zlecenie) AS Zlecenie,
        MIN(Data) AS Data, MIN(IdGrupy) AS IdGrupy, MAX(DataCzasZmiany) AS DataCzasZmiany
FROM    Zdarzenia
WHERE   Zlecenie = @0 AND IdGrupy = @1
GROUP BY ID, NumKol";
            baza.PolDajDS_DA(q, "Zdarzenia", ds,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1,
                (object)idGrupy ?? DBNull.Value, DbType.AnsiString, idGrupy?.Length ?? 1);
            return ds;
        }

        /// <summary>
        /// Wszystkie zdarzenia zlecenia z nazwą rodzaju i danymi osoby. Zapytanie jest zgodne także z bazą demonstracyjną.
        /// </summary>
        public static DataSet DajZdarzenia(DataSet ds, string tabela, string idZlecenia, bool trybDemo)
        {
            // The INNER JOIN on Osoby drops events whose person row is missing. The LEFT joins
            // keep events that have no kind or group, with Nazwa or NazwaGrupy null. In the
            // KolumnyPodgladu rows, NumKol is display text: a series term stored as 2 is shown as
            // '3', and a single event shows ''. These rows therefore cannot supply the key for
            // DajObiekt or the update methods.
            baza.PolDajDS_DA(KolumnyPodgladu + "WHERE Z.Zlecenie = @0 ORDER BY Z.Data, O.Nazwisko, O.Imie", tabela, ds,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1);
            return ds;
        }

        public static DataSet DajZdarzeniaOsoby(DataSet ds, string tabela, string idOsoby, string idZlecenia, bool trybDemo)
        {
            // Same columns as DajZdarzenia, limited to one person in one order and sorted only by
            // date.
            baza.PolDajDS_DA(KolumnyPodgladu + "WHERE Z.IDOsoby = @0 AND Z.Zlecenie = @1 ORDER BY Z.Data", tabela, ds,
                (object)idOsoby ?? DBNull.Value, DbType.AnsiString, idOsoby?.Length ?? 1,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1);
            return ds;
        }

        public static DataSet DajZdarzeniaOsobyDoWydruku(DataSet ds, string tabela, string idOsoby, string idZlecenia)
        {
            // An empty condition returns all of the person's events in the order.
            return DajZdarzeniaOsobyDoWydruku(ds, tabela, idOsoby, idZlecenia, "");
        }

        /// <summary>
        /// Tylko zdarzenia, do których doszło (z obecnością osoby).
        /// </summary>
        public static DataSet DajZdarzeniaOsobyDoKtorychDoszloDoWydruku(DataSet ds, string tabela, string idOsoby, string idZlecenia)
        {
            // The condition starts with a space because it is appended directly after "@1" in the
            // query text.
            return DajZdarzeniaOsobyDoWydruku(ds, tabela, idOsoby, idZlecenia, " AND Z.Obecnosc = 1");
        }

        /// <summary>
        /// The condition text is pasted into the SQL unparameterised. Both callers pass fixed
        /// literals.
        /// </summary>
        private static DataSet DajZdarzeniaOsobyDoWydruku(DataSet ds, string tabela, string idOsoby, string idZlecenia, string warunek)
        {
            string q =
@"SELECT  Z.ID, Z.IDOsoby, Z.NumKol, Z.IDRodzZdarz, Z.Trener, Z.Seryjne, Z.GodzinaOd, Z.GodzinaDo, Z.Miejsce, Z.Opis, Z.Koszt,
        Z.Zlecenie, Z.Data, Z.IdGrupy, Z.Obecnosc, Z.DataCzasZmiany, RZ.Nazwa AS NazwaRZ
FROM    Zdarzenia Z
LEFT OUTER JOIN RodzajeZdarzenia RZ ON RZ.ID = Z.IDRodzZdarz
WHERE   Z.IDOsoby = @0 AND Z.Zlecenie = @1" + warunek + @"
ORDER BY Z.Data";
            baza.PolDajDS_DA(q, tabela, ds,
                (object)idOsoby ?? DBNull.Value, DbType.AnsiString, idOsoby?.Length ?? 1,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1);
            return ds;
        }

        /// <summary>
        /// Dopisuje do tabeli po jednym wierszu na zdarzenie osoby i każdą jego wartość (zdarzenie bez wartości daje jeden wiersz).
        /// </summary>
        public static DataSet DajZdarzeniaOsobyDoWydruku2(DataSet ds, string tabela, string idOsoby, string idZlecenia, bool tylkoZObecnoscia)
        {
            // ZdarzeniaWartosci is joined on all three key columns, so values recorded for one
            // term or person do not show up under another. An event with two values gives two
            // rows. An event with no values gives one row, with NazwaWartosci, TypDanychWartosci
            // and Wartosc null. Rows are ordered by date, then by value name.
            string q =
@"SELECT  Z.IDOsoby, Z.ID AS IDZdarzenia, Z.NumKol, O.Nazwisko, O.Imie, O.PESEL, Z.Data, Z.GodzinaOd, Z.GodzinaDo, Z.Miejsce, Z.Trener,
        Z.Obecnosc, Z.Opis, RZ.Nazwa AS NazwaRZ, RZS.Nazwa AS NazwaWartosci, RZS.TypDanych AS TypDanychWartosci, ZW.Wartosc
FROM    Zdarzenia Z
INNER JOIN Osoby O ON O.Id = Z.IDOsoby
LEFT OUTER JOIN RodzajeZdarzenia RZ ON RZ.ID = Z.IDRodzZdarz
LEFT OUTER JOIN ZdarzeniaWartosci ZW ON ZW.IDZdarzenia = Z.ID AND ZW.IDOsoby = Z.IDOsoby AND ZW.NumKol = Z.NumKol
LEFT OUTER JOIN RodzajeZdarzeniaSzczegoly RZS ON RZS.ID = ZW.IDRodzajuZdarzeniaSzczegoly AND RZS.IDRodzajuZdarzenia = ZW.IDRodzajuZdarzenia
WHERE   Z.IDOsoby = @0 AND Z.Zlecenie = @1" + (tylkoZObecnoscia ? " AND Z.Obecnosc = 1" : "") + @"
ORDER BY Z.Data, RZS.Nazwa";
            baza.PolDajDS_DA(q, tabela, ds,
                (object)idOsoby ?? DBNull.Value, DbType.AnsiString, idOsoby?.Length ?? 1,
                (object)idZlecenia ?? DBNull.Value, DbType.AnsiString, idZlecenia?.Length ?? 1);
            return ds;
        }
        #endregion

        #region Metody modyfikujące
        public bool Dopisz()
        {
            // Null values become DBNull, except Seryjne and Obecnosc, which are stored as false.
            // Identifier columns are sent as AnsiString, while Trener, Miejsce and Opis use
            // String. DataCzasZmiany is written exactly as the caller set it and is not stamped
            // here.
            baza.PolBezW("insert into Zdarzenia(" + Kolumny + ") values (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15)",
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1,
                (object)iDOsoby ?? DBNull.Value, DbType.AnsiString, iDOsoby?.Length ?? 1,
                (object)numKol ?? DBNull.Value, DbType.Int32, 4,
                (object)iDRodzZdarz ?? DBNull.Value, DbType.AnsiString, iDRodzZdarz?.Length ?? 1,
                (object)trener ?? DBNull.Value, DbType.String, trener?.Length ?? 1,
                (object)seryjne ?? false, DbType.Boolean, 1,
                (object)godzinaOd ?? DBNull.Value, DbType.DateTime, 8,
                (object)godzinaDo ?? DBNull.Value, DbType.DateTime, 8,
                (object)miejsce ?? DBNull.Value, DbType.String, miejsce?.Length ?? 1,
                (object)opis ?? DBNull.Value, DbType.String, opis?.Length ?? 1,
                (object)koszt ?? DBNull.Value, DbType.Decimal, 8,
                (object)zlecenie ?? DBNull.Value, DbType.AnsiString, zlecenie?.Length ?? 1,
                (object)data ?? DBNull.Value, DbType.DateTime, 8,
                (object)idGrupy ?? DBNull.Value, DbType.AnsiString, idGrupy?.Length ?? 1,
                (object)obecnosc ?? false, DbType.Boolean, 1,
                (object)dataCzasZmiany ?? DBNull.Value, DbType.DateTime, 8);
            // The result is true whenever PolBezW returns, so it carries no outcome of the insert.
            return true;
        }

        /// <summary>
        /// Zmiana jednego wystąpienia zdarzenia (osoba, numer kolumny).
        /// </summary>
        public bool ModyfikujJedno()
        {
            // The timestamp is set on the object before the update, so the object and the row hold
            // the same value afterwards.
            dataCzasZmiany = DateTime.Now;
            // Only the date, hours, cost, place, description and trainer change. Kind, series
            // flag, attendance, order and group keep their stored values.
            baza.PolBezW("update Zdarzenia set Data=@0, GodzinaOd=@1, GodzinaDo=@2, Koszt=@3, Miejsce=@4, Opis=@5, Trener=@6, DataCzasZmiany=@7 " +
                "where ID=@8 AND IDOsoby=@9 AND NumKol=@10",
                (object)data ?? DBNull.Value, DbType.DateTime, 8,
                (object)godzinaOd ?? DBNull.Value, DbType.DateTime, 8,
                (object)godzinaDo ?? DBNull.Value, DbType.DateTime, 8,
                (object)koszt ?? DBNull.Value, DbType.Decimal, 8,
                (object)miejsce ?? DBNull.Value, DbType.String, miejsce?.Length ?? 1,
                (object)opis ?? DBNull.Value, DbType.String, opis?.Length ?? 1,
                (object)trener ?? DBNull.Value, DbType.String, trener?.Length ?? 1,
                dataCzasZmiany, DbType.DateTime, 8,
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1,
                (object)iDOsoby ?? DBNull.Value, DbType.AnsiString, iDOsoby?.Length ?? 1,
                (object)numKol ?? DBNull.Value, DbType.Int32, 4);
            return true;
        }

        /// <summary>
        /// Zmiana całej serii / zdarzenia grupowego (wszystkie osoby i terminy o tym ID); daty terminów zostają.
        /// </summary>
        public bool ModyfikujWiele()
        {
            dataCzasZmiany = DateTime.Now;
            // Matching on ID alone updates every person and every term of the event. For example,
            // a series of 3 terms with 4 members updates 12 rows with the same hours, cost, place,
            // description and trainer. Data is not set, so each term keeps its own date.
            baza.PolBezW("update Zdarzenia set GodzinaOd=@0, GodzinaDo=@1, Koszt=@2, Miejsce=@3, Opis=@4, Trener=@5, DataCzasZmiany=@6 where ID=@7",
                (object)godzinaOd ?? DBNull.Value, DbType.DateTime, 8,
                (object)godzinaDo ?? DBNull.Value, DbType.DateTime, 8,
                (object)koszt ?? DBNull.Value, DbType.Decimal, 8,
                (object)miejsce ?? DBNull.Value, DbType.String, miejsce?.Length ?? 1,
                (object)opis ?? DBNull.Value, DbType.String, opis?.Length ?? 1,
                (object)trener ?? DBNull.Value, DbType.String, trener?.Length ?? 1,
                dataCzasZmiany, DbType.DateTime, 8,
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1);
            return true;
        }

        /// <summary>
        /// Zapis obecności osoby na jednym wystąpieniu zdarzenia (osoba, numer kolumny).
        /// </summary>
        public bool ZapiszObecnosc()
        {
            dataCzasZmiany = DateTime.Now;
            // A null obecnosc is stored as false. Only the row with this exact key changes.
            baza.PolBezW("update Zdarzenia set Obecnosc=@0, DataCzasZmiany=@1 where ID=@2 AND IDOsoby=@3 AND NumKol=@4",
                (object)obecnosc ?? false, DbType.Boolean, 1,
                dataCzasZmiany, DbType.DateTime, 8,
                (object)iD ?? DBNull.Value, DbType.AnsiString, iD?.Length ?? 1,
                (object)iDOsoby ?? DBNull.Value, DbType.AnsiString, iDOsoby?.Length ?? 1,
                (object)numKol ?? DBNull.Value, DbType.Int32, 4);
            return true;
        }

        /// <summary>
        /// Osoba przestaje należeć do grupy: jej zdarzenia w zleceniu tracą powiązanie z grupą.
        /// </summary>
        public static void UsunGrupeZeZdarzen(string idZlecenia, string idOsoby)
        {
            // A null argument throws on .Length before any query runs. The rows stay in place and
            // only their link to the group is cleared, for every event of that person in the
            // order.
            baza.PolBezW("UPDATE Zdarzenia SET IdGrupy = NULL WHERE Zlecenie = @0 AND IDOsoby = @1",
                idZlecenia, DbType.AnsiString, idZlecenia.Length, idOsoby, DbType.AnsiString, idOsoby.Length);
        }

        public static void UsunGrupy(string idZdarzenia)
        {
            // Removes every row with this ID: all persons and all terms of a group or series
            // event.
            baza.PolBezW("DELETE FROM Zdarzenia WHERE ID = @0", idZdarzenia, DbType.AnsiString, idZdarzenia.Length);
        }

        public static void UsunOsoby(string idOsoby, string idZdarzenia)
        {
            // Removes all terms of this event for one person and leaves the other participants'
            // rows.
            baza.PolBezW("DELETE FROM Zdarzenia WHERE ID = @0 AND IDOsoby = @1",
                idZdarzenia, DbType.AnsiString, idZdarzenia.Length, idOsoby, DbType.AnsiString, idOsoby.Length);
        }

        public static void UsunWszystkoDlaZlecenia(string idZlecenia)
        {
            // Deletes every event row of the order, for all persons and all events.
            baza.PolBezW("DELETE FROM Zdarzenia WHERE Zlecenie = @0", idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }
        #endregion

        #region Inne metody
        /// <summary>
        /// Accepts rows from any query in this class.
        /// </summary>
        public static Zdarzenia DataRow2Zdarzenia(DataRow dr)
        {
            try
            {
                Zdarzenia ret = new Zdarzenia();
                // Each column is read in its own try block. A missing column, such as IDOsoby in
                // the grouped query, or a failed conversion leaves that one field null while the
                // others are still filled.
                try { ret.iD = dr.IsNull("ID") ? null : dr["ID"].ToString(); } catch { }
                try { ret.iDOsoby = dr.IsNull("IDOsoby") ? null : dr["IDOsoby"].ToString(); } catch { }
                // Convert.ToInt32 on the padded display text from KolumnyPodgladu parses '3' to 3.
                // The empty text throws, the exception is caught, and numKol is left null.
                try { ret.numKol = dr.IsNull("NumKol") ? (int?)null : Convert.ToInt32(dr["NumKol"]); } catch { }
                try { ret.iDRodzZdarz = dr.IsNull("IDRodzZdarz") ? null : dr["IDRodzZdarz"].ToString(); } catch { }
                try { ret.trener = dr.IsNull("Trener") ? null : dr["Trener"].ToString(); } catch { }
                try { ret.seryjne = dr.IsNull("Seryjne") ? (bool?)null : Convert.ToBoolean(dr["Seryjne"]); } catch { }
                try { ret.godzinaOd = dr.IsNull("GodzinaOd") ? (DateTime?)null : Convert.ToDateTime(dr["GodzinaOd"]); } catch { }
                try { ret.godzinaDo = dr.IsNull("GodzinaDo") ? (DateTime?)null : Convert.ToDateTime(dr["GodzinaDo"]); } catch { }
                try { ret.miejsce = dr.IsNull("Miejsce") ? null : dr["Miejsce"].ToString(); } catch { }
                try { ret.opis = dr.IsNull("Opis") ? null : dr["Opis"].ToString(); } catch { }
                try { ret.koszt = dr.IsNull("Koszt") ? (decimal?)null : Convert.ToDecimal(dr["Koszt"]); } catch { }
                try { ret.zlecenie = dr.IsNull("Zlecenie") ? null : dr["Zlecenie"].ToString(); } catch { }
                try { ret.data = dr.IsNull("Data") ? (DateTime?)null : Convert.ToDateTime(dr["Data"]); } catch { }
                try { ret.idGrupy = dr.IsNull("IdGrupy") ? null : dr["IdGrupy"].ToString(); } catch { }
                try { ret.obecnosc = dr.IsNull("Obecnosc") ? (bool?)null : Convert.ToBoolean(dr["Obecnosc"]); } catch { }
                try { ret.dataCzasZmiany = dr.IsNull("DataCzasZmiany") ? (DateTime?)null : Convert.ToDateTime(dr["DataCzasZmiany"]); } catch { }
                return ret;
            }
            catch
            {
                // Reached only if creating the object itself fails. Failures on individual columns
                // never get here.
                return null;
            }
        }
        #endregion

        #region Interfejs IKlasaDziedzinowa
        /// <summary>
        /// These interface members return fixed values and do no lookup or validation.
        /// </summary>
        public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
        public bool I_SprawdzPoprawnosc(string klucz) { return false; }
        public string I_PobierzOpis(string klucz) { return ""; }
        public string I_DajKlucz() { return ""; }
        #endregion
    }
}
