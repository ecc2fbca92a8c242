/*
 * Keeps contracts (Zlecenia) in the database and carries them between an institution of kind
 * URZĄD_PRACY and one of kind AGENCJA_ZATRUDNIENIA as XML exchange files. The office exports
 * contract and person data, which the agency reads with an ImportujDaneKontraktuZPUPZXml_* method.
 * The agency exports groups, events, values and documents, which the office reads with an
 * ImportujDaneKontraktuZAgencjiZXml_* method. Each import validates against an XSD, checks the own
 * institution's kind, deserializes, and writes inside one TransakcjaDostepBd with audit entries.
 * The DajMetadane* methods repeat those checks but only read. All work goes through the one
 * DostepBd kept in baza.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Dokumenty;
using Kontraktor.Logika.Grupy;
using Kontraktor.Logika.ImportSyriusz;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.RodzajeZdarzenia;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Zdarzenia;
using Infra.Bazy;
using ZAgencji_1_0 = Kontraktor.Data.Wymiana.DaneKontraktuZAgencji_1_0;
using ZAgencji_1_1 = Kontraktor.Data.Wymiana.DaneKontraktuZAgencji_1_1;
using ZPUP_1_0 = Kontraktor.Data.Wymiana.DaneKontraktuZPUP_1_0;
using ZPUP_1_1 = Kontraktor.Data.Wymiana.DaneKontraktuZPUP_1_1;
using ZPUP_1_2 = Kontraktor.Data.Wymiana.DaneKontraktuZPUP_1_2;

namespace Kontraktor.Logika.Zlecenia
{
    using Uzytkownicy = Kontraktor.Data.Uzytkownicy;
    /// <summary>
    /// The only state is baza. Each method builds the controllers it needs (CntrlInstytucje,
    /// CntrlAudytOperacji, CntrlOsoby and others) on that same connection, so one instance can
    /// serve many calls in any order.
    /// </summary>
    public class CntrlZlecenia 
    {
        /// <summary>
        /// Connection handed to every controller and data call made in this class; being readonly,
        /// it is fixed once the constructor finishes.
        /// </summary>
        readonly DostepBd baza;

        public CntrlZlecenia(string connectionString)
        {
            // A null connection string skips FabrykaDostepu entirely and leaves baza null.
            if (connectionString !=null)
				baza = FabrykaDostepu.DajDostepBd(connectionString);
        }
        /// <summary>
        /// Lets a caller share an existing DostepBd instead of opening another from a connection
        /// string; the agency import methods use this to build a second CntrlZlecenia on their own
        /// baza.
        /// </summary>
        public CntrlZlecenia(DostepBd baza)
		{
			this.baza = baza;
		}

        public void DajWszystkieZlecenia(DSZlecenia ds)
        {
            // Clearing first means the table ends up holding only what this call loads, not rows
            // left over from an earlier fill of the same dataset.
            ds.Zlecenia.Clear();
            Data.Zlecenia.DajWszystkoZOpisemInstytucji(baza, ds);
        }

        public Data.Zlecenia DajZlecenie(string idZlecenia)
        {
            // Returns whatever DajObiekt yields for the id; the office import methods read a null
            // result as "contract not yet held here" and choose between DodajZlecenie and
            // ZmienZlecenie on it.
            return Data.Zlecenia.DajObiekt(baza, idZlecenia);
        }

        /// <summary>
        /// Dodanie zlecenia - wykonuje sprawdzenie czy użytkownik pochodzi z tej instytucji lub z Agencji próbującej dodać Zlecenie
        /// Wykonuje dopisanie wpisu do audytu
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Zalogowany Użytkownik - sprawdzenie czy jest z tej instytucji. Dodatkowo służy do odnotowania w logu kto to zrobił</param>
        /// <param name="zlecenie">Zlecenie do dodania. Id powinno być ustawione</param>
        public void DodajZlecenie(Uzytkownicy zalogowanyUzytkownik, Data.Zlecenia zlecenie)
        {
            var cntrlAudyt = new CntrlAudytOperacji(baza);
            var cntrlInstytucja = new CntrlInstytucje(baza);
            // The own institution is the single record both checks compare against: the user must
            // belong to it, and it must be one party of the contract.
            var instytucja = cntrlInstytucja.DajInstytucjeWlasna();
            if (zalogowanyUzytkownik.idInstytucji != instytucja.id)
                throw new InvalidOperationException("Użytkownik z innej instytucji");
          
            // Passes when the own institution is either side of the contract. Example: own id X,
            // idPUP Y, idAgencji X → allowed; idPUP Y, idAgencji Z → rejected before anything is
            // written.
            if (instytucja.id != zlecenie.idPUP && instytucja.id != zlecenie.idAgencji)
                throw new InvalidOperationException("Kontrakt można dodać tylko jeżeli dotyczy własnej instytucji");

            // The row is written before the audit entry, so an insert that throws leaves no record
            // of an addition in the audit.
            zlecenie.Dopisz(baza);
            cntrlAudyt.DopiszDodanieKontraktu(zalogowanyUzytkownik, zlecenie.numerUmowy); 
        }

        /// <summary>
        /// Zmiana zlecenia - wykonuje sprawdzenie czy użytkownik pochodzi z tej instytucji która dodałą zlecenie, jest to kontrola tylko na wejściu, nie jest sprawdzane czy zmiana jest możliwa na razie
        /// Wykonuje dopisanie wpisu do audytu
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Zalogowany Użytkownik - sprawdzenie czy jest z tej instytucji</param>
        /// <param name="zlecenie">Zlecenie do zmiany. Id powinno być ustawione</param>
        public void ZmienZlecenie(Uzytkownicy zalogowanyUzytkownik, Data.Zlecenia zlecenie)
        {
            var cntrlAudyt = new CntrlAudytOperacji(baza);
            var cntrlInstytucja = new CntrlInstytucje(baza);
            // Same two checks as DodajZlecenie; a change is refused for a user of another
            // institution even if the contract concerns the own one.
            var instytucja = cntrlInstytucja.DajInstytucjeWlasna();
            if (zalogowanyUzytkownik.idInstytucji != instytucja.id)
                throw new InvalidOperationException("Użytkownik z innej instytucji");
           
            // Compared against the ids on the passed object, not a fresh read from the database,
            // so a caller that edits idPUP or idAgencji on the object is checked against those new
            // values.
            if (instytucja.id != zlecenie.idPUP && instytucja.id != zlecenie.idAgencji)
                throw new InvalidOperationException("Kontrakt można zmienić tylko jeżeli dotyczy własnej instytucji");

            zlecenie.Modyfikuj(baza);
            // Audit follows the update and records numerUmowy as it stands on the passed object
            // after the change.
            cntrlAudyt.DopiszZmianaKontraktu(zalogowanyUzytkownik, zlecenie.numerUmowy); 
        }

        /// <summary>
        /// Sets only dataCzasEksportu on a freshly read record and writes it back, without the
        /// institution check or audit entry that ZmienZlecenie performs. Nothing else in this class
        /// marks a contract as exported on the office side, so EksportujDaneKontraktuZPUPDoXML
        /// keeps including event kinds until this has been called.
        /// </summary>
        public void ZapiszDateEksportuWZleceniu(string idZlecenia, DateTime data)
        {
            var zlecenie = Data.Zlecenia.DajObiekt(baza, idZlecenia);
            // The rest of the record is written back as read, so only the export date changes.
            zlecenie.dataCzasEksportu = data;
            zlecenie.Modyfikuj(baza);
        }

        /// <summary>
        /// Usunięcie zlecenia - wykonuje sprawdzenie czy użytkownik pochodzi z tej instytucji która dodata zlecenie, jest to kontrola tylko na wejściu, nie jest sprawdzane czy zmiana jest możliwa na razie
        /// Usuwa osoby z kontraktu oraz rodzaje zdarzeń zlecenia
        /// Wykonuje dopisanie wpisu do audytu
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Zalogowany Użytkownik - sprawdzenie czy jest z tej instytucji</param>
        /// <param name="zlecenie">Zlecenie do usunięcia. Id powinno być ustawione</param>
        public void UsunZlecenie(Uzytkownicy zalogowanyUzytkownik, Data.Zlecenia zlecenie)
        {
            // Both permission checks run before the transaction block opens, so a rejected call
            // touches nothing.
            var cntrlInstytucja = new CntrlInstytucje(baza);
            var instytucja = cntrlInstytucja.DajInstytucjeWlasna();
            if (zalogowanyUzytkownik.idInstytucji != instytucja.id)
                throw new InvalidOperationException("Użytkownik z innej instytucji");

            if (instytucja.id != zlecenie.idPUP && instytucja.id != zlecenie.idAgencji)
                throw new InvalidOperationException("Kontrakt można zmienić tylko jeżeli dotyczy własnej instytucji");

            // All removals sit in one transaction block; ZatwierdzPrzyDispose is reached only when
            // every step succeeds, and a throw part way leaves the block without it.
            using (var tran = new TransakcjaDostepBd(baza))
            {
                var cntrlAudyt = new CntrlAudytOperacji(baza);
                var cntrlRodzajeZdarzenia = new CntrlRodzajeZdarzenia(baza);
                // An empty target list turns PrzypiszOsobyDoZlecenia into "remove every current
                // person", each link deleted with its own audit entry. It has to run while the
                // contract row still exists, because that method reads the contract to put
                // numerUmowy into its audit text.
                PrzypiszOsobyDoZlecenia(zalogowanyUzytkownik, zlecenie.id, new string[]{} );
                // Event kinds and their details attached to this contract are removed before the
                // contract row they belong to.
                cntrlRodzajeZdarzenia.UsunWszystkieRodzajeISzczegolyDlaZlecenia(zlecenie.id);
                zlecenie.Usun(baza);
                // Uses numerUmowy from the passed object, which stays readable after the row
                // itself has been deleted.
                cntrlAudyt.DopiszUsuniecieKontraktu(zalogowanyUzytkownik, zlecenie.numerUmowy);
                tran.ZatwierdzPrzyDispose();
            }
        }


        /// <summary>
        /// Makes the contract's set of persons equal idOsob by diffing against the current links,
        /// writing only the differences, each with an audit entry. Example: current {A, B}, idOsob
        /// {B, C} → link A removed, link C added, B untouched. Opens its own TransakcjaDostepBd and
        /// is also called from inside the transaction blocks of UsunZlecenie and the office
        /// imports.
        /// </summary>
        public void PrzypiszOsobyDoZlecenia(Uzytkownicy zalogowanyUzytkownik, string idZlecenia, string[] idOsob)
        {
            using (var tran = new TransakcjaDostepBd(baza))
            {
                var cntrlAudyt = new CntrlAudytOperacji(baza);
                var ds = new DSOsoby();
                var cntrlOsoby = new CntrlOsoby(baza);
                // Current membership is read from the database at call time, so the diff is always
                // against what is stored, not against what the caller last passed.
                cntrlOsoby.DajOsobyZeZlecenia(idZlecenia, ds);
                // Read only for numerUmowy, which goes into the text of each audit entry below.
                var zlecenie = DajZlecenie(idZlecenia);
                string[] osobyDotychczasowe = ds.Osoby.Select(o => o.Id).ToArray();

                // Ids linked now but absent from idOsob; with an empty idOsob this is every
                // current id. Except yields distinct values, so each link is removed once.
                string[] doUsuniecia = osobyDotychczasowe.Except(idOsob).ToArray();
                foreach (var id in doUsuniecia)
                {
                    var osobaZlecenia = new OsobyZlecenia(id, idZlecenia);
                    osobaZlecenia.Usun(baza);
                    cntrlAudyt.DopiszUsuniecieDanychOsoby(zalogowanyUzytkownik, "Usunięcie osoby z kontraktu, nr umowy kontraktu: " + zlecenie.numerUmowy, id);
                }

                // Ids requested but not yet linked. Except also drops duplicates within idOsob, so
                // a repeated id is added once, and calling twice with the same list writes nothing
                // the second time.
                string[] doDopisania = idOsob.Except(osobyDotychczasowe).ToArray();
                foreach (var id in doDopisania)
                {
                    var osobaZlecenia = new OsobyZlecenia(id, idZlecenia);
                    osobaZlecenia.Dopisz(baza);
                    cntrlAudyt.DopiszDodanieDanychOsoby(zalogowanyUzytkownik, "Dodanie osoby do kontraktu, nr umowy kontraktu: " + zlecenie.numerUmowy, id);
                }
                // Reached only when every removal and addition above succeeded.
                tran.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// PL: Eksport w formacie 1_2 / EN: Export using format 1_2
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Zalogowany Użytkownik - nie może być nullem</param>
        /// <param name="grupyDanychDoEksportu">Okresla grupy danych, które mają być eksportowane</param>
        /// <param name="idOsobDoEksportu">Okresla osoby, których dane mają być eksportowane</param>
        public XmlDocument EksportujDaneKontraktuZPUPDoXML(Uzytkownicy zalogowanyUzytkownik, string idZlecenia, string[] grupyDanychDoEksportu, string[] idOsobDoEksportu)
        {
            var cntrlAudyt = new CntrlAudytOperacji(baza);
            // BinarySearch further down needs a sorted array, so the group list is sorted here;
            // Array.Sort works in place, so the caller's array comes back sorted too. A null list
            // skips sorting and means every group is exported.
            if(grupyDanychDoEksportu != null) Array.Sort(grupyDanychDoEksportu);
            // The contract is read before the checks because the third check compares its idPUP
            // with the own id.
            var zlecenie = DajZlecenie(idZlecenia);
            var cntrlInstytucja = new CntrlInstytucje(baza);
            var cntrlOsoby = new CntrlOsoby(baza);
            var cntrlImport = new CntrlImportSyriusz(baza);
            var wlasna = cntrlInstytucja.DajInstytucjeWlasna();

            // Weryfikacja uprawnień
            if (zalogowanyUzytkownik.idInstytucji != wlasna.id)
                throw new InvalidOperationException("Użytkownik z innej instytucji");
            
            // The stored kind is compared with the first element of the URZĄD_PRACY code; only an
            // institution of that kind may export contract data towards an agency.
            if (wlasna.rodzaj.Value != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                throw new InvalidOperationException("Tylko użytkownik z Urzędu Pracy może eskportować dane kontraktu");

            // Only idPUP is accepted here, unlike DodajZlecenie, which also lets the agency side
            // through.
            if (wlasna.id != zlecenie.idPUP)
                throw new InvalidOperationException("Kontrakt można wyeksportować tylko jeżeli dotyczy własnej instytucji");

            // Odczyt danych
            var agencja = cntrlInstytucja.DajInstytucje(zlecenie.idAgencji);
            // Persons linked to the contract and all their DaneOsobySyriusz rows for it are loaded
            // once; the per-person and per-group filtering is done in memory in the loop below.
            var ds = new DSOsoby();
            cntrlOsoby.DajOsobyZeZlecenia(idZlecenia, ds);
            var dsDaneOsobySyriusz = new DSDaneOsobySyriusz();
            cntrlImport.DajDaneOsobZKontraktuDlaPUP(idZlecenia, dsDaneOsobySyriusz);

            // Dane pliku wymiany
            var xmlDane = new ZPUP_1_2.Dane
                              {
                                  DanePUP = new ZPUP_1_2.TDaneInstytucji()
                                                {
                                                    Id = wlasna.id,
                                                    Nazwa = wlasna.nazwa,
                                                    Adres = wlasna.adres,
                                                    Rodzaj = ZPUP_1_2.TRodzajInstytucji.Pup
                                                },
                                  DaneAgencji = new ZPUP_1_2.TDaneInstytucji()
                                                    {
                                                        Id = agencja.id,
                                                        Nazwa = agencja.nazwa,
                                                        Adres = agencja.adres,
                                                        Rodzaj = ZPUP_1_2.TRodzajInstytucji.Agencja
                                                    }
                              };

            // Contract fields are copied as they are; the Osoba array is attached only after the
            // loop has built it.
            var xmlDaneKontrakt = new ZPUP_1_2.TDaneKontraktu
                                      {
                                          Id = zlecenie.id,
                                          Nazwa = zlecenie.nazwa,
                                          NumerUmowy = zlecenie.numerUmowy,
                                          Opis = zlecenie.opis,
                                          DataPodpisania = zlecenie.dataPodpisania,
                                          DataZakonczenia = zlecenie.dataZakonczenia
                                      };
            var xmlDaneOsoby = new List<ZPUP_1_2.TDaneOsobyZPUP>();
            foreach (var osobaRow in ds.Osoby)
            {
                // Every person gets an entry carrying at least Id, even when not selected, so the
                // agency can rebuild full membership. ImportujDaneKontraktuZPUPZXml_1_1 and _1_2
                // read an entry whose Dane is null as an existing person to keep linked without
                // updating.
                var dodajOsobe = new ZPUP_1_2.TDaneOsobyZPUP();
                dodajOsobe.Id = osobaRow.Id;

                // jeżeli nie określono osób to dane są eksportowane dla wszystkich. Jeżeli określono to eksport tylko dla wybranych
                if (idOsobDoEksportu == null || idOsobDoEksportu.Contains(osobaRow.Id))
                {
                    // A DaneOsobySyriusz row is kept when it belongs to this person and its Grupa
                    // is SYSTEM, or the group list is null, or BinarySearch finds Grupa in the
                    // sorted list. Example: groups [EDU, WORK], rows with Grupa SYSTEM, EDU,
                    // HEALTH → SYSTEM and EDU are exported. Selection example: persons P1, P2,
                    // idOsobDoEksportu [P2] → P1 sent with Id only, P2 with names and filtered
                    // rows.
                    dodajOsobe.Dane = new ZPUP_1_2.TDaneOsobyZPUPDane()
                                          {
                                              Imie = osobaRow.Imie,
                                              Nazwisko = osobaRow.Nazwisko,
                                              PESEL = osobaRow.PESEL,
                                              IdWSystemieDz = osobaRow.IdWSystemieDz,
                                              DaneSyriusz = (from d in dsDaneOsobySyriusz.DaneOsobySyriusz
                                                             where d.IdOsoby == osobaRow.Id && (
                                                                 //Niezależnie od wybranych grup danych w kontrakcie, dane osobowe są eksportowane (grupa SYSTEM)
                                                                 d.Grupa == "SYSTEM" ||
                                                                 //Eksport pozostałych grup jest zależny od parametru, który określa grupy danych do eksportu
                                                                 grupyDanychDoEksportu == null || Array.BinarySearch(grupyDanychDoEksportu, d.Grupa) >= 0)
                                                             select new ZPUP_1_2.TDaneOsobySyriusz
                                                                        {
                                                                            IdWartosc = d.IdWartosci,
                                                                            NumerWiersza = d.NumerWiersza,
                                                                            Grupa = d.Grupa,
                                                                            Ignoruj = d.Ignoruj,
                                                                            Wartosc = d.Wartosc
                                                                        }).ToArray()
                                          };
                
                     // A disclosure is logged only for persons whose data is actually included;
                     // persons sent with Id only leave no audit entry.
                     cntrlAudyt.DopiszUdostepnienieDanychOsoby(zalogowanyUzytkownik, agencja.nazwa, xmlDaneKontrakt.Nazwa, xmlDaneKontrakt.NumerUmowy, "Dane z systemu Syriusz", osobaRow.Imie, osobaRow.Nazwisko, osobaRow.PESEL);
                }
                
                // Added in both cases, keeping the order of ds.Osoby in the file.
                xmlDaneOsoby.Add(dodajOsobe);
            }
            // Attached after the loop so the array holds every person exactly once.
            xmlDaneKontrakt.Osoba = xmlDaneOsoby.ToArray();
            xmlDane.Kontrakt = xmlDaneKontrakt;

            // Przy pierwszym eksporcie kontraktu dołączane są rodzaje zdarzeń
            if (!zlecenie.dataCzasEksportu.HasValue)
            {
                // Event kinds travel only while dataCzasEksportu is empty, i.e. until
                // ZapiszDateEksportuWZleceniu records an export. The agency's import rejects kinds
                // for a contract it already holds, so files after the first must leave them out.
                var dsRodzajeZdarzen = new DSRodzajeZdarzenia();
                var cntrlRodzajeZdarzen = new CntrlRodzajeZdarzenia(baza);
                cntrlRodzajeZdarzen.GetData(dsRodzajeZdarzen, idZlecenia);
                // Arrays are sized from the table counts and filled by index, keeping table order;
                // an empty table gives an empty array rather than null.
                xmlDane.RodzajeZdarzen = new ZPUP_1_2.TRodzajZdarzen[dsRodzajeZdarzen.RodzajeZdarzenia.Count];
                for (int i = 0; i < dsRodzajeZdarzen.RodzajeZdarzenia.Count; i++)
                {
                    var wRodzajZdarzen = dsRodzajeZdarzen.RodzajeZdarzenia[i];
                    // Nullable amount columns are tested with their Is…Null methods and become
                    // null decimals instead of being read directly.
                    xmlDane.RodzajeZdarzen[i] = new ZPUP_1_2.TRodzajZdarzen()
                        {
                            Id = wRodzajZdarzen.ID,
                            DotyczyRozliczenia = wRodzajZdarzen.DotyczyRozliczenia,
                            KoniecUdzialu = wRodzajZdarzen.KoniecUdzialu,
                            KwotaRozlProc = wRodzajZdarzen.IsKwotaRozlProcNull() ? (decimal?)null : wRodzajZdarzen.KwotaRozlProc,
                            KwotaRozlZl = wRodzajZdarzen.IsKwotaRozlZlNull() ? (decimal?)null : wRodzajZdarzen.KwotaRozlZl,
                            Nazwa = wRodzajZdarzen.Nazwa,
                            Opis = wRodzajZdarzen.Opis,
                            WczytajTrenera = wRodzajZdarzen.WczytajTrenera,
                            WczytajMiejsce = wRodzajZdarzen.WczytajMiejsce,
                            WczytajGodzine = wRodzajZdarzen.WczytajGodzine
                        };  
                }

                // Details are exported on the same condition as the kinds they refer to through
                // IdRodzajuZdarzen.
                xmlDane.RodzajeZdarzenSzczegoly = new ZPUP_1_2.TRodzajZdarzenSzczegoly[dsRodzajeZdarzen.RodzajeZdarzeniaSzczegoly.Count];
                for (int i = 0; i < dsRodzajeZdarzen.RodzajeZdarzeniaSzczegoly.Count; i++)
                {
                    var wRodzajSzczegoly = dsRodzajeZdarzen.RodzajeZdarzeniaSzczegoly[i];
                    xmlDane.RodzajeZdarzenSzczegoly[i] = new ZPUP_1_2.TRodzajZdarzenSzczegoly()
                        {
                            Id = wRodzajSzczegoly.ID,
                            IdRodzajuZdarzen = wRodzajSzczegoly.IDRodzajuZdarzenia,
                            Nazwa = wRodzajSzczegoly.Nazwa,
                            TypDanych = wRodzajSzczegoly.TypDanych
                        };
                }
            }

            // Stamped with local DateTime.Now at the end; an agency import copies this value into
            // dataCzasEksportu when it creates the contract.
            xmlDane.DataCzasPliku = DateTime.Now;

            // Serializes the filled object graph into the XmlDocument returned to the caller.
            var creator = new XmlCreator<ZPUP_1_2.Dane>(false);
            return creator.Create(xmlDane);
        }

        /// <summary>
        /// Czyta xml z Dane_1_0 i zapisuje go w bazie danych
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Wymagany Zalogowany Użytkownik. Jest wykorzystane do zapisywania audytu</param>
        /// <param name="xml">plik</param>
        public void ImportujDaneKontraktuZPUPZXml_1_0(Uzytkownicy zalogowanyUzytkownik, XmlDocument xml)
        {
            // The whole import is one transaction block: ZatwierdzPrzyDispose at the end is
            // reached only if validation, checks and all writes succeed, so a rejection part way
            // leaves the block without it.
            using (var tran = new TransakcjaDostepBd(baza))
            {
                // Set first because the RodzajeZdarzenia and RodzajeZdarzeniaSzczegoly calls at
                // the end pass no DostepBd of their own. This is static state on those classes,
                // shared by every user of them.
                Data.RodzajeZdarzenia.SetBaza(baza);
                Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
                var cntrlAudyt = new CntrlAudytOperacji(baza);
                // weryfikacja xml
                var validator = new XmlValidator();
                // Any schema error rejects the file before anything is read from it; errs may come
                // back null or empty for a conforming document.
                var errs = validator.Validate(xml, "DaneKontraktuZPUP_1-0.xsd");
                if (errs != null && errs.Length > 0)
                    throw new XmlException("Podany dokument jest niezgodny ze schematem");

                var cntrlInstytucja = new CntrlInstytucje(baza);
                var agencja = cntrlInstytucja.DajInstytucjeWlasna();
                // The importer must be of kind AGENCJA_ZATRUDNIENIA, and its id becomes idAgencji
                // of a contract created below.
                if (agencja.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
                    throw new InvalidOperationException("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy");
                // Deserialization runs only after validation, so the object graph matches the 1_0
                // schema.
                var creator = new XmlCreator<ZPUP_1_0.Dane>(false);
                var xmlDane = creator.Create(xml);

                // Sprawdzenie czy wczytywane dane dodają nowe rodzaje zdarzeń. Można to zrobić tylko dla pierwszego wczytania danych (tj. brakuje kontraktu)
                var zlecenie = DajZlecenie(xmlDane.Kontrakt.Id);
                // A contract absent locally means this is its first import. For a contract already
                // present, a file carrying any event kinds or details is rejected here, before the
                // institution, contract or persons are touched. Example: contract K held, file
                // with one RodzajeZdarzen → exception; same file for an unknown K → kinds loaded
                // at the end.
                bool kontraktZostanieDodany = zlecenie == null;
                if (!kontraktZostanieDodany)
                {
                    if ((xmlDane.RodzajeZdarzen != null && xmlDane.RodzajeZdarzen.Length > 0) || (xmlDane.RodzajeZdarzenSzczegoly != null && xmlDane.RodzajeZdarzenSzczegoly.Length > 0))
                        throw new InvalidOperationException("Wczytywany plik zawiera dane o zdarzeniach i rodzajach zdarzeń. Takie dane mogą się znaleźć tylko przy pierwszym imporcie kontraktu.");

                }

                // The sending office is looked up by the id written in the file and created on
                // first sight.
                var instytucjaPup = cntrlInstytucja.DajInstytucje(xmlDane.DanePUP.Id);
                bool dodajZarejestrujZmien = false;
                if (instytucjaPup == null)
                {
                    // A new office record is not the own institution, has kind URZĄD_PRACY, and
                    // stores in idWlasneWInstytucji the agency id as given in the file.
                    instytucjaPup = new Data.Instytucje
                                        {
                                            id = xmlDane.DanePUP.Id,
                                            czyWlasna = false,
                                            rodzaj = RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0],
                                            idWlasneWInstytucji = xmlDane.DaneAgencji.Id
                                        };
                    dodajZarejestrujZmien = true;
                }

                // Name and address are overwritten from the file on every import, for new and
                // existing records alike.
                instytucjaPup.adres = xmlDane.DanePUP.Adres;
                instytucjaPup.nazwa = xmlDane.DanePUP.Nazwa;

                // The flag set above decides between adding and changing, since both paths share
                // the field assignments just made.
                if (dodajZarejestrujZmien)
                    cntrlInstytucja.DodajInstytucje(zalogowanyUzytkownik, instytucjaPup, false);
                else
                    cntrlInstytucja.ZmienInstytucje(zalogowanyUzytkownik, instytucjaPup, false);
                

                if (kontraktZostanieDodany)
                {
                    // Only a new contract takes ids and dataCzasEksportu from the file; an
                    // existing one keeps its stored idAgencji, idPUP and export date, and only the
                    // descriptive fields below change.
                    zlecenie = new Data.Zlecenia
                                   {
                                       id = xmlDane.Kontrakt.Id,
                                       idAgencji = agencja.id,
                                       idPUP = instytucjaPup.id,
                                       dataCzasEksportu = xmlDane.DataCzasPliku
                                   };
                }

                // Kontrakt musi być dodany zanim zostaną dodane osoby
                zlecenie.dataPodpisania = xmlDane.Kontrakt.DataPodpisania;
                zlecenie.dataZakonczenia = xmlDane.Kontrakt.DataZakonczenia;
                zlecenie.nazwa = xmlDane.Kontrakt.Nazwa;
                zlecenie.numerUmowy = xmlDane.Kontrakt.NumerUmowy;
                zlecenie.opis = xmlDane.Kontrakt.Opis;

                // Going through DodajZlecenie or ZmienZlecenie applies their checks: the user must
                // belong to the own institution, and the own id must be one side of the contract.
                // For a new contract idAgencji is the own id, so that check passes.
                if (kontraktZostanieDodany)
                    DodajZlecenie(zalogowanyUzytkownik, zlecenie);
                else
                    ZmienZlecenie(zalogowanyUzytkownik, zlecenie);

                var cntrlOsoby = new CntrlOsoby(baza);
                var dSOsoby = new DSOsoby();
                // All persons are loaded, not only those of this office, so a person already known
                // under another institution is updated rather than added again, and keeps its
                // idInstytucji.
                cntrlOsoby.DajWszystkieOsoby(dSOsoby);

                foreach (var osobaKontrakt in xmlDane.Kontrakt.Osoba)
                {
                    var osobyDataTable = dSOsoby.Osoby;
                    // Matched against the snapshot taken before the loop, so a person id repeated
                    // in the file and absent from the snapshot reaches Dopisz twice.
                    var osobaRow = osobyDataTable.FirstOrDefault(o => o.Id == osobaKontrakt.Id);
                    Data.Osoby osobaDB = null;
                    if (osobaRow != null)
                    {
                        // ładowana osoba znajduje już się w bazie danych, odczytaj dane i wykonaj modyfikacje
                        osobaDB = Data.Osoby.DataRow2Osoby(osobaRow);
                    }
                    else
                    {
                        // ładowana osoba znajduje się pierwszy raz w bazie danych, odczytaj dane i wykonaj zapis
                        osobaDB = new Data.Osoby();
                        osobaDB.id = osobaKontrakt.Id;
                        // New persons are attached to the sending office.
                        osobaDB.idInstytucji = instytucjaPup.id;
                    }
                    osobaDB.imie = osobaKontrakt.Imie;
                    osobaDB.nazwisko = osobaKontrakt.Nazwisko;
                    osobaDB.pESEL = osobaKontrakt.PESEL;
                    osobaDB.idWSystemieDz = osobaKontrakt.IdWSystemieDz;

                    // Same osobaRow test as above: Modyfikuj for known persons, Dopisz for new
                    // ones.
                    if (osobaRow != null)
                        osobaDB.Modyfikuj(baza);
                    else
                        osobaDB.Dopisz(baza);
                    // One import audit entry per person in the file, named after the sending
                    // office, written before that person's data rows are rebuilt.
                    cntrlAudyt.DopiszImportDanychOsoby(zalogowanyUzytkownik, xmlDane.DanePUP.Nazwa, xmlDane.Kontrakt.Nazwa, xmlDane.Kontrakt.NumerUmowy, "Import danych z systemu Syriusz", osobaDB.imie, osobaDB.nazwisko, osobaDB.pESEL);
                    // usuwanie wszystkich danych
                    Data.DaneOsobySyriusz.UsunDaneOsobyZInstytucjiIKontraktu(baza, osobaDB.id, instytucjaPup.id, zlecenie.id);

                    // wstawienie danych osobowych, jeżeli istnieją
                    if (osobaKontrakt.DaneSyriusz != null)
                    {
                        // This person's rows for this office and contract were just deleted, so
                        // the loop rebuilds them exactly from the file; DaneSyriusz null leaves
                        // none. Example: stored rows R1, R2, file rows R2, R3 → R2 and R3 remain.
                        foreach (var daneSyriusz in osobaKontrakt.DaneSyriusz)
                        {
                            new Data.DaneOsobySyriusz
                                {
                                    grupa = daneSyriusz.Grupa,
                                    idInstytucji = instytucjaPup.id,
                                    idOsoby = osobaKontrakt.Id,
                                    idWartosci = daneSyriusz.IdWartosc,
                                    ignoruj =daneSyriusz.Ignoruj,
                                    numerWiersza = daneSyriusz.NumerWiersza,
                                    wartosc = daneSyriusz.Wartosc,
                                    idZlecenia = zlecenie.id
                                }.Dopisz(baza);
                        }           
                    }
                }
                // Runs after every person is written, so each id it links exists; it also unlinks
                // persons no longer in the file. Example: linked {A, B, C}, file {A, C, D} → B
                // unlinked, D linked.
                PrzypiszOsobyDoZlecenia(zalogowanyUzytkownik, zlecenie.id, 
                    xmlDane.Kontrakt.Osoba.Select(o => o.Id).ToArray());

                // Wczytanie rodzajów zdarzeń w momencie tworzenia kontraktu
                if (xmlDane.RodzajeZdarzen != null)
                {
                    foreach (var wRodzZdarz in xmlDane.RodzajeZdarzen)
                    {
                        // Format 1_0 carries no Wczytaj flags, so all three are passed as true.
                        // Each kind is written against this contract through Dopisz(zlecenie.id);
                        // the earlier check means this runs only for a contract added by this
                        // import.
                        var dodajRodzZdarz = new Data.RodzajeZdarzenia(wRodzZdarz.Id, wRodzZdarz.Nazwa, wRodzZdarz.Opis, wRodzZdarz.DotyczyRozliczenia, wRodzZdarz.KwotaRozlProc, wRodzZdarz.KwotaRozlZl, wRodzZdarz.KoniecUdzialu, true, true, true);
                        dodajRodzZdarz.Dopisz(zlecenie.id);
                    }
                }

                if (xmlDane.RodzajeZdarzenSzczegoly != null)
                {
                    foreach (var wRodzZdarzSzcz in xmlDane.RodzajeZdarzenSzczegoly)
                    {
                        // Details come after all kinds because each refers to one by
                        // IdRodzajuZdarzen. TypDanych[0] keeps only the first element of the
                        // file's value, and an empty value would throw and leave the block
                        // uncommitted.
                        var dodajRodzZdarzSzcz = new Data.RodzajeZdarzeniaSzczegoly(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen, wRodzZdarzSzcz.TypDanych[0], wRodzZdarzSzcz.Nazwa);
                        dodajRodzZdarzSzcz.Dopisz();
                    }
                }
                // Reached only if nothing above threw, covering the institution, contract,
                // persons, links and kinds together.
                tran.ZatwierdzPrzyDispose();
            }
        }

    
        /// <summary>
        /// Czyta xml z Dane_1_1 i zapisuje go w bazie danych
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Wymagany Zalogowany Użytkownik. Jest wykorzystane do zapisywania audytu</param>
        /// <param name="xml">plik</param>
        public void ImportujDaneKontraktuZPUPZXml_1_1(Uzytkownicy zalogowanyUzytkownik, XmlDocument xml)
        {
            // Same sequence as the 1_0 import, against schema DaneKontraktuZPUP_1-1.xsd. The
            // difference is that a person may arrive with Dane null, which means keep linked but
            // do not update.
            using (var tran = new TransakcjaDostepBd(baza))
            {
                Data.RodzajeZdarzenia.SetBaza(baza);
                Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
                var cntrlAudyt = new CntrlAudytOperacji(baza);
                // weryfikacja xml
                var validator = new XmlValidator();
                var errs = validator.Validate(xml, "DaneKontraktuZPUP_1-1.xsd");
                if (errs != null && errs.Length > 0)
                    throw new XmlException("Podany dokument jest niezgodny ze schematem");

                var cntrlInstytucja = new CntrlInstytucje(baza);
                var agencja = cntrlInstytucja.DajInstytucjeWlasna();
                // Only an agency may read an office file; the check runs before any write.
                if (agencja.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
                    throw new InvalidOperationException("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy");

                var creator = new XmlCreator<ZPUP_1_1.Dane>(false);
                var dane = creator.Create(xml);

                // Sprawdzenie czy wczytywane dane dodają nowe rodzaje zdarzeń. Można to zrobić tylko dla pierwszego wczytania danych (tj. brakuje kontraktu)
                var zlecenie = DajZlecenie(dane.Kontrakt.Id);
                // Same first-import rule as in the 1_0 import: kinds and details are allowed only
                // when the contract is not yet held.
                bool kontraktZostanieDodany = zlecenie == null;
                if (!kontraktZostanieDodany)
                {
                    if ((dane.RodzajeZdarzen != null && dane.RodzajeZdarzen.Length > 0) || (dane.RodzajeZdarzenSzczegoly != null && dane.RodzajeZdarzenSzczegoly.Length > 0))
                        throw new InvalidOperationException("Wczytywany plik zawiera dane o zdarzeniach i rodzajach zdarzeń. Takie dane mogą się znaleźć tylko przy pierwszym imporcie kontraktu.");

                }

                // Office lookup, creation and overwrite of name and address follow the 1_0 import
                // step for step.
                var instytucjaPUP = cntrlInstytucja.DajInstytucje(dane.DanePUP.Id);
                bool dodajZarejestrujZmien = false;
                if (instytucjaPUP == null)
                {
                    instytucjaPUP = new Data.Instytucje
                                        {
                                            id = dane.DanePUP.Id,
                                            czyWlasna = false,
                                            rodzaj = RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0],
                                            idWlasneWInstytucji = dane.DaneAgencji.Id
                                        };
                    dodajZarejestrujZmien = true;
                }

                instytucjaPUP.adres = dane.DanePUP.Adres;
                instytucjaPUP.nazwa = dane.DanePUP.Nazwa;

                if (dodajZarejestrujZmien)
                    cntrlInstytucja.DodajInstytucje(zalogowanyUzytkownik, instytucjaPUP, false);
                else
                    cntrlInstytucja.ZmienInstytucje(zalogowanyUzytkownik, instytucjaPUP, false);


                if (kontraktZostanieDodany)
                {
                    // As in 1_0, a new contract takes idAgencji from the own institution and
                    // dataCzasEksportu from the file's DataCzasPliku.
                    zlecenie = new Data.Zlecenia
                    {
                        id = dane.Kontrakt.Id,
                        idAgencji = agencja.id,
                        idPUP = instytucjaPUP.id,
                        dataCzasEksportu = dane.DataCzasPliku
                    };
                }

                // Kontrakt musi być dodany zanim zostaną dodane osoby
                zlecenie.dataPodpisania = dane.Kontrakt.DataPodpisania;
                zlecenie.dataZakonczenia = dane.Kontrakt.DataZakonczenia;
                zlecenie.nazwa = dane.Kontrakt.Nazwa;
                zlecenie.numerUmowy = dane.Kontrakt.NumerUmowy;
                zlecenie.opis = dane.Kontrakt.Opis;

                if (kontraktZostanieDodany)
                    DodajZlecenie(zalogowanyUzytkownik, zlecenie);
                else
                    ZmienZlecenie(zalogowanyUzytkownik, zlecenie);

                // Loaded after the contract write; the snapshot serves both the id-only check and
                // the per-person lookup below.
                var cntrlOsoby = new CntrlOsoby(baza);
                var ds = new DSOsoby();
                cntrlOsoby.DajWszystkieOsoby(ds);

                // Ustalenie listy id osób, które mają być w kontrakcie. W kontrakcie mogą być dopisane nowe osoby (Dane = null)
                var idOsoby = ds.Osoby.Where(o => o.IdInstytucji == instytucjaPUP.id).Select(o => o.Id);
                // Ids of entries sent without data, i.e. persons the office left unselected in its
                // export.
                var innaMacierz = dane.Kontrakt.Osoba.Where(o => o.Dane == null).Select(o => o.Id);
                // Each id-only entry must already exist as a person of this office. Example:
                // entries A (with Dane) and B (Dane null), local persons of the office {B, C} →
                // nothing missing; if B were absent the import stops, since no names exist to
                // create B from.
                var doDodania = innaMacierz.Except(idOsoby).ToArray();
                // Thrown after the institution and contract writes but inside the transaction
                // block, before any person is written.
                if (doDodania.Length > 0)
                    throw new InvalidOperationException("Do kontraktu zostały dopisane nowe osoby przez " + instytucjaPUP.nazwa + ", ale dane tych osób nie zostały dołączone. Proszę poinformować " + instytucjaPUP.nazwa + " i poprosić o ponowny eksport danych");
                
                foreach (var osobaKontrakt in dane.Kontrakt.Osoba)
                {
                    // Persons with Dane are created or updated exactly as in the 1_0 import,
                    // reading fields from Dane instead of the entry itself.
                    if (osobaKontrakt.Dane != null) // tylko dla kiedyś zmodyfikowanych danych zostanie ustawione DANE, gdy właściwość będzie nullem to ta osoba nie zostanie zmodyfikowana
                    {
                        var osobyDataTable = ds.Osoby;
                        var osobaRow = osobyDataTable.FirstOrDefault(o => o.Id == osobaKontrakt.Id);
                        Data.Osoby osoba = null;
                        if (osobaRow != null)
                        {
                            // ładowana osoba znajduje już się w bazie danych, odczytaj dane i wykonaj modyfikacje
                            osoba = Data.Osoby.DataRow2Osoby(osobaRow);
                        }
                        else
                        {
                            // ładowana osoba znajduje się pierwszy raz w bazie danych, odczytaj dane i wykonaj zapis
                            osoba = new Data.Osoby();
                            osoba.id = osobaKontrakt.Id;
                            osoba.idInstytucji = instytucjaPUP.id;
                        }
                        osoba.imie = osobaKontrakt.Dane.Imie;
                        osoba.nazwisko = osobaKontrakt.Dane.Nazwisko;
                        osoba.pESEL = osobaKontrakt.Dane.PESEL;
                        osoba.idWSystemieDz = osobaKontrakt.Dane.IdWSystemieDz;

                        if (osobaRow != null)
                            osoba.Modyfikuj(baza);
                        else
                            osoba.Dopisz(baza);

                        cntrlAudyt.DopiszImportDanychOsoby(zalogowanyUzytkownik, dane.DanePUP.Nazwa, dane.Kontrakt.Nazwa, dane.Kontrakt.NumerUmowy, "Import danych z systemu Syriusz", osoba.imie, osoba.nazwisko, osoba.pESEL);
                        // usuwanie wszystkich danych
                        Data.DaneOsobySyriusz.UsunDaneOsobyZInstytucjiIKontraktu(baza, osoba.id, instytucjaPUP.id, zlecenie.id);

                        // wstawienie danych osobowych, jeżeli istnieją
                        if (osobaKontrakt.Dane.DaneSyriusz != null)
                        {
                            foreach (var daneSyriusz in osobaKontrakt.Dane.DaneSyriusz)
                            {
                                new Data.DaneOsobySyriusz
                                {
                                    grupa = daneSyriusz.Grupa,
                                    idInstytucji = instytucjaPUP.id,
                                    idOsoby = osobaKontrakt.Id,
                                    idWartosci = daneSyriusz.IdWartosc,
                                    ignoruj = daneSyriusz.Ignoruj,
                                    numerWiersza = daneSyriusz.NumerWiersza,
                                    wartosc = daneSyriusz.Wartosc,
                                    idZlecenia = zlecenie.id
                                }.Dopisz(baza);
                            }
                        }
                    }
                    
                }
                // Receives every id in the file, including id-only entries, so those stay linked
                // while persons missing from the file are unlinked.
                PrzypiszOsobyDoZlecenia(zalogowanyUzytkownik, zlecenie.id,
                                        dane.Kontrakt.Osoba.Select(o => o.Id).ToArray());

                // Wczytanie rodzajów zdarzeń w momencie tworzenia kontraktu
                if (dane.RodzajeZdarzen != null)
                {
                    foreach (var wRodzZdarz in dane.RodzajeZdarzen)
                    {
                        // Format 1_1 still has no Wczytaj flags here, so all three are passed as
                        // true.
                        var dodajRodzZdarz = new Data.RodzajeZdarzenia(wRodzZdarz.Id, wRodzZdarz.Nazwa, wRodzZdarz.Opis, wRodzZdarz.DotyczyRozliczenia, wRodzZdarz.KwotaRozlProc, 
                            wRodzZdarz.KwotaRozlZl, wRodzZdarz.KoniecUdzialu, true, true, true);
                        dodajRodzZdarz.Dopisz(zlecenie.id);
                    }
                }

                if (dane.RodzajeZdarzenSzczegoly != null)
                {
                    foreach (var wRodzZdarzSzcz in dane.RodzajeZdarzenSzczegoly)
                    {
                        // As in 1_0, only the first element of TypDanych is kept.
                        var dodajRodzZdarzSzcz = new Data.RodzajeZdarzeniaSzczegoly(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen, wRodzZdarzSzcz.TypDanych[0], wRodzZdarzSzcz.Nazwa);
                        dodajRodzZdarzSzcz.Dopisz();
                    }
                }
                tran.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Czyta xml z Dane_1_2 i zapisuje go w bazie danych. Obsługuje WczytajTrenera, WczytajMiejsce, WczytajGodzine w RodzajuZdarzeń.
        /// </summary>
        /// <param name="zalogowanyUzytkownik">Wymagany Zalogowany Użytkownik. Jest wykorzystane do zapisywania audytu</param>
        /// <param name="xml">plik</param>
        public void ImportujDaneKontraktuZPUPZXml_1_2(Uzytkownicy zalogowanyUzytkownik, XmlDocument xml)
        {
            // Identical to the 1_1 import except for schema DaneKontraktuZPUP_1-2.xsd, the
            // ZPUP_1_2 classes, and event kinds that take their Wczytaj flags from the file.
            using (var tran = new TransakcjaDostepBd(baza))
            {
                Data.RodzajeZdarzenia.SetBaza(baza);
                Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
                var cntrlAudyt = new CntrlAudytOperacji(baza);
                // weryfikacja xml
                var validator = new XmlValidator();
                var errs = validator.Validate(xml, "DaneKontraktuZPUP_1-2.xsd");
                if (errs != null && errs.Length > 0)
                    throw new XmlException("Podany dokument jest niezgodny ze schematem");

                var cntrlInstytucja = new CntrlInstytucje(baza);
                var agencja = cntrlInstytucja.DajInstytucjeWlasna();
                // Same kind check as the earlier imports; an office cannot read its own export.
                if (agencja.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
                    throw new InvalidOperationException("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy");

                var creator = new XmlCreator<ZPUP_1_2.Dane>(false);
                var dane = creator.Create(xml);

                // Sprawdzenie czy wczytywane dane dodają nowe rodzaje zdarzeń. Można to zrobić tylko dla pierwszego wczytania danych (tj. brakuje kontraktu)
                var zlecenie = DajZlecenie(dane.Kontrakt.Id);
                // Kinds in the file are accepted only on first import, matching the export, which
                // includes them only before an export date is recorded.
                bool kontraktZostanieDodany = zlecenie == null;
                if (!kontraktZostanieDodany)
                {
                    if ((dane.RodzajeZdarzen != null && dane.RodzajeZdarzen.Length > 0) || (dane.RodzajeZdarzenSzczegoly != null && dane.RodzajeZdarzenSzczegoly.Length > 0))
                        throw new InvalidOperationException("Wczytywany plik zawiera dane o zdarzeniach i rodzajach zdarzeń. Takie dane mogą się znaleźć tylko przy pierwszym imporcie kontraktu.");

                }

                var instytucjaPUP = cntrlInstytucja.DajInstytucje(dane.DanePUP.Id);
                bool dodajZarejestrujZmien = false;
                if (instytucjaPUP == null)
                {
                    instytucjaPUP = new Data.Instytucje
                    {
                        id = dane.DanePUP.Id,
                        czyWlasna = false,
                        rodzaj = RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0],
                        idWlasneWInstytucji = dane.DaneAgencji.Id
                    };
                    dodajZarejestrujZmien = true;
                }

                instytucjaPUP.adres = dane.DanePUP.Adres;
                instytucjaPUP.nazwa = dane.DanePUP.Nazwa;

                if (dodajZarejestrujZmien)
                    cntrlInstytucja.DodajInstytucje(zalogowanyUzytkownik, instytucjaPUP, false);
                else
                    cntrlInstytucja.ZmienInstytucje(zalogowanyUzytkownik, instytucjaPUP, false);


                if (kontraktZostanieDodany)
                {
                    zlecenie = new Data.Zlecenia
                    {
                        id = dane.Kontrakt.Id,
                        idAgencji = agencja.id,
                        idPUP = instytucjaPUP.id,
                        dataCzasEksportu = dane.DataCzasPliku
                    };
                }

                // Kontrakt musi być dodany zanim zostaną dodane osoby
                zlecenie.dataPodpisania = dane.Kontrakt.DataPodpisania;
                zlecenie.dataZakonczenia = dane.Kontrakt.DataZakonczenia;
                zlecenie.nazwa = dane.Kontrakt.Nazwa;
                zlecenie.numerUmowy = dane.Kontrakt.NumerUmowy;
                zlecenie.opis = dane.Kontrakt.Opis;

                if (kontraktZostanieDodany)
                    DodajZlecenie(zalogowanyUzytkownik, zlecenie);
                else
                    ZmienZlecenie(zalogowanyUzytkownik, zlecenie);

                var cntrlOsoby = new CntrlOsoby(baza);
                var ds = new DSOsoby();
                cntrlOsoby.DajWszystkieOsoby(ds);

                // Ustalenie listy id osób, które mają być w kontrakcie. W kontrakcie mogą być dopisane nowe osoby (Dane = null)
                var idOsoby = ds.Osoby.Where(o => o.IdInstytucji == instytucjaPUP.id).Select(o => o.Id);
                var innaMacierz = dane.Kontrakt.Osoba.Where(o => o.Dane == null).Select(o => o.Id);
                var doDodania = innaMacierz.Except(idOsoby).ToArray();
                // Same id-only rule as 1_1: an entry without Dane must name a person already held
                // under this office.
                if (doDodania.Length > 0)
                    throw new InvalidOperationException("Do kontraktu zostały dopisane nowe osoby przez " + instytucjaPUP.nazwa + ", ale dane tych osób nie zostały dołączone. Proszę poinformować " + instytucjaPUP.nazwa + " i poprosić o ponowny eksport danych");

                foreach (var osobaKontrakt in dane.Kontrakt.Osoba)
                {
                    if (osobaKontrakt.Dane != null) // tylko dla kiedyś zmodyfikowanych danych zostanie ustawione DANE, gdy właściwość będzie nullem to ta osoba nie zostanie zmodyfikowana
                    {
                        var osobyDataTable = ds.Osoby;
                        var osobaRow = osobyDataTable.FirstOrDefault(o => o.Id == osobaKontrakt.Id);
                        Data.Osoby osoba = null;
                        if (osobaRow != null)
                        {
                            // ładowana osoba znajduje już się w bazie danych, odczytaj dane i wykonaj modyfikacje
                            osoba = Data.Osoby.DataRow2Osoby(osobaRow);
                        }
                        else
                        {
                            // ładowana osoba znajduje się pierwszy raz w bazie danych, odczytaj dane i wykonaj zapis
                            osoba = new Data.Osoby();
                            osoba.id = osobaKontrakt.Id;
                            osoba.idInstytucji = instytucjaPUP.id;
                        }
                        osoba.imie = osobaKontrakt.Dane.Imie;
                        osoba.nazwisko = osobaKontrakt.Dane.Nazwisko;
                        osoba.pESEL = osobaKontrakt.Dane.PESEL;
                        osoba.idWSystemieDz = osobaKontrakt.Dane.IdWSystemieDz;

                        if (osobaRow != null)
                            osoba.Modyfikuj(baza);
                        else
                            osoba.Dopisz(baza);

                        cntrlAudyt.DopiszImportDanychOsoby(zalogowanyUzytkownik, dane.DanePUP.Nazwa, dane.Kontrakt.Nazwa, dane.Kontrakt.NumerUmowy, "Import danych z systemu Syriusz", osoba.imie, osoba.nazwisko, osoba.pESEL);
                        // usuwanie wszystkich danych
                        Data.DaneOsobySyriusz.UsunDaneOsobyZInstytucjiIKontraktu(baza, osoba.id, instytucjaPUP.id, zlecenie.id);

                        // wstawienie danych osobowych, jeżeli istnieją
                        if (osobaKontrakt.Dane.DaneSyriusz != null)
                        {
                            foreach (var daneSyriusz in osobaKontrakt.Dane.DaneSyriusz)
                            {
                                new Data.DaneOsobySyriusz
                                {
                                    grupa = daneSyriusz.Grupa,
                                    idInstytucji = instytucjaPUP.id,
                                    idOsoby = osobaKontrakt.Id,
                                    idWartosci = daneSyriusz.IdWartosc,
                                    ignoruj = daneSyriusz.Ignoruj,
                                    numerWiersza = daneSyriusz.NumerWiersza,
                                    wartosc = daneSyriusz.Wartosc,
                                    idZlecenia = zlecenie.id
                                }.Dopisz(baza);
                            }
                        }
                    }

                }
                PrzypiszOsobyDoZlecenia(zalogowanyUzytkownik, zlecenie.id,
                                        dane.Kontrakt.Osoba.Select(o => o.Id).ToArray());

                // Wczytanie rodzajów zdarzeń w momencie tworzenia kontraktu
                if (dane.RodzajeZdarzen != null)
                {
                    foreach (var wRodzZdarz in dane.RodzajeZdarzen)
                    {
                        // WczytajTrenera, WczytajMiejsce and WczytajGodzine come from the file,
                        // matching what EksportujDaneKontraktuZPUPDoXML writes in format 1_2.
                        var dodajRodzZdarz = new Data.RodzajeZdarzenia(wRodzZdarz.Id, wRodzZdarz.Nazwa, wRodzZdarz.Opis, wRodzZdarz.DotyczyRozliczenia, wRodzZdarz.KwotaRozlProc,
                            wRodzZdarz.KwotaRozlZl, wRodzZdarz.KoniecUdzialu, wRodzZdarz.WczytajTrenera, wRodzZdarz.WczytajMiejsce, wRodzZdarz.WczytajGodzine);
                        dodajRodzZdarz.Dopisz(zlecenie.id);
                    }
                }

                if (dane.RodzajeZdarzenSzczegoly != null)
                {
                    foreach (var wRodzZdarzSzcz in dane.RodzajeZdarzenSzczegoly)
                    {
                        var dodajRodzZdarzSzcz = new Data.RodzajeZdarzeniaSzczegoly(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen, wRodzZdarzSzcz.TypDanych[0], wRodzZdarzSzcz.Nazwa);
                        dodajRodzZdarzSzcz.Dopisz();
                    }
                }
                tran.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Describes an office 1_0 file before import: same schema and kind checks as
        /// ImportujDaneKontraktuZPUPZXml_1_0, but nothing is written and no transaction or audit is
        /// used.
        /// </summary>
        internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyDanychKontraktuZPUP_1_0(XmlDocument xml)
        {
            // weryfikacja xml
            var validator = new XmlValidator();
            var errs = validator.Validate(xml, "DaneKontraktuZPUP_1-0.xsd");
            if (errs != null && errs.Length > 0)
                throw new XmlException("Podany dokument jest niezgodny ze schematem");

            var cntrlInstytucja = new CntrlInstytucje(baza);
            var agencja = cntrlInstytucja.DajInstytucjeWlasna();
            if (agencja.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
                throw new InvalidOperationException("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy");

            // Ustalenie danych dot. wczytywanego pliku
            var creator = new XmlCreator<ZPUP_1_0.Dane>(false);
            var dane = creator.Create(xml);

            // Sender is the office and addressee the agency, both as written in the file.
            // InformacjeDodatkowe example: contract "K", number "12/A", three Osoba entries →
            // "Nazwa kontraktu: K, nr umowy: 12/A; ilość osób: 3".
            var metaDane = new MetadaneZPlikuWymiany
                               {
                                   IdInstytucjiNadawcy = dane.DanePUP.Id,
                                   NazwaInstytucjiNadawcy = dane.DanePUP.Nazwa,
                                   AdresInstytucjiNadawcy = dane.DanePUP.Adres,
                                   IdInstytucjiAdresata = dane.DaneAgencji.Id,
                                   NazwaInstytucjiAdresata = dane.DaneAgencji.Nazwa,
                                   NazwaDokumentu = "Dane kontraktu i dane osób przypisanych do kontraktu",
                                   InformacjeDodatkowe = "Nazwa kontraktu: " + dane.Kontrakt.Nazwa + ", nr umowy: " + dane.Kontrakt.NumerUmowy + "; ilość osób: " + dane.Kontrakt.Osoba.Length,
                                   DataCzasPliku = dane.DataCzasPliku
                               };
            return metaDane;
        }

        /// <summary>
        /// Same as the 1_0 metadata method against schema DaneKontraktuZPUP_1-1.xsd.
        /// </summary>
        internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyDanychKontraktuZPUP_1_1(XmlDocument xml)
        {
            // weryfikacja xml
            var validator = new XmlValidator();
            var errs = validator.Validate(xml, "DaneKontraktuZPUP_1-1.xsd");
            if (errs != null && errs.Length > 0)
                throw new XmlException("Podany dokument jest niezgodny ze schematem");

            var cntrlInstytucja = new CntrlInstytucje(baza);
            var agencja = cntrlInstytucja.DajInstytucjeWlasna();
            if (agencja.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
                throw new InvalidOperationException("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy");

            // Ustalenie danych dot. wczytywanego pliku
            var creator = new XmlCreator<ZPUP_1_1.Dane>(false);
            var dane = creator.Create(xml);

            // The person count is the length of the Osoba array, so it includes id-only entries
            // sent with Dane null.
            var metaDane = new MetadaneZPlikuWymiany
            {
                IdInstytucjiNadawcy = dane.DanePUP.Id,
                NazwaInstytucjiNadawcy = dane.DanePUP.Nazwa,
                AdresInstytucjiNadawcy = dane.DanePUP.Adres,
                IdInstytucjiAdresata = dane.DaneAgencji.Id,
                NazwaInstytucjiAdresata = dane.DaneAgencji.Nazwa,
                NazwaDokumentu = "Dane kontraktu i dane osób przypisanych do kontraktu",
                InformacjeDodatkowe = "Nazwa kontraktu: " + dane.Kontrakt.Nazwa + ", nr umowy: " + dane.Kontrakt.NumerUmowy + "; ilość osób: " + dane.Kontrakt.Osoba.Length,
                DataCzasPliku = dane.DataCzasPliku
            };
            return metaDane;
        }

        /// <summary>
        /// Same as the other office metadata methods, using the 1_2 schema and ZPUP_1_2 classes.
        /// </summary>
        internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyDanychKontraktuZPUP_1_2(XmlDocument xml)
        {
            // weryfikacja xml
            var validator = new XmlValidator();
            var errs = validator.Validate(xml, "DaneKontraktuZPUP_1-2.xsd");
            if (errs != null && errs.Length > 0)
                throw new XmlException("Podany dokument jest niezgodny ze schematem");

            var cntrlInstytucja = new CntrlInstytucje(baza);
            var agencja = cntrlInstytucja.DajInstytucjeWlasna();
            if (agencja.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
                throw new InvalidOperationException("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy");

            // Ustalenie danych dot. wczytywanego pliku
            var creator = new XmlCreator<ZPUP_1_2.Dane>(false);
            var dane = creator.Create(xml);

            var metaDane = new MetadaneZPlikuWymiany
            {
                IdInstytucjiNadawcy = dane.DanePUP.Id,
                NazwaInstytucjiNadawcy = dane.DanePUP.Nazwa,
                AdresInstytucjiNadawcy = dane.DanePUP.Adres,
                IdInstytucjiAdresata = dane.DaneAgencji.Id,
                NazwaInstytucjiAdresata = dane.DaneAgencji.Nazwa,
                NazwaDokumentu = "Dane kontraktu i dane osób przypisanych do kontraktu",
                InformacjeDodatkowe = "Nazwa kontraktu: " + dane.Kontrakt.Nazwa + ", nr umowy: " + dane.Kontrakt.NumerUmowy + "; ilość osób: " + dane.Kontrakt.Osoba.Length,
                DataCzasPliku = dane.DataCzasPliku
            };
            return metaDane;
        }

        /// <summary>
        /// PL: Eksport w formacie 1_1 / EN: Export using format 1_1
        /// </summary>
        /// <param name="idWniosku">Jeżeli jest podane to wczytywane są dokumenty dla podanego wniosku</param>
        public XmlDocument EksportujDaneKontraktuZAgencjiDoXML(Uzytkownicy zalogowanyUzytkownik, string idZlecenia, string idWniosku, bool trybDemo)
        {
            // Counterpart of the office export from the agency side: collects groups, group
            // memberships, event kinds and details, events, event values and documents for one
            // contract into ZAgencji_1_1.Dane, and logs a disclosure for every person on the
            // contract.
            var cntrlAudyt = new CntrlAudytOperacji(baza);
            var zlecenie = DajZlecenie(idZlecenia);
            var cntrlInstytucja = new CntrlInstytucje(baza);
            var cntrlOsoby = new CntrlOsoby(baza);
            var wlasna = cntrlInstytucja.DajInstytucjeWlasna();

            // Weryfikacja uprawnień
            if (zalogowanyUzytkownik.idInstytucji != wlasna.id)
                throw new InvalidOperationException("Użytkownik z innej instytucji");
            
            // Only the agency kind may export this data.
            if (wlasna.rodzaj.Value != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA)[0])
                throw new InvalidOperationException("Tylko użytkownik z Agencji zatrudnienia może eskportować dane kontraktu");

            // Only a contract whose idAgencji is the own id can be exported from here.
            if (wlasna.id != zlecenie.idAgencji)
                throw new InvalidOperationException("Kontrakt można wyeksportować tylko jeżeli dotyczy własnej instytucji");

            // Odczyt danych
            var pup = cntrlInstytucja.DajInstytucje(zlecenie.idPUP);
            // Groups, memberships, kinds and events are each loaded for this one contract.
            var ds = new DSGrupy();
            var cntrlGrupy = new CntrlGrupy(baza);
            cntrlGrupy.GetData(ds, idZlecenia);
            var dsGrupyOsoby = new DSGrupyOsoby();
            // Memberships are loaded separately from groups and go into their own array in the
            // file.
            cntrlGrupy.DajGrupyOsobyDlaZlecenia(idZlecenia, dsGrupyOsoby);

            var dsRodzajeZdarzenia = new DSRodzajeZdarzenia();
            var cntrlRodzajeZdarzen = new CntrlRodzajeZdarzenia(baza);
            cntrlRodzajeZdarzen.GetData(dsRodzajeZdarzenia, idZlecenia);
            var dsEksportZdarzen = new DSEksportZdarzen();
            var cntrlZdarzenia = new CntrlZdarzenia(baza);
            cntrlZdarzenia.DajWszystkoDlaZleceniaEksportZdarzen(dsEksportZdarzen, zlecenie.id);


            // Dane pliku wymiany
            var xmlDane = new ZAgencji_1_1.Dane();

            // IdKontraktu is how the receiving office finds its local contract; the file carries
            // no other contract fields, which is why its metadata methods read name and number
            // from the database.
            xmlDane.IdKontraktu = zlecenie.id;
            xmlDane.DanePUP = new ZAgencji_1_1.TDaneInstytucji()
                                  {
                                      Id = pup.id,
                                      Nazwa = pup.nazwa,
                                      Adres = pup.adres,
                                      Rodzaj = ZAgencji_1_1.TRodzajInstytucji.Pup
                                  };
            xmlDane.DaneAgencji = new ZAgencji_1_1.TDaneInstytucji()
                                      {
                                          Id = wlasna.id,
                                          Nazwa = wlasna.nazwa,
                                          Adres = wlasna.adres,
                                          Rodzaj = ZAgencji_1_1.TRodzajInstytucji.Agencja
                                      };


            // Grupy
            xmlDane.Grupy = new ZAgencji_1_1.TDaneGrupy[ds.Grupy.Count];
            // Every array below is sized from its table count and filled by index, so an empty
            // table gives an empty array rather than null.
            for (int i = 0; i < ds.Grupy.Count; i++)
            {
                var wGrupa = ds.Grupy[i];
                xmlDane.Grupy[i] = new ZAgencji_1_1.TDaneGrupy(){
                    Id = wGrupa.ID,
                    Nazwa = wGrupa.Nazwa
                };
            }

            // Grupy osoby
            xmlDane.GrupyOsoby = new ZAgencji_1_1.TGrupyOsoby[dsGrupyOsoby.GrupyOsoby.Count];
            for (int i = 0; i < dsGrupyOsoby.GrupyOsoby.Count; i++)
            {
                var wGrupaOsoba = dsGrupyOsoby.GrupyOsoby[i];
                xmlDane.GrupyOsoby[i] = new ZAgencji_1_1.TGrupyOsoby(){
                    IdGrupy = wGrupaOsoba.IDGrupy,
                    IdOsoby = wGrupaOsoba.IDOsoby
                };
            }

            // Rodzaje zdarzeń oraz szczegóły
            xmlDane.RodzajeZdarzen = new ZAgencji_1_1.TRodzajZdarzen[dsRodzajeZdarzenia.RodzajeZdarzenia.Count];
            for (int i = 0; i < dsRodzajeZdarzenia.RodzajeZdarzenia.Count; i++)
            {
                var wRodzZdarz = dsRodzajeZdarzenia.RodzajeZdarzenia[i];
                xmlDane.RodzajeZdarzen[i] = new ZAgencji_1_1.TRodzajZdarzen()
                                                {
                                                    Id = wRodzZdarz.ID,
                                                    DotyczyRozliczenia = wRodzZdarz.DotyczyRozliczenia,
                                                    KoniecUdzialu = wRodzZdarz.KoniecUdzialu,
                                                    KwotaRozlProc = wRodzZdarz.IsKwotaRozlProcNull() ? (decimal?)null : wRodzZdarz.KwotaRozlProc,
                                                    KwotaRozlZl = wRodzZdarz.IsKwotaRozlZlNull() ? (decimal?)null : wRodzZdarz.KwotaRozlZl,
                                                    Nazwa = wRodzZdarz.Nazwa,
                                                    Opis = wRodzZdarz.Opis,
                                                    WczytajTrenera = wRodzZdarz.WczytajTrenera,
                                                    WczytajMiejsce = wRodzZdarz.WczytajMiejsce,
                                                    WczytajGodzine = wRodzZdarz.WczytajGodzine
                                                };  
            }

            xmlDane.RodzajeZdarzenSzczegoly = new ZAgencji_1_1.TRodzajZdarzenSzczegoly[dsRodzajeZdarzenia.RodzajeZdarzeniaSzczegoly.Count];
            for (int i = 0; i < dsRodzajeZdarzenia.RodzajeZdarzeniaSzczegoly.Count; i++)
            {
                var wRodzSzczegoly = dsRodzajeZdarzenia.RodzajeZdarzeniaSzczegoly[i];
                xmlDane.RodzajeZdarzenSzczegoly[i] = new ZAgencji_1_1.TRodzajZdarzenSzczegoly()
                                                         {
                                                             Id = wRodzSzczegoly.ID,
                                                             IdRodzajuZdarzen = wRodzSzczegoly.IDRodzajuZdarzenia,
                                                             Nazwa = wRodzSzczegoly.Nazwa,
                                                             TypDanych = wRodzSzczegoly.TypDanych
                                                         };
            }

            // Zdarzenia
            xmlDane.Zdarzenia = new ZAgencji_1_1.TZdarzenie[dsEksportZdarzen.Zdarzenia.Count];
            for (int i = 0; i < dsEksportZdarzen.Zdarzenia.Count; i++)
            {
                var wZdarzenie = dsEksportZdarzen.Zdarzenia[i];
                // Nullable columns are mapped to null through their Is…Null methods, except
                // Miejsce, which becomes an empty string when null.
                xmlDane.Zdarzenia[i] = new ZAgencji_1_1.TZdarzenie()
                                           {
                                               Id = wZdarzenie.ID,
                                               IdGrupy = wZdarzenie.IsIdGrupyNull() ? null : wZdarzenie.IdGrupy,
                                               IdOsoby = wZdarzenie.IDOsoby,
                                               IdRodzajuZdarzen = wZdarzenie.IDRodzZdarz,
                                               Data = wZdarzenie.Data,
                                               GodzinaDo = wZdarzenie.IsGodzinaDoNull() ? (DateTime?)null : wZdarzenie.GodzinaDo, 
                                               GodzinaOd = wZdarzenie.IsGodzinaOdNull() ? (DateTime?)null : wZdarzenie.GodzinaOd, 
                                               Koszt = wZdarzenie.IsKosztNull() ? (decimal?)null : wZdarzenie.Koszt, 
                                               Miejsce = wZdarzenie.IsMiejsceNull() ? "" : wZdarzenie.Miejsce,
                                               NumKol = wZdarzenie.NumKol,
                                               Obecnosc = wZdarzenie.Obecnosc,
                                               Opis = wZdarzenie.Opis,
                                               Seryjne = wZdarzenie.Seryjne,
                                               Trener = wZdarzenie.Trener,
                                               DataCzas = wZdarzenie.DataCzasZmiany
                                           };
            }

            // Event values keep their event, person, kind and detail ids so the importer can write
            // them after the events they belong to.
            xmlDane.ZdarzeniaWartosci = new ZAgencji_1_1.TZdarzenieWartosci[dsEksportZdarzen.ZdarzeniaWartosci.Count];
            for (int i = 0; i < dsEksportZdarzen.ZdarzeniaWartosci.Count; i++)
            {
                var wZdarzWart = dsEksportZdarzen.ZdarzeniaWartosci[i];
                xmlDane.ZdarzeniaWartosci[i] = new ZAgencji_1_1.TZdarzenieWartosci()
                    {
                        Id = wZdarzWart.ID,
                        IdOsoby = wZdarzWart.IDOsoby,
                        IdRodzajuZdarzen = wZdarzWart.IDRodzajuZdarzenia,
                        IdRodzajuZdarzenSzczegoly = wZdarzWart.IDRodzajuZdarzeniaSzczegoly,
                        IdZdarzenia = wZdarzWart.IDZdarzenia,
                        NumKol = wZdarzWart.NumKol,
                        Wartosc = wZdarzWart.Wartosc
                    };
            }

            // Local time of export. IdWniosku is copied as given and may be null or empty when no
            // request is involved.
            xmlDane.DataCzasPliku = DateTime.Now;
            xmlDane.IdWniosku = idWniosku;

            // Starts empty so that, without a request, every document is exported with its
            // content.
            var xDokRekordWniosku = new Data.Dokumenty[] { };
            // Przygotowanie tablicy dokumentów, które zostały zapisane we wniosek. Jeżeli id wniosku nie istnieje to dokument nie jest potraktowany jako ten z wniosku. Nawet jak został wysłany.
            if (!string.IsNullOrEmpty(idWniosku))
            {
                // A given id with no matching request also leaves the list empty.
                var cntrlWnioskiODane = new CntrlWnioskiODane(baza);
                var dbWniosek = cntrlWnioskiODane.DajWniosek(idWniosku);
                if (dbWniosek != null)
                    xDokRekordWniosku = cntrlWnioskiODane.DajDokumentyZWnioskuODane(dbWniosek);
            }
            // Wczytywanie wszystkich dokumentów, w tym eksportowanych (tj. wyświetlonych we wniosku)
            var cntrlDokumenty = new CntrlDokumenty(baza);
            var dsDokumenty = new DSDokumenty();
            // trybDemo is passed through to the document query unchanged.
            cntrlDokumenty.DajDokumentyZeZlecenia(idZlecenia, dsDokumenty,  trybDemo);
            var daneDokumenty = new ZAgencji_1_1.TDokument[dsDokumenty.Dokumenty.Count];
            for (int i = 0; i < daneDokumenty.Length; i++)
            {
                var dokument = dsDokumenty.Dokumenty[i];
                // Jeżeli dokument wystąpił także w przesłanych dokumentach ze wniosku
                var czyWystapilWPrzesylanych = xDokRekordWniosku.Any(d => d.id == dokument.Id && d.hashPliku == dokument.HashPliku);
                if (!czyWystapilWPrzesylanych)
                {
                    // Content is read per document through DajDokument and Base64-encoded into
                    // Plik.
                    daneDokumenty[i] = new ZAgencji_1_1.TDokument()
                    {
                        Id = dokument.Id,
                        IdZdarzenia = dokument.IdZdarzenia,
                        IdOsobyZdarzenia = dokument.IdOsobyZdarzenia,
                        NumKolZdarzenia = dokument.NumKolZdarzenia,
                        Opis = dokument.Opis,
                        NazwaPliku = dokument.NazwaPliku,
                        Plik = Convert.ToBase64String(cntrlDokumenty.DajDokument(dokument.Id).plik),
                        Hash = dokument.HashPliku,
                        DataCzasUtworzenia = dokument.DataCzasUtworzenia
                    };
                }
                else
                {
                     // Id only, with Plik null: the agency import reads such an entry as "keep the
                     // stored copy" and neither deletes nor rewrites it.
                     daneDokumenty[i] = new ZAgencji_1_1.TDokument()
                    {
                        Id = dokument.Id
                    };
                }
				
            }
            // Has one entry per stored document, full or id-only, so the importer can tell which
            // documents still exist.
            xmlDane.Dokumenty = daneDokumenty;

            // Audit covers every person on the contract, whether or not any event or document
            // concerns them.
            var ds2 = new DSOsoby();
            cntrlOsoby.DajOsobyZeZlecenia(idZlecenia, ds2);
            foreach (var o in ds2.Osoby)
                cntrlAudyt.DopiszUdostepnienieDanychOsoby(zalogowanyUzytkownik, pup.nazwa, zlecenie.nazwa, zlecenie.numerUmowy, "Dane zdarzeń zarejestrowanych dla osoby z kontraktu", o.Imie, o.Nazwisko, o.PESEL); 

            var creator = new XmlCreator<ZAgencji_1_1.Dane>(false);
            return creator.Create(xmlDane);
        }

      
        /// <summary>
        /// Replaces everything the agency side owns for one existing contract (groups, memberships,
        /// events, event values) with the file's content, and adds or updates event kinds and their
        /// details. Runs inside one TransakcjaDostepBd; the contract must already be held locally
        /// and the file must be addressed to the own office.
        /// </summary>
        public void ImportujDaneKontraktuZAgencjiZXml_1_0(Uzytkownicy zalogowanyUzytkownik, XmlDocument xml, bool trybDemo)
        {
            using (var tran = new TransakcjaDostepBd(baza))
            {
                // All six data classes are given the connection first because their calls below
                // pass no DostepBd; this is static state shared by every user of those classes.
                Data.Zdarzenia.SetBaza(baza);
                Data.ZdarzeniaWartosci.SetBaza(baza);
                Data.RodzajeZdarzenia.SetBaza(baza);
                Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
                Data.Grupy.SetBaza(baza);
                Data.GrupyOsoby.SetBaza(baza);

                var cntrlAudyt = new CntrlAudytOperacji(baza);

                // weryfikacja xml
                var validator = new XmlValidator();
                var errs = validator.Validate(xml, "DaneKontraktuZAgencji_1-0.xsd");
                if (errs != null && errs.Length > 0)
                    throw new XmlException("Podany dokument jest niezgodny ze schematem");

                var cntrlInstytucja = new CntrlInstytucje(baza);
                var pup = cntrlInstytucja.DajInstytucjeWlasna();
                // Only an institution of kind URZĄD_PRACY may load agency data.
                if (pup.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY))
                    throw new InvalidOperationException("Tylko Urząd Pracy może wczytać dane z Agencji");
                var creator = new XmlCreator<ZAgencji_1_0.Dane>(false);
                var dane = creator.Create(xml);
                // Besides the kind, the file's DanePUP id must equal the own id, so a file meant
                // for another office is rejected before any delete.
                if (dane.DanePUP.Id != pup.id)
                    throw new InvalidOperationException("Dane są przeznaczone dla innej instytucji");

                // A second controller on the same baza; its DajZlecenie reads the same contract
                // this instance would.
                var cntrlZlecenia = new CntrlZlecenia(baza);
                var zlecenie = cntrlZlecenia.DajZlecenie(dane.IdKontraktu);
                // Unlike the office imports, this import never creates a contract.
                if (zlecenie == null)
                    throw new InvalidOperationException("Dane dotyczą zlecenia które nie istnieje w bazie danych");

                // Usuwanie wszystkich danych, które istnieją, dla danego zlecenia. Dane się powtarzają między zleceniami, tzn. ten sam rodzaj zdarzenia występuje w różnych zleceniach 
                // z tymi samymi id. Dodatkowo występują tabele, które nie mają czytelnych id, stąd jedyny sposób to usunięcie wszystkich obiektów dla zlecenia
                Data.ZdarzeniaWartosci.UsunWszystkoDlaZlecenia(dane.IdKontraktu, trybDemo);
                // Deletes run values, events, memberships, groups: rows that refer to an event or
                // group (IdZdarzenia, IdGrupy) go before the rows they refer to. The inserts below
                // run the other way round.
                Data.Zdarzenia.UsunWszystkoDlaZlecenia(dane.IdKontraktu);
                // trybDemo is passed only to the value and membership deletes.
                Data.GrupyOsoby.UsunWszystkoDlaZlecenia(dane.IdKontraktu, trybDemo);
                Data.Grupy.UsunWszystkoDlaZlecenia(dane.IdKontraktu);
               
                // Rodzaje zdarzeń w tej chwili nie należą do zlecenie
                foreach (var wRodzZdarz in dane.RodzajeZdarzen)
                {
                    // Kinds are not among the deleted data; each file kind is looked up by id
                    // alone, across all contracts.
                    Data.RodzajeZdarzenia dbRodzZdarz = Data.RodzajeZdarzenia.DajObiekt(wRodzZdarz.Id);
                    bool dodajRodzZdarz = false;
                    if (dbRodzZdarz == null)
                    {
                        dodajRodzZdarz = true;
                    }
                    // The looked-up object serves only as an existence test; a new object is built
                    // from the file either way. Format 1_0 has no Wczytaj flags, so all three are
                    // true.
                    dbRodzZdarz = new Data.RodzajeZdarzenia(wRodzZdarz.Id, wRodzZdarz.Nazwa, wRodzZdarz.Opis, wRodzZdarz.DotyczyRozliczenia, wRodzZdarz.KwotaRozlProc, wRodzZdarz.KwotaRozlZl,
                                                            wRodzZdarz.KoniecUdzialu, true, true, true);
                    // A new kind is written against this contract; an existing one is updated in
                    // place and all its details deleted, so the loop below re-adds them from the
                    // file. Example: kind K stored with D1, D2, file has K with D1 → K updated, D1
                    // and D2 removed, D1 added back.
                    if (dodajRodzZdarz)
                        dbRodzZdarz.Dopisz(dane.IdKontraktu);
                    else
                    {
                        dbRodzZdarz.Modyfikuj();
                        Data.RodzajeZdarzeniaSzczegoly.UsunWszystkoDlaRodzaju(wRodzZdarz.Id);
                    }
                }

                // Runs only after every kind is handled, so details of updated kinds, just
                // deleted, are found missing and re-added. DajObiekt keys on both the detail id
                // and the kind id.
                foreach (var wRodzZdarzSzcz in dane.RodzajeZdarzenSzczegoly)
                {
                    var dbRodzZdarzSzcz = Data.RodzajeZdarzeniaSzczegoly.DajObiekt(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen);
                    bool dodajRodzZdarzSzcz = false;
                    if (dbRodzZdarzSzcz == null)
                    {
                        dodajRodzZdarzSzcz = true;
                    }
                    dbRodzZdarzSzcz = new Data.RodzajeZdarzeniaSzczegoly(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen, wRodzZdarzSzcz.TypDanych[0], wRodzZdarzSzcz.Nazwa);
                    if (dodajRodzZdarzSzcz)
                        dbRodzZdarzSzcz.Dopisz();
                    else
                        dbRodzZdarzSzcz.Modyfikuj();

                }

                // Grupy
                foreach (var g in dane.Grupy)
                {
                    // Groups are always inserted, since this contract's groups were cleared above;
                    // each is tied to the contract by IdKontraktu.
                    var grupa = new Data.Grupy(g.Id, g.Nazwa, dane.IdKontraktu);
                    grupa.Dopisz();
                }

                foreach (var go in dane.GrupyOsoby)
                {
                    // Memberships follow the groups they point to.
                    var grupaOsoba = new Data.GrupyOsoby(go.IdGrupy, go.IdOsoby);
                    grupaOsoba.Dopisz();
                }

                // Zdarzenia  
                foreach (var wZdarzenie in dane.Zdarzenia)
                {
                    // An empty or null IdGrupy becomes null, so an event without a group is stored
                    // without one rather than with an empty id.
                    var dbZdarzenie = new Data.Zdarzenia(wZdarzenie.Id, wZdarzenie.IdOsoby, wZdarzenie.NumKol, wZdarzenie.IdRodzajuZdarzen, wZdarzenie.Trener, wZdarzenie.Seryjne,
                        wZdarzenie.GodzinaOd, wZdarzenie.GodzinaDo, wZdarzenie.Miejsce, wZdarzenie.Opis, wZdarzenie.Koszt, dane.IdKontraktu, wZdarzenie.Data, string.IsNullOrEmpty(wZdarzenie.IdGrupy) ? null : wZdarzenie.IdGrupy, wZdarzenie.Obecnosc, wZdarzenie.DataCzas);
                    dbZdarzenie.Dopisz();
                }
                foreach (var wZdarzWart in dane.ZdarzeniaWartosci)
                {
                    // Values are inserted after all events, which they refer to by IdZdarzenia.
                    var dbZdarzeniaWartosci = new Data.ZdarzeniaWartosci(wZdarzWart.Id, wZdarzWart.IdZdarzenia, wZdarzWart.IdOsoby, wZdarzWart.NumKol, wZdarzWart.IdRodzajuZdarzen,
                        wZdarzWart.IdRodzajuZdarzenSzczegoly, wZdarzWart.Wartosc);
                    dbZdarzeniaWartosci.Dopisz();
                }

                // Wpis do audytu dla każdej osoby z kontraktu
                var ds = new DSOsoby();
                var cntrlOsoby = new CntrlOsoby(baza);
                // The audit lists persons currently linked to the contract, named after the
                // sending agency as given in the file.
                cntrlOsoby.DajOsobyZeZlecenia(dane.IdKontraktu, ds);
                foreach (var o in ds.Osoby)
                    cntrlAudyt.DopiszImportDanychOsoby(zalogowanyUzytkownik, dane.DaneAgencji.Nazwa, zlecenie.nazwa, zlecenie.numerUmowy, "Import danych zdarzeń zarejestrowanych dla osoby z kontraktu", o.Imie, o.Nazwisko, o.PESEL); 

                tran.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Same as the 1_0 agency import, with Wczytaj flags taken from the file and an extra step
        /// that brings stored documents in line with the file's list.
        /// </summary>
        public void ImportujDaneKontraktuZAgencjiZXml_1_1(Uzytkownicy zalogowanyUzytkownik, XmlDocument xml, bool trybDemo)
        {
            using (var tran = new TransakcjaDostepBd(baza))
            {
                Data.Zdarzenia.SetBaza(baza);
                Data.ZdarzeniaWartosci.SetBaza(baza);
                Data.RodzajeZdarzenia.SetBaza(baza);
                Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
                Data.Grupy.SetBaza(baza);
                Data.GrupyOsoby.SetBaza(baza);

                var cntrlAudyt = new CntrlAudytOperacji(baza);

                // weryfikacja xml
                var validator = new XmlValidator();
                var errs = validator.Validate(xml, "DaneKontraktuZAgencji_1-1.xsd");
                if (errs != null && errs.Length > 0)
                    throw new XmlException("Podany dokument jest niezgodny ze schematem");

                var cntrlInstytucja = new CntrlInstytucje(baza);
                var pup = cntrlInstytucja.DajInstytucjeWlasna();
                if (pup.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY))
                    throw new InvalidOperationException("Tylko Urząd Pracy może wczytać dane z Agencji");
                var creator = new XmlCreator<ZAgencji_1_1.Dane>(false);
                var dane = creator.Create(xml);
                if (dane.DanePUP.Id != pup.id)
                    throw new InvalidOperationException("Dane są przeznaczone dla innej instytucji");

                var cntrlZlecenia = new CntrlZlecenia(baza);
                var zlecenie = cntrlZlecenia.DajZlecenie(dane.IdKontraktu);
                if (zlecenie == null)
                    throw new InvalidOperationException("Dane dotyczą zlecenia które nie istnieje w bazie danych");

                // Usuwanie wszystkich danych, które istnieją, dla danego zlecenia. Dane się powtarzają między zleceniami, tzn. ten sam rodzaj zdarzenia występuje w różnych zleceniach 
                // z tymi samymi id. Dodatkowo występują tabele, które nie mają czytelnych id, stąd jedyny sposób to usunięcie wszystkich obiektów dla zlecenia
                Data.ZdarzeniaWartosci.UsunWszystkoDlaZlecenia(dane.IdKontraktu, trybDemo);
                Data.Zdarzenia.UsunWszystkoDlaZlecenia(dane.IdKontraktu);
                Data.GrupyOsoby.UsunWszystkoDlaZlecenia(dane.IdKontraktu, trybDemo);
                Data.Grupy.UsunWszystkoDlaZlecenia(dane.IdKontraktu);

                // Rodzaje zdarzeń w tej chwili nie należą do zlecenie
                foreach (var wRodzZdarz in dane.RodzajeZdarzen)
                {
                    Data.RodzajeZdarzenia dbRodzZdarz = Data.RodzajeZdarzenia.DajObiekt(wRodzZdarz.Id);
                    bool dodajRodzZdarz = false;
                    if (dbRodzZdarz == null)
                    {
                        dodajRodzZdarz = true;
                    }
                    // Flags come from the file in this format instead of being forced to true.
                    dbRodzZdarz = new Data.RodzajeZdarzenia(wRodzZdarz.Id, wRodzZdarz.Nazwa, wRodzZdarz.Opis, wRodzZdarz.DotyczyRozliczenia, wRodzZdarz.KwotaRozlProc, wRodzZdarz.KwotaRozlZl,
                                                            wRodzZdarz.KoniecUdzialu, wRodzZdarz.WczytajTrenera, wRodzZdarz.WczytajMiejsce, wRodzZdarz.WczytajGodzine);
                    if (dodajRodzZdarz)
                        dbRodzZdarz.Dopisz(dane.IdKontraktu);
                    else
                    {
                        dbRodzZdarz.Modyfikuj();
                        Data.RodzajeZdarzeniaSzczegoly.UsunWszystkoDlaRodzaju(wRodzZdarz.Id);
                    }
                }

                foreach (var wRodzZdarzSzcz in dane.RodzajeZdarzenSzczegoly)
                {
                    var dbRodzZdarzSzcz = Data.RodzajeZdarzeniaSzczegoly.DajObiekt(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen);
                    bool dodajRodzZdarzSzcz = false;
                    if (dbRodzZdarzSzcz == null)
                    {
                        dodajRodzZdarzSzcz = true;
                    }
                    dbRodzZdarzSzcz = new Data.RodzajeZdarzeniaSzczegoly(wRodzZdarzSzcz.Id, wRodzZdarzSzcz.IdRodzajuZdarzen, wRodzZdarzSzcz.TypDanych[0], wRodzZdarzSzcz.Nazwa);
                    if (dodajRodzZdarzSzcz)
                        dbRodzZdarzSzcz.Dopisz();
                    else
                        dbRodzZdarzSzcz.Modyfikuj();

                }

                // Grupy
                foreach (var g in dane.Grupy)
                {
                    var grupa = new Data.Grupy(g.Id, g.Nazwa, dane.IdKontraktu);
                    grupa.Dopisz();
                }

                foreach (var go in dane.GrupyOsoby)
                {
                    var grupaOsoba = new Data.GrupyOsoby(go.IdGrupy, go.IdOsoby);
                    grupaOsoba.Dopisz();
                }

                // Zdarzenia  
                foreach (var wZdarzenie in dane.Zdarzenia)
                {
                    var dbZdarzenie = new Data.Zdarzenia(wZdarzenie.Id, wZdarzenie.IdOsoby, wZdarzenie.NumKol, wZdarzenie.IdRodzajuZdarzen, wZdarzenie.Trener, wZdarzenie.Seryjne,
                        wZdarzenie.GodzinaOd, wZdarzenie.GodzinaDo, wZdarzenie.Miejsce, wZdarzenie.Opis, wZdarzenie.Koszt, dane.IdKontraktu, wZdarzenie.Data, string.IsNullOrEmpty(wZdarzenie.IdGrupy) ? null : wZdarzenie.IdGrupy, wZdarzenie.Obecnosc, wZdarzenie.DataCzas);
                    dbZdarzenie.Dopisz();
                }
                foreach (var wZdarzWart in dane.ZdarzeniaWartosci)
                {
                    var dbZdarzeniaWartosci = new Data.ZdarzeniaWartosci(wZdarzWart.Id, wZdarzWart.IdZdarzenia, wZdarzWart.IdOsoby, wZdarzWart.NumKol, wZdarzWart.IdRodzajuZdarzen,
                        wZdarzWart.IdRodzajuZdarzenSzczegoly, wZdarzWart.Wartosc);
                    dbZdarzeniaWartosci.Dopisz();
                }

                // Documents are handled after all events are written, since a document carries the
                // id, person and number of its event.
                var cntrlDokumenty = new CntrlDokumenty(baza);

                var dsDokumenty = new DSDokumenty();
                cntrlDokumenty.DajDokumentyZeZlecenia(dane.IdKontraktu, dsDokumenty, trybDemo);
                var idsWczytywane = dane.Dokumenty.Select(d => d.Id).ToArray();
                var idsObecne = dsDokumenty.Dokumenty.Select(d => d.Id).ToArray();
                // Stored documents absent from the file are deleted. Example: stored {1, 2, 3},
                // file {2 with Id only, 3 with Plik, 4 with Plik} → 1 deleted; 2 kept as stored; 3
                // deleted and re-added; 4 added.
                var idsBrakujace = idsObecne.Except(idsWczytywane).ToArray();
                foreach (var id in idsBrakujace)
                {
                    cntrlDokumenty.UsunDokument(id);
                }

                // Only entries with content are written; id-only entries are those the agency
                // export marked as already sent, and their stored copy stays.
                var xPlikiDokumentow = dane.Dokumenty.Where(d => d.Plik != null).ToArray();
                foreach (var wDokument in xPlikiDokumentow)
                {
                    // czy dokument z pliku już istnieje w bazie danych
                    if (idsObecne.Contains(wDokument.Id))
                        cntrlDokumenty.UsunDokument(wDokument.Id);
                    // A stored copy is deleted just before, so this row replaces it instead of
                    // adding a second one. The last argument is the local time of this import.
                    var dokument = new Data.Dokumenty(wDokument.Id, wDokument.IdZdarzenia, wDokument.IdOsobyZdarzenia, wDokument.NumKolZdarzenia, false, wDokument.Opis, wDokument.NazwaPliku, Convert.FromBase64String(wDokument.Plik), wDokument.Hash, wDokument.DataCzasUtworzenia, DateTime.Now);
                    cntrlDokumenty.DodajDokument(dokument);
                }

                // Wpis do audytu dla każdej osoby z kontraktu
                var ds = new DSOsoby();
                var cntrlOsoby = new CntrlOsoby(baza);
                cntrlOsoby.DajOsobyZeZlecenia(dane.IdKontraktu, ds);

                foreach (var o in ds.Osoby)
                    cntrlAudyt.DopiszImportDanychOsoby(zalogowanyUzytkownik, dane.DaneAgencji.Nazwa, zlecenie.nazwa, zlecenie.numerUmowy, "Import danych zdarzeń zarejestrowanych dla osoby z kontraktu", o.Imie, o.Nazwisko, o.PESEL); 
                // Reached only if every delete, insert and audit entry above succeeded.
                tran.ZatwierdzPrzyDispose();
            }
        }
        /// <summary>
        /// Describes an agency 1_0 file before import, with the same schema and kind checks as the
        /// import but without its DanePUP id test. Sender is the agency and addressee the office,
        /// as written in the file.
        /// </summary>
        internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyDanychKontraktuZAgencji_1_0(XmlDocument xml)
        {
            // Weryfikacja xml
            var validator = new XmlValidator();
            var errs = validator.Validate(xml, "DaneKontraktuZAgencji_1-0.xsd");
            if (errs != null && errs.Length > 0)
                throw new XmlException("Podany dokument jest niezgodny ze schematem");
            // Weryfikacja ze strony dla kogo są te dane
            var instytucja = new CntrlInstytucje(baza);
            var pup = instytucja.DajInstytucjeWlasna();
            if (pup.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY))
                throw new InvalidOperationException("Tylko Urząd Pracy może wczytać dane z Agencji");
            // Weryfikacja ze strony dla którego zlecenia są te dane
            var creator = new XmlCreator<ZAgencji_1_0.Dane>(false);
            var dane = creator.Create(xml);
            var cntrlZlecenia = new CntrlZlecenia(baza);
            // Contract name and number come from the local record found by IdKontraktu, since the
            // file carries only that id.
            var zlecenie = cntrlZlecenia.DajZlecenie(dane.IdKontraktu);

            // Ustalenie danych dot. wczytywanego pliku
            var metaDane = new MetadaneZPlikuWymiany
            {
                IdInstytucjiNadawcy = dane.DaneAgencji.Id,
                NazwaInstytucjiNadawcy = dane.DaneAgencji.Nazwa,
                AdresInstytucjiNadawcy = dane.DaneAgencji.Adres,
                IdInstytucjiAdresata = dane.DanePUP.Id,
                NazwaInstytucjiAdresata = dane.DanePUP.Nazwa,
                NazwaDokumentu = "Dane zdarzeń zarejestrowanych dla osób z kontraktu",
                InformacjeDodatkowe = "Nazwa kontraktu: " + zlecenie.nazwa + ", nr umowy: " + zlecenie.numerUmowy,
                DataCzasPliku = dane.DataCzasPliku
            };

            return metaDane;
        }

        /// <summary>
        /// Same as the 1_0 agency metadata method, against schema DaneKontraktuZAgencji_1-1.xsd.
        /// </summary>
        internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyDanychKontraktuZAgencji_1_1(XmlDocument xml)
        {
            // Weryfikacja xml
            var validator = new XmlValidator();
            var errs = validator.Validate(xml, "DaneKontraktuZAgencji_1-1.xsd");
            if (errs != null && errs.Length > 0)
                throw new XmlException("Podany dokument jest niezgodny ze schematem");
            // Weryfikacja ze strony dla kogo są te dane
            var instytucja = new CntrlInstytucje(baza);
            var pup = instytucja.DajInstytucjeWlasna();
            if (pup.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY))
                throw new InvalidOperationException("Tylko Urząd Pracy może wczytać dane z Agencji");
            // Weryfikacja ze strony dla którego zlecenia są te dane
            var creator = new XmlCreator<ZAgencji_1_1.Dane>(false);
            var dane = creator.Create(xml);
            var cntrlZlecenia = new CntrlZlecenia(baza);
            // As in 1_0, the contract is read locally to fill name and number in
            // InformacjeDodatkowe.
            var zlecenie = cntrlZlecenia.DajZlecenie(dane.IdKontraktu);

            // Ustalenie danych dot. wczytywanego pliku
            var metaDane = new MetadaneZPlikuWymiany
            {
                IdInstytucjiNadawcy = dane.DaneAgencji.Id,
                NazwaInstytucjiNadawcy = dane.DaneAgencji.Nazwa,
                AdresInstytucjiNadawcy = dane.DaneAgencji.Adres,
                IdInstytucjiAdresata = dane.DanePUP.Id,
                NazwaInstytucjiAdresata = dane.DanePUP.Nazwa,
                NazwaDokumentu = "Dane zdarzeń zarejestrowanych dla osób z kontraktu",
                InformacjeDodatkowe = "Nazwa kontraktu: " + zlecenie.nazwa + ", nr umowy: " + zlecenie.numerUmowy,
                DataCzasPliku = dane.DataCzasPliku
            };

            return metaDane;
        }
    }
}
