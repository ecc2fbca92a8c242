/*
 * Imports person records from an XML document into the database, and lets callers read or delete
 * the stored values. ImportujDane first checks the stored selection method and criteria. It then
 * turns the XML into a Dane object graph and, for each selected person, calls AktualizujDaneOsoby.
 * That method finds or creates the Osoby row, writes an audit entry and deletes the person's
 * earlier values for the institution. It then writes every non-empty field through
 * DodajDaneJezeliSa as a record of value name, row number, value and group. Each repeated section
 * is stored as a count at row 0 plus one row index per element after sorting. The remaining public
 * methods read or delete through DaneOsobySyriusz, and each delete runs in one transaction with
 * its audit entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System;
using Infra.Bazy;
using Infra.Standardy;
using Kontraktor.Data;
using Kontraktor.Data.ImportSyriusz;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.ImportSyriusz;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.KryteriaSelekcjiSyriusz;
using Kontraktor.Logika.Narzedzia;
using Kontraktor.Logika.Osoby;

namespace Kontraktor.Logika
{
    /// <summary>
    /// Each instance works against the single DostepBd held in baza, and every helper controller it
    /// creates per call gets that same object, so their reads and writes share one access object
    /// and its transactions.
    /// </summary>
    public class CntrlImportSyriusz
    {
        /// <summary>
        /// Value name of the row that records when a person's imported data was last refreshed.
        /// AktualizujDaneOsoby writes it for each person it completes, under the group named by
        /// GrupaDanychSystemowych.
        /// </summary>
        public const string IdWartosciDataStanu = "SYSTEM_DATA_STANU";
        /// <summary>
        /// Group of the refresh timestamp row. It is not among the keys returned by
        /// DajObslugiwaneGrupyDanych, so it stays apart from the groups offered there.
        /// </summary>
        public const string GrupaDanychSystemowych = "SYSTEM";
        /// <summary>
        /// Every controller, data call and TransakcjaDostepBd in this class is given this object,
        /// so all work of one instance goes through one database access.
        /// </summary>
        private readonly DostepBd baza;


        /// <summary>
        /// Builds its own access object through FabrykaDostepu. A null connection string skips that
        /// call and leaves baza null, so later methods that touch the database have no access
        /// object to use.
        /// </summary>
        public CntrlImportSyriusz(string connectionString)
        {
            if (connectionString != null)
            {
                this.baza = FabrykaDostepu.DajDostepBd(connectionString);
            }
        }

        /// <summary>
        /// Reuses an access object owned by the caller, so this controller's transactions are
        /// opened on the caller's DostepBd.
        /// </summary>
        public CntrlImportSyriusz(DostepBd baza)
        {
            this.baza = baza;
        }

        /// <summary>
        /// Maps group codes to display labels. The codes equal the last argument that
        /// AktualizujDaneOsoby passes to DodajDaneJezeliSa for each section, so a caller can filter
        /// stored rows by these keys. A new dictionary is built on each call, so changing the
        /// result does not affect later calls.
        /// </summary>
        public Dictionary<string, string> DajObslugiwaneGrupyDanych()
        {
            return new Dictionary<string, string>
                {
                    {"OSOBOWE", "Dane osobowe"},
                    {"OKRESY_ZALICZANE", "Okresy zaliczane"},
                    {"STATUS_OSOBY_BEZROBOTNEJ", "Status osoby bezrobotnej"},
                    {"WIZYTY_PUP", "Wizyty w urzędzie pracy"},
                    {"PROPOZYCJE_PUP", "Propozycje z urzędu pracy"},
                    {"KWALIFIKACJE", "Kwalifikacje"},
                    {"RODZINA", "Członkowie rodziny"},
                    {"DZIALALNOSC", "Prowadzona działalność gospodarcza"},
                    {"KLUBYPRACY", "Kluby pracy"},
                    {"OKRESYNFZ", "Okresy przynależności NFZ"},
                    {"PORADNICTWO_ZAWODOWE", "Poradnictwo zawodowe"},
                    {"SZKOLENIA", "Szkolenia"}
                };
        }

        /// <summary>
        /// Returns how many people were written. IdentyfikacjaWSI returns 0 before the XML is even
        /// read. LISTA_RECZNIE imports only people whose PESEL is in the stored criteria, and
        /// WSZYSTKIE imports everyone in the file. All per-person updates run inside one outer
        /// transaction, and an AnulujException caught below turns the result into 0.
        /// </summary>
        public int ImportujDane(Data.Uzytkownicy zalgowanyUzytkownik, XmlDocument daneXml, IRaportPostepu reporter)
        {
            int iloscZaimportowanych = 0;

            CntrlKryteriaSelekcjiSyriusz cntrlKryteriaSelekcji = new CntrlKryteriaSelekcjiSyriusz(this.baza);
            MetodaSelekcjiOsobEnum metodaSelekcji = cntrlKryteriaSelekcji.DajMetodeSelekcjiOsob();
            if (metodaSelekcji == MetodaSelekcjiOsobEnum.IdentyfikacjaWSI)
            {
                return iloscZaimportowanych;
            }

            DSKryteriaSelekcjiSyriusz kryteriaSelekcji = new DSKryteriaSelekcjiSyriusz();
            // Fills the dataset with every stored criteria row. Only the Pesel column is used, and
            // only for LISTA_RECZNIE.
            cntrlKryteriaSelekcji.DajWszystko(kryteriaSelekcji);
            
            string[] peseleWKryteriach = null;
            if (metodaSelekcji == MetodaSelekcjiOsobEnum.LISTA_RECZNIE)
            {
                peseleWKryteriach = (from DSKryteriaSelekcjiSyriusz.KryteriaSelekcjiSyriuszRow k in kryteriaSelekcji.KryteriaSelekcjiSyriusz
                                     select k.Pesel).ToArray();
                // Sorting is required by the Array.BinarySearch in the loop. Both use the default
                // string comparer, so the order and the lookup agree. A person whose PESEL is
                // absent gets a negative search result and is skipped. Duplicate PESELs in the
                // criteria do not change the outcome.
                Array.Sort(peseleWKryteriach);
            }

            CntrlInstytucje cntrlInstytucje = new CntrlInstytucje(baza);
            // Every imported person is attached to the institution returned here. This id scopes
            // both the lookup of an existing person and the deletion of that person's earlier
            // values.
            string idInstytucjiWlasnej = cntrlInstytucje.DajInstytucjeWlasna().id;

            XmlCreator<Dane> xmlCreator = new XmlCreator<Dane>(false);

            // The whole XmlDocument becomes one Dane graph before the try block and the
            // transaction, so an exception here propagates with nothing written and without
            // reaching the AnulujException handler.
            Dane dane = xmlCreator.Create(daneXml);
            try
            {
                // Outer transaction for the whole batch. Each AktualizujDaneOsoby call opens its
                // own TransakcjaDostepBd on the same baza while this one is still open.
                using (TransakcjaDostepBd td = new TransakcjaDostepBd(this.baza))
                {
                    if (dane.Obiekty != null)
                    {
                        // The total is the number of people in the file, including those the
                        // selection will skip. Progress advances only for imported people, so with
                        // LISTA_RECZNIE the reported progress can end below this total.
                        reporter.RaportPoczatekPracyEx(dane.Obiekty.Length);
                        foreach (Osoba osoba in dane.Obiekty)
                        {
                            // Binary search needs the sorted array built above. With any method
                            // other than WSZYSTKIE or LISTA_RECZNIE the array stays null, and
                            // Array.BinarySearch throws on a null array.
                            bool importujTaOsobe = metodaSelekcji == MetodaSelekcjiOsobEnum.WSZYSTKIE
                                || Array.BinarySearch(peseleWKryteriach, osoba.Pesel) >= 0;

                            if (importujTaOsobe)
                            {
                                // Surname comes before first name in the message. A null part adds
                                // nothing because string concatenation treats null as empty.
                                reporter.RaportWiadomoscEx("Import danych osoby: " + osoba.Nazwisko + " " + osoba.ImiePierwsze);
                                // Each selected person is written in file order. An exception from
                                // one person leaves the loop and skips the commit call below.
                                AktualizujDaneOsoby(zalgowanyUzytkownik, osoba, idInstytucjiWlasnej);
                                
                                reporter.RaportPostepEx(1);
                                iloscZaimportowanych++;
                            }
                        }
                    }
                    else
                    {
                        // A file with no Obiekty still starts the reporter, with a total of 0, so
                        // the reporter sees a start followed by the end call below.
                        reporter.RaportPoczatekPracyEx(0);
                    }
                    // Reached only when every selected person was written without an exception.
                    // Any earlier exception leaves the using block without this call.
                    td.ZatwierdzPrzyDispose();
                }
                // Called after the transaction block has closed, and only on the path without
                // cancellation.
                reporter.RaportKoniecPracyEx();
            }
            catch (AnulujException)
            {
                // Tells the reporter the cancellation was handled. On this path the using block
                // was left before ZatwierdzPrzyDispose and RaportKoniecPracyEx is never called.
                // The method returns 0 even if some people were already processed. Exceptions of
                // other types are not caught and reach the caller.
                reporter.AnulowaniePrzetworzone = true;
                iloscZaimportowanych = 0;
            }

            return iloscZaimportowanych;
        }

        /// <summary>
        /// Writes one person. It finds or creates the Osoby row, copies name and PESEL, audits the
        /// add or change, and deletes every value stored earlier for this person and institution.
        /// Each section is then written afresh. Because of that delete, re-importing replaces old
        /// rows, and a section missing from the new file leaves no rows behind. Each section runs
        /// only when its array or object is non-null.
        /// </summary>
        private void AktualizujDaneOsoby(Data.Uzytkownicy zalogowanyUzytkownik, Osoba osobaImp, string idInstytucji)
        {
            using (TransakcjaDostepBd td = new TransakcjaDostepBd(this.baza))
            {
                CntrlAudytOperacji cntrlAudytOperacji = new CntrlAudytOperacji(this.baza);

                // The lookup uses the institution and the source-system id, not PESEL. A person
                // whose PESEL changed at the source therefore updates the same row.
                Kontraktor.Data.Osoby osoba = Kontraktor.Data.Osoby.DajObiektWgIdWSystemie(this.baza, idInstytucji, osobaImp.IdWSystDziedzinowym);
                bool czyTrzebaDopisacOsobe = false;
                if (osoba == null)
                {
                    // A person not found gets a fresh GUID string as key. czyTrzebaDopisacOsobe
                    // then selects Dopisz instead of Modyfikuj.
                    osoba = new Kontraktor.Data.Osoby();
                    osoba.id = Guid.NewGuid().ToString();
                    osoba.idInstytucji = idInstytucji;
                    osoba.idWSystemieDz = osobaImp.IdWSystDziedzinowym;
                    czyTrzebaDopisacOsobe = true;
                }
                // Null names and PESEL are stored as empty strings, so these person fields never
                // receive null from the import.
                osoba.imie = osobaImp.ImiePierwsze ?? "";
                osoba.nazwisko = osobaImp.Nazwisko ?? "";
                osoba.pESEL = osobaImp.Pesel ?? "";
                if (czyTrzebaDopisacOsobe)
                {
                    osoba.Dopisz(this.baza);
                    // The audit entry gets the values just assigned, so it records the imported
                    // name and PESEL.
                    cntrlAudytOperacji.DopiszDodanieDanychOsoby(zalogowanyUzytkownik, "Import danych osoby z systemu Syriusz", osoba.imie, osoba.nazwisko, osoba.pESEL);
                }
                else
                {
                    osoba.Modyfikuj(this.baza);
                    cntrlAudytOperacji.DopiszZmianaDanychOsoby(zalogowanyUzytkownik, "Import danych osoby z systemu Syriusz", osoba.imie, osoba.nazwisko, osoba.pESEL);
                }
                // Must come after the person row exists and before any value is written. Moved
                // below the writes, it would erase the rows this call just added.
                DaneOsobySyriusz.UsunDaneOsobyZInstytucji(this.baza, osoba.id, idInstytucji);

                // The birth date row is written only when DataUrodzeniaSpecified is set. Otherwise
                // no birth date is stored for the person.
                if (osobaImp.DataUrodzeniaSpecified)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_DATAUR", 0, ImportFormaty.DataToString(osobaImp.DataUrodzenia), "OSOBOWE");
                }
                // Email and phone pass through the same empty check: null or empty gives no row.
                DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_EMAIL", 0, osobaImp.Email, "OSOBOWE");
                DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRMEL_TELEFON", 0, osobaImp.NrTelefonu, "OSOBOWE");
                // Groups addresses by RodzajAdresu and keeps, in each group, the one with the
                // latest Od. For example, two stały addresses with Od in 2010 and 2015 leave only
                // the 2015 one. All address values use row 0, so at most one address per kind is
                // stored. Kinds other than the three tested below are grouped but written nowhere.
                var adresyGrupowaneWgRodzaju = from a in osobaImp.Adres
                                               group a by a.RodzajAdresu into g
                                               select new { Rodzaj = g.Key, Adres = (from ga in g
                                                                                     orderby ga.Od descending
                                                                                     select ga).First() };
                foreach (var adr in adresyGrupowaneWgRodzaju)
                {
                    if (adr.Rodzaj == "stały")
                    {
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRMEL_MIEJSCOWOSC", 0, adr.Adres.Miejscowosc, "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRMEL_ULICA", 0, adr.Adres.Ulica, "OSOBOWE");
                        // House and flat numbers are joined with a space and trimmed. 12 and 3
                        // give "12 3", 12 with no flat gives "12", and both missing give an empty
                        // string, which DodajDaneJezeliSa skips.
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRMEL_NRDOMULOKALU", 0, ((adr.Adres.NrDomu??"") + " " + (adr.Adres.NrLokalu??"")).Trim(), "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRMEL_KODPOCZT", 0, adr.Adres.KodPocztowy, "OSOBOWE");
                    } 
                    else if (adr.Rodzaj == "zamieszkania")
                    {
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRZAM_MIEJSCOWOSC", 0, adr.Adres.Miejscowosc, "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRZAM_ULICA", 0, adr.Adres.Ulica, "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRZAM_NRDOMULOKALU", 0, ((adr.Adres.NrDomu ?? "") + " " + (adr.Adres.NrLokalu ?? "")).Trim(), "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRZAM_KODPOCZT", 0, adr.Adres.KodPocztowy, "OSOBOWE");
                    }
                    else if (adr.Rodzaj == "korespondencyjny")
                    {
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRKOR_MIEJSCOWOSC", 0, adr.Adres.Miejscowosc, "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRKOR_ULICA", 0, adr.Adres.Ulica, "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRKOR_NRDOMULOKALU", 0, ((adr.Adres.NrDomu ?? "") + " " + (adr.Adres.NrLokalu ?? "")).Trim(), "OSOBOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRKOR_KODPOCZT", 0, adr.Adres.KodPocztowy, "OSOBOWE");
                        // Only the correspondence address also copies the person's phone number
                        // under its own value name.
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OSOBOWE_ADRKOR_TELEFON", 0, osobaImp.NrTelefonu, "OSOBOWE");
                    }
                }

                //Okresy zaliczane
                if (osobaImp.HistoriaZatrudnienia != null)
                {
                    // Each list section starts with a *_LICZBA row at index 0 that holds the array
                    // length, then writes element i at row i. The count is the full length, so an
                    // element whose fields are all empty still counts even though it adds no rows.
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_LICZBA", 0, osobaImp.HistoriaZatrudnienia.Length.ToString(), "OKRESY_ZALICZANE");
                    // Sorts the deserialized array in place by DataPocz ascending, so row 0 is the
                    // earliest period. One row index then names the same element across all value
                    // names in the loop.
                    Array.Sort(osobaImp.HistoriaZatrudnienia, (z1, z2) => z1.DataPocz.CompareTo(z2.DataPocz));
                    for (int i = 0; i < osobaImp.HistoriaZatrudnienia.Length; i++)
                    {
                        OsobaZatrudnienie z = osobaImp.HistoriaZatrudnienia[i];
                        // Both period dates are written without a Specified check, unlike most
                        // other sections.
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_DATA_OD", i, ImportFormaty.DataToString(z.DataPocz), "OKRESY_ZALICZANE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_DATA_DO", i, ImportFormaty.DataToString(z.DataKon), "OKRESY_ZALICZANE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_NAZWA_PRAC", i, z.NazwaPracodawcy, "OKRESY_ZALICZANE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_RODZAJ", i, z.Rodzaj, "OKRESY_ZALICZANE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_STANOWISKO", i, z.Stanowisko, "OKRESY_ZALICZANE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRZALICZ_ZAWOD", i, z.Zawod, "OKRESY_ZALICZANE");
                    }
                }

                //Status osoby bezrobotnej
                if (osobaImp.OkresRejestracji != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "STATBEZ_LICZBA", 0, osobaImp.OkresRejestracji.Length.ToString(), "STATUS_OSOBY_BEZROBOTNEJ");
                    // Entries without a start date sort first, then the rest by date ascending.
                    // For example, start dates {2019, none, 2015} sort to {none, 2015, 2019},
                    // giving rows 0, 1 and 2 in that order. Proposals, businesses, work clubs,
                    // OkresyPrzynaleznosciNfz and trainings use the same comparator shape on their
                    // own date.
                    Array.Sort(osobaImp.OkresRejestracji, (o1, o2) => {
                        if(!o1.DataPoczSpecified)
                        {
                            return o2.DataPoczSpecified ? -1 : 0;
                        }
                        else
                        {
                            return o2.DataPoczSpecified ? o1.DataPocz.CompareTo(o2.DataPocz) : 1;
                        }
                    });
                    for (int i = 0; i < osobaImp.OkresRejestracji.Length; i++)
                    {
                        OkresRejestracji o = osobaImp.OkresRejestracji[i];
                        // An entry without dates still writes status and code at row i, so its row
                        // keeps its place in the sorted array.
                        if (o.DataPoczSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "STATBEZ_DATA_OD", i, ImportFormaty.DataToString(o.DataPocz), "STATUS_OSOBY_BEZROBOTNEJ");
                        }
                        if (o.DataKoncSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "STATBEZ_DATA_DO", i, ImportFormaty.DataToString(o.DataKonc), "STATUS_OSOBY_BEZROBOTNEJ");
                        }
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "STATBEZ_STATUS", i, o.Status, "STATUS_OSOBY_BEZROBOTNEJ");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "STATBEZ_KOD_STATUSU", i, o.KodStatusu, "STATUS_OSOBY_BEZROBOTNEJ");
                    }
                }

                //Historia kontaktów w PUP
                if (osobaImp.HistoriaKontaktow != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "WIZYTYPUP_LICZBA", 0, osobaImp.HistoriaKontaktow.Length.ToString(), "WIZYTY_PUP");
                    // Visits sort by planned date only. The actual date is optional and stored
                    // only when its flag is set.
                    Array.Sort(osobaImp.HistoriaKontaktow, (w1, w2) => {
                        return w1.PlanDataWizyty.CompareTo(w2.PlanDataWizyty);
                    });
                    for (int i = 0; i < osobaImp.HistoriaKontaktow.Length; i++)
                    {
                        OsobaWizyta w = osobaImp.HistoriaKontaktow[i];
                        if (w.FaktycznaDataWizytySpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "WIZYTYPUP_FAKT_DATA", i, ImportFormaty.DataToString(w.FaktycznaDataWizyty), "WIZYTY_PUP");
                        }
                        // The planned date is written for every visit, with no Specified check.
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "WIZYTYPUP_PLAN_DATA", i, ImportFormaty.DataToString(w.PlanDataWizyty), "WIZYTY_PUP");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "WIZYTYPUP_MIEJSCE", i, w.MiejsceWUrzedzie, "WIZYTY_PUP");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "WIZYTYPUP_RODZAJ", i, w.RodzajWizyty, "WIZYTY_PUP");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "WIZYTYPUP_UWAGI", i, w.Uwagi, "WIZYTY_PUP");
                    }
                }

                //Propozycje PUP
                if (osobaImp.Propozycja != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "PROPOZYCJEPUP_LICZBA", 0, osobaImp.Propozycja.Length.ToString(), "PROPOZYCJE_PUP");
                    // Proposals without a submission date come first, and their row holds no date
                    // value.
                    Array.Sort(osobaImp.Propozycja, (p1, p2) => {
                        if(!p1.DataPrzedlozeniaSpecified)
                        {
                            return p2.DataPrzedlozeniaSpecified ? -1 : 0;
                        }
                        else
                        {
                            return p2.DataPrzedlozeniaSpecified ? p1.DataPrzedlozenia.CompareTo(p2.DataPrzedlozenia) : 1;
                        }
                    });
                    for (int i = 0; i < osobaImp.Propozycja.Length; i++)
                    {
                        Propozycja p = osobaImp.Propozycja[i];
                        if(p.DataPrzedlozeniaSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "PROPOZYCJEPUP_DATA_PRZEDL", i, ImportFormaty.DataToString(p.DataPrzedlozenia), "PROPOZYCJE_PUP");
                        }
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PROPOZYCJEPUP_OPIS", i, p.OpisPropozycji, "PROPOZYCJE_PUP");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PROPOZYCJEPUP_RODZAJ", i, p.RodzajPropozycji, "PROPOZYCJE_PUP");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PROPOZYCJEPUP_PRZYJECIE", i, p.SzczegolyPrzyjecia, "PROPOZYCJE_PUP");
                    }
                }

                //Kwalifikacje
                if (osobaImp.Kwalifikacje != null)
                {
                    //policzenie ogólnej liczby
                    int liczbaGlKwalifikacji = 0;
                    // The total is the sum of the five sub-list lengths, with a missing list
                    // counting as 0. It is stored as the single KWALIFIKACJE_LICZBA value.
                    liczbaGlKwalifikacji += osobaImp.Kwalifikacje.JezykiObce != null ? osobaImp.Kwalifikacje.JezykiObce.Length : 0;
                    liczbaGlKwalifikacji += osobaImp.Kwalifikacje.Umiejetnosci != null ? osobaImp.Kwalifikacje.Umiejetnosci.Length : 0;
                    liczbaGlKwalifikacji += osobaImp.Kwalifikacje.Uprawnienia != null ? osobaImp.Kwalifikacje.Uprawnienia.Length : 0;
                    liczbaGlKwalifikacji += osobaImp.Kwalifikacje.Wyksztalcenia != null ? osobaImp.Kwalifikacje.Wyksztalcenia.Length : 0;
                    liczbaGlKwalifikacji += osobaImp.Kwalifikacje.Zawody != null ? osobaImp.Kwalifikacje.Zawody.Length : 0;

                    DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_LICZBA", 0, liczbaGlKwalifikacji.ToString(), "KWALIFIKACJE");
                    // iglk is one running row index shared by all five sub-lists, so their rows
                    // never overlap. For example, 2 languages, 1 skill and 1 licence give rows 0
                    // and 1 to the languages, 2 to the skill and 3 to the licence, matching a
                    // total of 4. Sub-lists are written in this fixed order and are not sorted.
                    int iglk = 0;

                    //Umiejętności językowe
                    if (osobaImp.Kwalifikacje.JezykiObce != null)
                    {
                        foreach (OsobaKwalifikacjeJezykObcy j in osobaImp.Kwalifikacje.JezykiObce)
                        {
                            StringBuilder sb = new StringBuilder();
                            // Reading, speaking and writing levels are appended only when present,
                            // each after "; ". For example, angielski with reading B2, no speaking
                            // and writing B1 gives "Zna język: angielski; w czytaniu: B2; w
                            // piśmie: B1".
                            sb.Append("Zna język: ").Append(j.NazwaJezyka);
                            if(!string.IsNullOrEmpty(j.ZnajWCzyt))
                            {
                                sb.Append("; ").Append("w czytaniu: ").Append(j.ZnajWCzyt);
                            }
                            if (!string.IsNullOrEmpty(j.ZnajWMowie))
                            {
                                sb.Append("; ").Append("w mowie: ").Append(j.ZnajWMowie);
                            }
                            if (!string.IsNullOrEmpty(j.ZnajWPis))
                            {
                                sb.Append("; ").Append("w piśmie: ").Append(j.ZnajWPis);
                            }
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_NAZWA", iglk, sb.ToString().Trim(), "KWALIFIKACJE");
                            iglk++;
                        }
                    }

                    //Umiejętności
                    if (osobaImp.Kwalifikacje.Umiejetnosci != null)
                    {
                        foreach (OsobaKwalifikacjeUmiejetnosc u in osobaImp.Kwalifikacje.Umiejetnosci)
                        {
                            // The fixed prefix makes the value non-empty, so a row is written for
                            // every skill even when NazwaUmiejetnosci is null.
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_NAZWA", iglk,"Posiada umiejętność: " + u.NazwaUmiejetnosci, "KWALIFIKACJE");
                            iglk++;
                        }
                    }

                    //Uprawnienia
                    if (osobaImp.Kwalifikacje.Uprawnienia != null)
                    {
                        foreach (OsobaKwalifikacjeUprawnienie u in osobaImp.Kwalifikacje.Uprawnienia)
                        {
                            // Validity dates use the licence's row index, so DATA_OD, DATA_DO and
                            // NAZWA of one licence are matched by that index.
                            if (u.DataWaznosciOdSpecified)
                            {
                                DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_DATA_OD", iglk, ImportFormaty.DataToString(u.DataWaznosciOd), "KWALIFIKACJE");
                            }
                            if (u.DataWaznosciDoSpecified)
                            {
                                DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_DATA_DO", iglk, ImportFormaty.DataToString(u.DataWaznosciDo), "KWALIFIKACJE");
                            }
                            var jn = "Posiada uprawnienie: " + u.NazwaUprawnienia;
                            if(u.StazUprawnieniaSpecified)
                            {
                                // Staż is appended only when StazUprawnieniaSpecified is set, as
                                // "; staż: " followed by the value's ToString().
                                jn = jn + "; staż: " + u.StazUprawnienia.ToString();
                            }
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_NAZWA", iglk, jn, "KWALIFIKACJE");
                            iglk++;
                        }
                    }

                    //Wykształcenie
                    if (osobaImp.Kwalifikacje.Wyksztalcenia != null)
                    {
                        foreach (OsobaKwalifikacjeWyksztalcenie k in osobaImp.Kwalifikacje.Wyksztalcenia)
                        {
                            StringBuilder sb = new StringBuilder();
                            // Present parts are joined with single spaces. The school name follows
                            // " szkoła: " and the school type is wrapped in parentheses. For
                            // example, kind wyższe, field informatyka and type publiczna give
                            // "Posiada wykształcenie: wyższe informatyka (publiczna)".
                            sb.Append("Posiada wykształcenie:");
                            if(!string.IsNullOrEmpty(k.RodzajWyksztalcenia))
                            {
                                sb.Append(" ").Append(k.RodzajWyksztalcenia);
                            }
                            if (!string.IsNullOrEmpty(k.StopienNaukowy))
                            {
                                sb.Append(" ").Append(k.StopienNaukowy);
                            }
                            if (!string.IsNullOrEmpty(k.KierunekWyksztalcenia))
                            {
                                sb.Append(" ").Append(k.KierunekWyksztalcenia);
                            }
                            if (!string.IsNullOrEmpty(k.Specjalizacja))
                            {
                                sb.Append(" ").Append(k.Specjalizacja);
                            }
                            if (!string.IsNullOrEmpty(k.NazwaSzkoly))
                            {
                                sb.Append(" szkoła: ").Append(k.NazwaSzkoly);
                            }
                            if (!string.IsNullOrEmpty(k.MiejscowoscSzkoly))
                            {
                                sb.Append(" ").Append(k.MiejscowoscSzkoly);
                            }
                            if (!string.IsNullOrEmpty(k.TypSzkoly))
                            {
                                sb.Append(" (").Append(k.TypSzkoly).Append(")");
                            }
                            if (k.DataUkonczeniaSzkolySpecified)
                            {
                                // The completion date is stored under KWALIFIKACJE_DATA_OD, the
                                // same value name that holds a licence's start date, at this
                                // entry's row.
                                DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_DATA_OD", iglk, ImportFormaty.DataToString(k.DataUkonczeniaSzkoly), "KWALIFIKACJE");
                            }
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_NAZWA", iglk, sb.ToString().Trim(), "KWALIFIKACJE");
                            iglk++;
                        }
                    }

                    //Zawody
                    if (osobaImp.Kwalifikacje.Zawody != null)
                    {
                        foreach (OsobaKwalifikacjeZawod z in osobaImp.Kwalifikacje.Zawody)
                        {
                            StringBuilder sb = new StringBuilder();
                            // Name and qualification type are always included. For example,
                            // spawacz, podstawowy, staż 5 and CzyWykonywany "T" give "Zawód:
                            // spawacz (podstawowy) staż zawodu: 5; wykonywany".
                            sb.Append("Zawód: ").Append(z.NazwaZawodu).Append(" (").Append(z.TypKwalifikacji).Append(")");
                            if (z.StazZawoduSpecified)
                            {
                                sb.Append(" staż zawodu: ").Append(z.StazZawodu.ToString());
                            }
                            // Each flag adds its suffix only when its value is exactly "T". Any
                            // other value, including lower-case "t", adds nothing.
                            if (!string.IsNullOrEmpty(z.CzyWykonywany) && z.CzyWykonywany == "T")
                            {
                                sb.Append("; wykonywany");
                            }
                            if (!string.IsNullOrEmpty(z.CzyWyuczony) && z.CzyWyuczony == "T")
                            {
                                sb.Append("; wyuczony");
                            }
                            if (!string.IsNullOrEmpty(z.CzyZakazany) && z.CzyZakazany == "T")
                            {
                                sb.Append("; ZAKAZANY");
                            }

                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KWALIFIKACJE_NAZWA", iglk, sb.ToString().Trim(), "KWALIFIKACJE");
                            iglk++;
                        }
                    }
                }

                //Członkowie rodziny
                if (osobaImp.CzlonekRodziny != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_LICZBA", 0, osobaImp.CzlonekRodziny.Length.ToString(), "RODZINA");
                    // Family members sort by surname, then first name, then second name, each
                    // compared ignoring case. Under string.Compare a null name sorts before any
                    // non-null one.
                    Array.Sort(osobaImp.CzlonekRodziny, (c1, c2) =>
                    {
                        int ret = string.Compare(c1.Nazwisko, c2.Nazwisko, true);
                        if (ret == 0) ret = string.Compare(c1.Imie, c2.Imie, true);
                        if (ret == 0) ret = string.Compare(c1.Imie2, c2.Imie2, true);
                        return ret;
                    });
                    for (int i = 0; i < osobaImp.CzlonekRodziny.Length; i++)
                    {
                        CzlonekRodziny cr = osobaImp.CzlonekRodziny[i];
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_IMIE", i, cr.Imie, "RODZINA");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_2IMIE", i, cr.Imie2, "RODZINA");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_NAZWISKO", i, cr.Nazwisko, "RODZINA");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_NAZWISKO_RODOWE", i, cr.NazwiskoRodowe, "RODZINA");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_PESEL", i, cr.Pesel, "RODZINA");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_POKREWIENSTWO", i, cr.StopienPokrewienstwa, "RODZINA");
                        // The insurance flag becomes "T" or "N", which is never empty, so this row
                        // is written for every family member.
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_CZY_ZGL_DO_UBEZP", i, cr.ZgloszonyDoUbezp ? "T" : "N", "RODZINA");
                        if (cr.DataUrodzeniaSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_DATA_URODZENIA", i, ImportFormaty.DataToString(cr.DataUrodzenia), "RODZINA");
                        }
                        if (cr.DataZglDoUbezpSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_DATA_ZGL_DO_UBEZP", i, ImportFormaty.DataToString(cr.DataZglDoUbezp), "RODZINA");
                        }

                        // Joins the disability degrees into one value with one entry per line.
                        // Each line holds "od <date>" and " do <date>" when those dates are
                        // specified, followed directly by Opis. Trim removes outer whitespace from
                        // the joined text, and an empty result stores nothing.
                        if (cr.StopienNiepelnospr != null && cr.StopienNiepelnospr.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (StopienNiepelnospr sn in cr.StopienNiepelnospr)
                            {
                                if (sb.Length > 0) sb.Append(Environment.NewLine);
                                if (sn.DataPoczSpecified) sb.Append("od ").Append(ImportFormaty.DataToString(sn.DataPocz));
                                if (sn.DataKoncSpecified) sb.Append(" do ").Append(ImportFormaty.DataToString(sn.DataKonc));
                                sb.Append(sn.Opis);
                            }
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "RODZINA_STOP_NIEPELNOSPR", i, sb.ToString().Trim(), "RODZINA");
                        }
                    }
                }

                //Prowadzone działalności gospodarczej
                if (osobaImp.Dzialalnosc != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "DZIALALNOSC_LICZBA", 0, osobaImp.Dzialalnosc.Length.ToString(), "DZIALALNOSC");
                    // Businesses without a start date come first. The end date is written only
                    // when DataZakDzialSpecified is set.
                    Array.Sort(osobaImp.Dzialalnosc, (d1, d2) => {
                        if(!d1.DataRozpDzialSpecified)
                        {
                            return d2.DataRozpDzialSpecified ? -1 : 0;
                        }
                        else
                        {
                            return d2.DataRozpDzialSpecified ? d1.DataRozpDzial.CompareTo(d2.DataRozpDzial) : 1;
                        }
                    });
                    for (int i = 0; i < osobaImp.Dzialalnosc.Length; i++)
                    {
                        Dzialalnosc d = osobaImp.Dzialalnosc[i];
                        if (d.DataRozpDzialSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "DZIALALNOSC_DATA_ROZP", i, ImportFormaty.DataToString(d.DataRozpDzial), "DZIALALNOSC");
                        }
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "DZIALALNOSC_NAZWA", i, d.NazwaDzialalnosci, "DZIALALNOSC");
                        if (d.DataZakDzialSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "DZIALALNOSC_DATA_ZAK", i, ImportFormaty.DataToString(d.DataZakDzial), "DZIALALNOSC");
                        }
                    }
                }

                //Kluby pracy
                if (osobaImp.KlubyPracy != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBYPRACY_LICZBA", 0, osobaImp.KlubyPracy.Length.ToString(), "KLUBYPRACY");
                    Array.Sort(osobaImp.KlubyPracy, (k1, k2) => {
                        if(!k1.DataPoczSpecified)
                        {
                            return k2.DataPoczSpecified ? -1 : 0;
                        }
                        else
                        {
                            return k2.DataPoczSpecified ? k1.DataPocz.CompareTo(k2.DataPocz) : 1;
                        }
                    });
                    for (int i = 0; i < osobaImp.KlubyPracy.Length; i++)
                    {
                        KlubPracy k = osobaImp.KlubyPracy[i];
                        if (k.DataPoczSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBPRACY_DATA_POCZ", i, ImportFormaty.DataToString(k.DataPocz), "KLUBYPRACY");
                        }
                        if (k.DataKoncSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBPRACY_DATA_KONC", i, ImportFormaty.DataToString(k.DataKonc), "KLUBYPRACY");
                        }
                        // The missed-hours value is passed as given, so it follows the same empty
                        // check as the text fields.
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBYPRACY_LICZBA_OP_GODZIN", i, k.LiczbaOpuszczonychGodzin, "KLUBYPRACY");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBYPRACY_PROFIL_TEMAT", i, k.ProfilTematyczny, "KLUBYPRACY");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBYPRACY_SZCZEGOLY_PRZYJ", i, k.SzczegolyPrzyjeciaSzkolenia, "KLUBYPRACY");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "KLUBYPRACY_TYP_ZAJEC", i, k.TypZajec, "KLUBYPRACY");
                    }
                }

                //Okresy przynależności do NFZ
                if (osobaImp.OkresyPrzynaleznosciNfz != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRESYNFZ_LICZBA", 0, osobaImp.OkresyPrzynaleznosciNfz.Length.ToString(), "OKRESYNFZ");
                    // Periods sort by start date with undated ones first. The branch name is
                    // written for each period when present.
                    Array.Sort(osobaImp.OkresyPrzynaleznosciNfz, (o1, o2) => {
                        if(!o1.DataPoczSpecified)
                        {
                            return o2.DataPoczSpecified ? -1 : 0;
                        }
                        else
                        {
                            return o2.DataPoczSpecified ? o1.DataPocz.CompareTo(o2.DataPocz) : 1;
                        }
                    });
                    for (int i = 0; i < osobaImp.OkresyPrzynaleznosciNfz.Length; i++)
                    {
                        OkresPrzynaleznosciNfz o = osobaImp.OkresyPrzynaleznosciNfz[i];
                        if (o.DataPoczSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRESYNFZ_DATA_POCZ", i, ImportFormaty.DataToString(o.DataPocz), "OKRESYNFZ");
                        }
                        if (o.DataKoncSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRESYNFZ_DATA_KONC", i, ImportFormaty.DataToString(o.DataKonc), "OKRESYNFZ");
                        }
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "OKRESYNFZ_NAZWA_ODDZIALU", i, o.NazwaOddzialu, "OKRESYNFZ");
                    }
                }

                //Poradnictwo zawodowe
                if (osobaImp.PoradnictwoZawodowe != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "PORADNICTWO_ZAWODOWE_LICZBA", 0, osobaImp.PoradnictwoZawodowe.Length.ToString(), "PORADNICTWO_ZAWODOWE");
                    // Counselling entries sort by DataPocz without a Specified check, and that
                    // start date is written for every entry.
                    Array.Sort(osobaImp.PoradnictwoZawodowe, (p1, p2) => {
                        return p1.DataPocz.CompareTo(p2.DataPocz);
                    });
                    for (int i = 0; i < osobaImp.PoradnictwoZawodowe.Length; i++)
                    {
                        OsobaPoradaInformacjaZawodowa p = osobaImp.PoradnictwoZawodowe[i];
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PORADNICTWO_ZAWODOWE_DATA_POCZ", i, ImportFormaty.DataToString(p.DataPocz), "PORADNICTWO_ZAWODOWE");
                        if (p.DataKoncSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "PORADNICTWO_ZAWODOWE_DATA_KONC", i, ImportFormaty.DataToString(p.DataKonc), "PORADNICTWO_ZAWODOWE");
                        }
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PORADNICTWO_ZAWODOWE_RODZAJ", i, p.RodzajUslugi, "PORADNICTWO_ZAWODOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PORADNICTWO_ZAWODOWE_TEMAT", i, p.Temat, "PORADNICTWO_ZAWODOWE");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "PORADNICTWO_ZAWODOWE_WYNIK", i, p.Wynik, "PORADNICTWO_ZAWODOWE");
                    }
                }

                //Szkolenia
                if (osobaImp.Szkolenie != null)
                {
                    DodajDaneJezeliSa(osoba.id, idInstytucji, "SZKOLENIA_LICZBA", 0, osobaImp.Szkolenie.Length.ToString(), "SZKOLENIA");
                    Array.Sort(osobaImp.Szkolenie, (s1, s2) => {
                        if(!s1.DataRozpoczeciaSpecified)
                        {
                            return s2.DataRozpoczeciaSpecified ? -1 : 0;
                        }
                        else
                        {
                            return s2.DataRozpoczeciaSpecified ? s1.DataRozpoczecia.CompareTo(s2.DataRozpoczecia) : 1;
                        }
                    });
                    for (int i = 0; i < osobaImp.Szkolenie.Length; i++)
                    {
                        Szkolenie sz = osobaImp.Szkolenie[i];
                        // Start, referral and end dates are each written only when their own flag
                        // is set. The way the training ended and its topic go through the empty
                        // check.
                        if (sz.DataRozpoczeciaSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "SZKOLENIA_DATA_ROZP", i, ImportFormaty.DataToString(sz.DataRozpoczecia), "SZKOLENIA");
                        }
                        if (sz.DataSkierowaniaSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "SZKOLENIA_DATA_SKIER", i, ImportFormaty.DataToString(sz.DataSkierowania), "SZKOLENIA");
                        }
                        if (sz.DataZakonczeniaSpecified)
                        {
                            DodajDaneJezeliSa(osoba.id, idInstytucji, "SZKOLENIA_DATA_ZAK", i, ImportFormaty.DataToString(sz.DataZakonczenia), "SZKOLENIA");
                        }
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "SZKOLENIA_SPOSOB_ZAK", i, sz.SposobZakonczenia, "SZKOLENIA");
                        DodajDaneJezeliSa(osoba.id, idInstytucji, "SZKOLENIA_ZAKRES_TEMAT", i, sz.ZakresTematyczny, "SZKOLENIA");
                    }
                }

                //aktualizacja daty stanu danych
                //zawsze
                {
                    // Takes the local clock and formats it with ImportFormaty.KulturaDatyICzasu.
                    // The result is non-empty, so the timestamp row is written for each person who
                    // reaches this point, even when every other section was empty.
                    string wartoscDataStanu = DateTime.Now.ToString(ImportFormaty.KulturaDatyICzasu);
                    DodajDaneJezeliSa(osoba.id, idInstytucji, CntrlImportSyriusz.IdWartosciDataStanu, 0, wartoscDataStanu, CntrlImportSyriusz.GrupaDanychSystemowych);
                }

                // Reached only after every section above finished without an exception. Otherwise
                // the using block is left without this call.
                td.ZatwierdzPrzyDispose();
            }
        }



        /// <summary>
        /// Clears the dataset's table before filling it, so afterwards it holds only the rows for
        /// this order id and nothing from an earlier call.
        /// </summary>
        public void DajDaneOsobZKontraktuDlaPUP(string idZlecenia, DSDaneOsobySyriusz ds)
        {
            ds.DaneOsobySyriusz.Clear();
            DaneOsobySyriusz.DajDaneOsobZKontraktuDlaPUP(this.baza, idZlecenia, ds);
        }

        /// <summary>
        /// Returns the data layer's answer for the given order id and fills no dataset.
        /// </summary>
        public bool CzySaDaneOsobZKontraktuDlaPUP(string idZlecenia)
        {
            return DaneOsobySyriusz.CzySaDaneOsobZKontraktuDlaPUP(this.baza, idZlecenia);
        }

        /// <summary>
        /// Clears the table first, then fills it with the stored values of one person.
        /// </summary>
        public void DajDaneOsoby(string idOsoby, DSDaneOsobySyriusz ds)
        {
            ds.DaneOsobySyriusz.Clear();
            DaneOsobySyriusz.DajDaneOsoby(this.baza, idOsoby, ds);
        }

        /// <summary>
        /// Clears the table first, then fills it with the values of one person limited to one
        /// order.
        /// </summary>
        public void DajDaneOsobyZKontraktu(string idZlecenia, string idOsoby, DSDaneOsobySyriusz ds)
        {
            ds.DaneOsobySyriusz.Clear();
            DaneOsobySyriusz.DajDaneOsobyZKontraktu(this.baza, idZlecenia, idOsoby, ds);
        }

        /// <summary>
        /// Deletes one person's values for one order and writes one audit entry. Both run inside
        /// one TransakcjaDostepBd, and ZatwierdzPrzyDispose is reached only if both finish.
        /// </summary>
        public void UsunDaneOsobyZKontraktu(Data.Uzytkownicy zalogowanyUzytkownik, string idOsoby, string idZlecenia)
        {
            using (TransakcjaDostepBd td = new TransakcjaDostepBd(this.baza))
            {
                CntrlAudytOperacji cntrlAudytOperacji = new CntrlAudytOperacji(this.baza);

                DaneOsobySyriusz.UsunDaneOsobyZKontraktu(this.baza, idOsoby, idZlecenia);
                cntrlAudytOperacji.DopiszUsuniecieDanychOsobyWAgencjiZSyriusza(zalogowanyUzytkownik, idOsoby, idZlecenia);
                
                td.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Reads the order's people before the bulk delete, because the audit loop needs their ids.
        /// DaneOsobySyriusz.UsunWszystkieDaneZKontraktu then removes all values in one call, and
        /// one audit entry is added per listed person, whether or not that person had stored
        /// values.
        /// </summary>
        public void UsunDaneWszystkichOsobZKontraktu(Data.Uzytkownicy zalogowanyUzytkownik, string idZlecenia)
        {
            using (TransakcjaDostepBd td = new TransakcjaDostepBd(this.baza))
            {
                CntrlAudytOperacji cntrlAudytOperacji = new CntrlAudytOperacji(this.baza);
                CntrlOsoby cntrlOsoby = new CntrlOsoby(this.baza);
                
                //pobranie listy osób ze zlecenia
                DSOsoby dsOsoby = new DSOsoby();
                // Must run before the delete below, because its list drives the audit entries.
                cntrlOsoby.DajOsobyZeZlecenia(idZlecenia, dsOsoby);

                //usunięcia danych wszystkich osob w jednym zapytaniu
                DaneOsobySyriusz.UsunWszystkieDaneZKontraktu(this.baza, idZlecenia);

                //wpisy audytu operacji
                foreach (DSOsoby.OsobyRow o in dsOsoby.Osoby)
                {
                    cntrlAudytOperacji.DopiszUsuniecieDanychOsobyWAgencjiZSyriusza(zalogowanyUzytkownik, o.Id, idZlecenia);
                }

                td.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// For each id, deletes that person's values in the given institution and adds an audit
        /// entry, all inside one transaction. An empty array deletes and audits nothing before the
        /// commit call. A duplicate id gives a second delete and a second audit entry.
        /// </summary>
        public void UsunDaneOsobZInstytucji(Data.Uzytkownicy zalogowanyUzytkownik, string[] idOsob, string idInstytucji)
        {
            using (TransakcjaDostepBd td = new TransakcjaDostepBd(this.baza))
            {
                CntrlAudytOperacji cntrlAudytOperacji = new CntrlAudytOperacji(this.baza);

                foreach (string idOsoby in idOsob)
                {
                    DaneOsobySyriusz.UsunDaneOsobyZInstytucji(this.baza, idOsoby, idInstytucji);
                    cntrlAudytOperacji.DopiszUsuniecieDanychOsoby(zalogowanyUzytkownik, "Usunięcie danych osoby pobranych z systemu Syriusz", idOsoby);
                }

                td.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Single write path for imported values. A null or empty value adds no row, while a
        /// whitespace-only value is still stored. Each call inserts a new DaneOsobySyriusz record
        /// for person, value name, row, group and institution without looking for an existing one.
        /// AktualizujDaneOsoby therefore deletes the person's earlier values before writing.
        /// </summary>
        private void DodajDaneJezeliSa(string idOsoby, string idInstytucji, string nazwaWartosc, int nrWiersza, string wartosc, string grupa)
        {
            if(!string.IsNullOrEmpty(wartosc))
            {
                DaneOsobySyriusz daneOsoby = new DaneOsobySyriusz(null, idOsoby, nazwaWartosc, wartosc, false, grupa, nrWiersza, idInstytucji, null);
                daneOsoby.Dopisz(this.baza);
            }
        }

        private static readonly string PeselOznaczajacyWszystkieOsoby = "*";
    }
}
