/*
 * Coordinates event records for an order, linking a typed event DataSet with static data-access
 * classes. Both constructors hand one shared DostepBd handle to those classes, so later calls on
 * them all use that database. The read methods clear a table in the caller's DataSet, let a data
 * class refill it, and return the same instance. Zapisz, Modyfikuj and Usun each open a connection
 * and transaction on that handle. They commit on success; on any exception they roll back, close
 * the connection and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kontraktor.Logika.Dokumenty;
using Infra.Bazy;
using System.Linq;
using Kontraktor.Data;

namespace Kontraktor.Logika.Zdarzenia
{
    using Grupy = Kontraktor.Data.Grupy;
    using Osoby = Kontraktor.Data.Osoby;
    using RodzajeZdarzenia = Kontraktor.Data.RodzajeZdarzenia;
    public class CntrlZdarzenia
    {
        /// <summary>
        /// Shared with the static data classes through SetBaza; it stays null when the first
        /// constructor gets a null connection string.
        /// </summary>
        private readonly DostepBd baza;
        private readonly string connectionString;
        public CntrlZdarzenia(string connectionString)
        {
            this.connectionString = connectionString;
            // With a null connection string nothing is created or registered, so later database
            // calls through this instance have no handle.
            if (connectionString != null)
            {
                baza = FabrykaDostepu.DajDostepBd(connectionString);
                RodzajeZdarzenia.SetBaza(baza);
                RodzajeZdarzeniaSzczegoly.SetBaza(baza);
                Data.Zdarzenia.SetBaza(baza);
                Grupy.SetBaza(baza);
                global::Kontraktor.Data.ZdarzeniaWartosci.SetBaza(baza);
            }
        }

        public CntrlZdarzenia(DostepBd baza)
        {
            // An injected handle has no known connection string, so GetConnectionString returns an
            // empty string here.
            connectionString = "";
            this.baza = baza;
            RodzajeZdarzenia.SetBaza(baza);
            RodzajeZdarzeniaSzczegoly.SetBaza(baza);
            Data.Zdarzenia.SetBaza(baza);
            Grupy.SetBaza(baza);
            global::Kontraktor.Data.ZdarzeniaWartosci.SetBaza(baza);
        }

        public DostepBd DajBaze()
        {
            return baza;
        }

        public DSRejestracjaZdarzen GetOsoby(DSRejestracjaZdarzen ds, string idZlecenia)
        {
            // Clearing first stops rows from an earlier order from mixing with the new ones.
            ds.Osoby.Clear();
            Osoby.DajOsobyZeZleceniaImieNazwiskoPeselIDOpis(baza, idZlecenia, ds);
            return ds;
        }

        public DSRejestracjaZdarzen GetPodpowiedzi(DSRejestracjaZdarzen ds)
        {
            ds.Miejsca.Clear();
            ds.Trenerzy.Clear();
            Data.Zdarzenia.DajTrenerowMiejsca(ds);
            return ds;
        }

        public DSRejestracjaZdarzen GetGrupy(DSRejestracjaZdarzen ds, string idzlec)
        {
            ds.Grupy.Clear();
            Grupy.DajWszystkoZeZlecenia(ds, idzlec);
            return ds;
        }

        public string GetConnectionString()
        {
            return connectionString;
        }

        public DSRejestracjaZdarzen GetRodzaje(DSRejestracjaZdarzen ds, string idZlecenia)
        {
            ds.RodzajeZdarzenia.Clear();
            RodzajeZdarzenia.DajWszystko(ds, idZlecenia);
            return ds;
        }

        public DSRejestracjaZdarzen GetRodzajeSzczegoly( DSRejestracjaZdarzen ds, string id)
        {
            ds.RodzajeZdarzeniaSzczegoly.Clear();
            RodzajeZdarzeniaSzczegoly.DajWszystkoWartosc(ds, id);
            return ds;
        }

        public void Zapisz(Data.Zdarzenia zdarzenie, DSRejestracjaZdarzen ds)
        {
            // One identifier is shared by every event row built in this call; rows differ by
            // person and by numKol.
            Guid id = Guid.NewGuid();
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {
                List<Data.Zdarzenia> zbiorZdarzen = new List<Data.Zdarzenia>();
                List<ZdarzeniaWartosci> zbiorWartosci = new List<ZdarzeniaWartosci>();
                // A non-empty idGrupy expands the event to every member of the group; otherwise
                // only zdarzenie.iDOsoby is used.
                if (zdarzenie.idGrupy != null && zdarzenie.idGrupy != "")
                {
                    // This reuses and overwrites the caller's Osoby table with the group members.
                    ds.Osoby.Clear();
                    Osoby.DajOsobyZGrupy(baza, zdarzenie.idGrupy, ds, ds.Osoby.TableName);
                    foreach (DSRejestracjaZdarzen.OsobyRow osoba in ds.Osoby.Rows)
                    {
                        // seryjne is read through .Value, so it must hold a value whenever this
                        // line is reached.
                        if (zdarzenie.seryjne.Value)
                        {
                            // Each row of ds.Daty gives one occurrence, and its index becomes
                            // numKol. For example, 3 members and 4 dates give 12 events, with
                            // numKol 0 to 3 for each member.
                            for (int i = 0; i < ds.Daty.Rows.Count; i++)
                            {
                                var r = ds.Daty[i];
                                var z = new Data.Zdarzenia(id.ToString(), osoba.ID, i, zdarzenie.iDRodzZdarz, zdarzenie.trener, 
                                    zdarzenie.seryjne, zdarzenie.godzinaOd,zdarzenie.godzinaDo, zdarzenie.miejsce, zdarzenie.opis, zdarzenie.koszt,
                                    zdarzenie.zlecenie, r.Data, zdarzenie.idGrupy, zdarzenie.obecnosc, DateTime.Now);
                                zbiorZdarzen.Add(z);
                            }
                        }
                        else
                        {
                            // A non-serial group event gives one row per member, with numKol 0 and
                            // the date from zdarzenie.
                            var z = new Data.Zdarzenia(id.ToString(), osoba.ID, 0, zdarzenie.iDRodzZdarz, zdarzenie.trener, zdarzenie.seryjne,
                                zdarzenie.godzinaOd, zdarzenie.godzinaDo, zdarzenie.miejsce, zdarzenie.opis, zdarzenie.koszt,
                                zdarzenie.zlecenie, zdarzenie.data, zdarzenie.idGrupy, zdarzenie.obecnosc, DateTime.Now);
                            zbiorZdarzen.Add(z);
                        }

                    }
                }
                else
                {


                    if (zdarzenie.seryjne.Value)
                    {
                        for (int i = 0; i < ds.Daty.Rows.Count; i++)
                        {
                            var r = ds.Daty[i];
                            var z = new Data.Zdarzenia(id.ToString(), zdarzenie.iDOsoby, i, zdarzenie.iDRodzZdarz, zdarzenie.trener, zdarzenie.seryjne,
                                zdarzenie.godzinaOd, zdarzenie.godzinaDo, zdarzenie.miejsce, zdarzenie.opis, zdarzenie.koszt,
                                zdarzenie.zlecenie, r.Data, null, zdarzenie.obecnosc, DateTime.Now);
                            zbiorZdarzen.Add(z);
                        }
                    }
                    else
                    {
                        // A single non-serial event is stored as the passed object itself, so it
                        // keeps its own iD rather than the new Guid, and its group link is
                        // dropped.
                        zdarzenie.idGrupy = null;
                        zbiorZdarzen.Add(zdarzenie);
                    }
                }

                // Every event receives one value row per detail row, each with a new identifier.
                // For example, 12 events and 2 details give 24 value rows, keyed by the event's
                // iD, person, numKol and kind.
                foreach (var z in zbiorZdarzen)
                {
                    foreach (DSRejestracjaZdarzen.RodzajeZdarzeniaSzczegolyRow row in ds.RodzajeZdarzeniaSzczegoly.Rows)
                    {
                        Guid id2 = Guid.NewGuid();
                        var zw = new ZdarzeniaWartosci(id2.ToString(), z.iD, z.iDOsoby, z.numKol, z.iDRodzZdarz, row.ID, row.Wartosc);
                        zbiorWartosci.Add(zw);
                    }
                }

                // All rows are built in memory before anything is written, so an exception while
                // building leaves the database untouched. All events are inserted before any value
                // row.
                foreach (var z in zbiorZdarzen)
                {
                    z.Dopisz();
                }

                foreach (var wartosc in zbiorWartosci)
                {
                    wartosc.Dopisz();
                }

            }
            catch (Exception ex)
            {
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
            }
            // The commit happens only after the try block finishes without an exception.
            baza.ZamknijTransakcje(true);
            baza.ZamknijPolaczenie();
        }

        public void Modyfikuj(Data.Zdarzenia zdarzenie, DSRejestracjaZdarzen ds, bool seria)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {
                // seria selects ModyfikujWiele on the event and its values; otherwise
                // ModyfikujJedno is used. What each one covers is decided in the data classes.
                if (seria)
                {
                    zdarzenie.ModyfikujWiele();
                }
                else
                {
                    zdarzenie.ModyfikujJedno();
                }

                foreach (DSRejestracjaZdarzen.RodzajeZdarzeniaSzczegolyRow row in ds.RodzajeZdarzeniaSzczegoly.Rows)
                {
                    // The existing value object is looked up by event, person, numKol, kind and
                    // detail id.
                    var zw = ZdarzeniaWartosci.DajObiekt(zdarzenie.iD, zdarzenie.iDOsoby, zdarzenie.numKol,
                        row.IDRodzajuZdarzenia, row.ID);
                    // Detail rows with a null Wartosc are skipped, so the stored value for them
                    // stays as it was.
                    if (!row.IsWartoscNull())
                    {
                        zw.wartosc = row.Wartosc;
                        if (seria)
                        {
                            zw.ModyfikujWiele();
                        }
                        else
                        {
                            zw.ModyfikujJedno();
                        }
                    }
                }

                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception ex)
            {
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
            }
        }

        // zwraca interesujące informacje dla jednej osoby
        public DataSet DajZdarzeniaOsoby(DataSet ds, string idOsoby, string idZlecenia, string tabela, bool trybDemo)
        {
            return Data.Zdarzenia.DajZdarzeniaOsoby(ds, tabela, idOsoby,idZlecenia,trybDemo);
        }

        public DataSet DajZdarzenia(DataSet ds, string idZlecenia, string tabela, bool trybDemo)
        {
            return Data.Zdarzenia.DajZdarzenia(ds, tabela, idZlecenia, trybDemo);
        }

        public DataSet DajZdarzeniaPodglad(DataSet ds, string idZlecenia, string tabela, bool trybDemo)
        {
            // Persons, groups and event kinds for the order are loaded into the same DataSet
            // before the events. The returned set therefore carries those tables beside the
            // events.
            Osoby.DajOsobyZeZlecenia(baza, idZlecenia, ds);
            Grupy.DajWszystkoZeZlecenia(ds, idZlecenia);
            RodzajeZdarzenia.DajWszystko(ds, idZlecenia);
            return Data.Zdarzenia.DajZdarzenia(ds, tabela, idZlecenia, trybDemo);

        }

        public DataSet DajSzczegolyZdarzeniaOsoby(DataSet ds, string idOsoby,
            string idZdarzenia, int nrKol, string tabela)
        {
            return global::Kontraktor.Data.ZdarzeniaWartosci.DajSzczegolyZdarzenia(ds, idZdarzenia, 
                idOsoby, nrKol, tabela);
        }


        public void Usun(string idOsoby, string idZdarzenia, bool grupy, string idZlecenia, bool trybDemo)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {

                // Before any event rows are removed, the documents of the order and person are
                // loaded. Those that belong to this person and event are deleted inside the same
                // transaction.
                DSDokumenty ds = new DSDokumenty();
                CntrlDokumenty c = new CntrlDokumenty(baza);
                c.DajDokumentyOsoby(idZlecenia, idOsoby, ds, trybDemo);
                // The LINQ filter runs over the typed Dokumenty table; matching on both person and
                // event keeps documents of the person's other events.
                var wiersze = from d in ds.Dokumenty
                              where d.IdOsobyZdarzenia == idOsoby && d.IdZdarzenia == idZdarzenia
                              select d;
                foreach (var row in wiersze)
                {
                    c.UsunDokument(row.Id);
                }
                // With grupy set, values and events are removed by event id alone, which covers
                // every person sharing that id. Otherwise only this person's rows go. In both
                // cases values are deleted before their events.
                if (grupy)
                {
                    ZdarzeniaWartosci.UsunZdarzeniaGrupy(idZdarzenia);
                    Data.Zdarzenia.UsunGrupy(idZdarzenia);
                }
                else
                {
                    ZdarzeniaWartosci.UsunZdarzeniaOsoby(idZdarzenia, idOsoby);
                    Data.Zdarzenia.UsunOsoby(idOsoby, idZdarzenia);
                }

                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception ex)
            {
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
            }
        }

        public void DajWszystkoDlaZleceniaEksportZdarzen(DSEksportZdarzen ds, string idZlecenia)
        {
            // Both export tables are cleared before refilling, so repeated calls do not pile up
            // rows.
            ds.ZdarzeniaWartosci.Clear();
            ds.Zdarzenia.Clear();
            global::Kontraktor.Data.ZdarzeniaWartosci.DajWszystkoDlaZlecenia(ds, idZlecenia);
            Data.Zdarzenia.DajWszystkoIdZlecenia(ds, idZlecenia);
        }
    }
}
