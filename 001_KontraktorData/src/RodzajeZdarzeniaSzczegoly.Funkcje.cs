using System;
using System.Linq;
using System.Data;
using Infra.Bazy;

namespace Kontraktor.Data
{
    partial class RodzajeZdarzeniaSzczegoly
    {
        /// <summary>
        /// Pobiera informacje szczegółowe o wszystkich rodzajach zdarzeń dla obiektu o danym ID (np. sprawdza co trzeba wpisać przy okazji zdarzenia 'awaria koparki' i tym podobne).
        /// </summary>
        /// <param name="idZlecenia">ID obiektu dla którego mają zostać wczytane szczegóły.</param>
        public static DataSet DajWszystkoZeZlecenia(DataSet ds, string idZlecenia)
        {
            // Only detail rows whose event kind belongs to the given job are returned, sorted by
            // name so the list keeps a stable order on screen.
            const string zapytanie = @"select szczeg.iD, szczeg.iDRodzajuZdarzenia, szczeg.typDanych, szczeg.nazwa 
from RodzajeZdarzeniaSzczegoly szczeg
INNER JOIN RodzajeZdarzenia rodz
	ON rodz.id = szczeg.idRodzajuZdarzenia
WHERE	rodz.IDZlecenia = @0
ORDER BY szczeg.Nazwa";
            // A null job ID is sent as DBNull with size 1, so the filter matches no rows and the
            // table comes back empty rather than throwing.
            baza.PolDajDS_DA(zapytanie, "RodzajeZdarzeniaSzczegoly", ds, idZlecenia != null ? (object)idZlecenia : DBNull.Value, DbType.AnsiString, idZlecenia == null ? 1 : idZlecenia.Length);

            // The key is set after the fill because the named table only exists once the query has
            // created it; ID alone is not treated as unique, only the pair with the event kind.
            ds.Tables["RodzajeZdarzeniaSzczegoly"].PrimaryKey = new DataColumn[]
            {
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["ID"],
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["IDRodzajuZdarzenia"],
            };

            return ds;
        }

        /// <summary>
        /// Pobiera informacje szczegółowe o wszystkich rodzajach zdarzeń dla obiektu o danym ID (np. sprawdza co trzeba wpisać przy okazji zdarzenia 'awaria koparki' i tym podobne).
        /// </summary>
        /// <param name="id">ID obiektu dla którego mają zostać wczytane szczegóły.</param>
        public static DataSet DajWszystko(DataSet ds, string id)
        {
            // The parameter goes as DbType.String here while the other queries use AnsiString; a
            // null id throws on id.Length before the query runs.
            baza.PolDajDS_DA("select iD, iDRodzajuZdarzenia, typDanych, nazwa from RodzajeZdarzeniaSzczegoly where iDRodzajuZdarzenia=@0", "RodzajeZdarzeniaSzczegoly", ds, id, DbType.String, id.Length);

            ds.Tables["RodzajeZdarzeniaSzczegoly"].PrimaryKey = new DataColumn[]
            {
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["ID"],
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["IDRodzajuZdarzenia"],
            };

            return ds;
        }

        /// <summary>
        /// Pobiera informacje szczegółowe o wszystkich rodzajach zdarzeń dla obiektu o danym ID (np. sprawdza co trzeba wpisać przy okazji zdarzenia 'awaria koparki' i tym podobne). Dodatkowo tworzy przy okazji kolumnę Wartosc.
        /// </summary>
        /// <param name="id">ID obiektu dla którego mają zostać wczytane szczegóły.</param>
        public static DataSet DajWszystkoWartosc(DataSet ds, string id)
        {
            // The empty Wartosc column exists only in the loaded table, so the caller can type a
            // value for each detail field; Dopisz and Modyfikuj never write it back.
            baza.PolDajDS_DA("select iD, iDRodzajuZdarzenia, typDanych, nazwa, '' Wartosc from RodzajeZdarzeniaSzczegoly where iDRodzajuZdarzenia=@0", "RodzajeZdarzeniaSzczegoly", ds, id, DbType.String, id.Length);

            ds.Tables["RodzajeZdarzeniaSzczegoly"].PrimaryKey = new DataColumn[]
            {
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["ID"],
                ds.Tables["RodzajeZdarzeniaSzczegoly"].Columns["IDRodzajuZdarzenia"],
            };

            return ds;
        }

        /// <summary>
        /// Usuwa informacje szczegółowe o wszystkich rodzajach zdarzeń dla obiektu o danym ID (np. sprawdza co trzeba wpisać przy okazji zdarzenia 'awaria koparki' i tym podobne).
        /// </summary>
        /// <param name="id">ID obiektu dla którego mają zostać usunięte szczegóły.</param>
        public static bool Usun(string id)
        {
            // Removes every detail of one event kind and always reports true; failures surface
            // only as exceptions from the database layer.
            baza.PolBezW("delete from RodzajeZdarzeniaSzczegoly where IDRodzajuZdarzenia=@0 ", id != null ? (object)id : DBNull.Value, DbType.AnsiString, id == null ? 1 : id.Length);
            return true;
        }

        /// <summary>
        /// Usuwa z powązanej bazy danych wszystkie rekordy z tej encji, które są przypisane do zdarzenia o podanym ID.
        /// </summary>
        public static void UsunWszystkoDlaRodzaju(string idRodzaju)
        {
            string zapytanie =
            @"DELETE
FROM RodzajeZdarzeniaSzczegoly
WHERE	IDRodzajuZdarzenia = @0";
            // Unlike Usun(string), a null idRodzaju is not mapped to DBNull and throws on Length.
            baza.PolBezW(zapytanie, idRodzaju, DbType.AnsiString, idRodzaju.Length);
        }

        /// <summary>
        /// Usuwa z powązanej bazy danych wszystkie rekordy z tej encji, które są przypisane do podanego zlecenia.
        /// </summary>
        public static void UsunWszystkoDlaZlecenia(string idZlecenia)
        {
            string zapytanie =
            @"DELETE	Szczegoly
FROM	RodzajeZdarzeniaSzczegoly Szczegoly
INNER JOIN	RodzajeZdarzenia Rodzaje
	ON	Szczegoly.IDRodzajuZdarzenia = Rodzaje.ID
WHERE	Rodzaje.IDZlecenia = @0";
            // The join limits the delete to details of event kinds tied to this job; the event
            // kinds themselves stay.
            baza.PolBezW(zapytanie, idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }
    }
}
