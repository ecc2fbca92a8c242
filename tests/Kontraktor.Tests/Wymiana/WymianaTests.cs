/*
 * Tests the data exchange between a labour office (PUP) and an employment agency, each on its own
 * BazaTestowa database with its own institution rows and operator. PrzygotujKontraktWPup imports
 * people from an XML extract into the PUP base, creates contract zl-1, assigns the people to it,
 * and returns the contract's export. The agency imports that export through CntrlWymiana, accepts
 * a data request, and records a group, an event and a document with ZarejestrujWAgencji. It then
 * exports back for PUP to import. The second test checks refusals for the wrong kind of
 * institution, a file breaking its schema and an unknown document kind.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using Infra.Standardy;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika;
using Kontraktor.Logika.Dokumenty;
using Kontraktor.Logika.Grupy;
using Kontraktor.Logika.ImportSyriusz;
using Kontraktor.Logika.KryteriaSelekcjiSyriusz;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.RodzajeZdarzenia;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Wymiana;
using Kontraktor.Logika.Zdarzenia;
using Kontraktor.Logika.Zlecenia;
using Xunit;
using D = Kontraktor.Data;

namespace Kontraktor.Tests.Wymiana
{
    /// <summary>
    /// Wymiana danych PUP - agencja przez kontrolery, na dwóch bazach: PUP (pup-1, operator op-p) i agencja (ag-1, op-a).
    /// </summary>
    [Collection("Baza statyczna")]
    public sealed class WymianaTests : IDisposable
    {
        /// <summary>
        /// Extract in the shape CntrlImportSyriusz reads, with two people. The first has a birth
        /// date, an e-mail and an address with a house number; the second has only a bare address.
        /// </summary>
        private const string Syriusz = "<Dane><Obiekty>" +
            "<Osoba><IdWSystDziedzinowym>S1</IdWSystDziedzinowym><Nazwisko>Kowalski</Nazwisko><ImiePierwsze>Jan</ImiePierwsze>" +
            "<Pesel>80010112345</Pesel><DataUrodzenia>1980-01-01</DataUrodzenia><Email>jan@example.pl</Email>" +
            "<Adres><RodzajAdresu>stały</RodzajAdresu><Miejscowosc>Kraków</Miejscowosc><NrDomu>12</NrDomu></Adres></Osoba>" +
            "<Osoba><IdWSystDziedzinowym>S2</IdWSystDziedzinowym><Nazwisko>Nowak</Nazwisko><ImiePierwsze>Anna</ImiePierwsze>" +
            "<Pesel>85020254321</Pesel><Adres><RodzajAdresu>stały</RodzajAdresu></Adres></Osoba></Obiekty></Dane>";

        /// <summary>
        /// Two separate databases, both disposed in Dispose. xUnit creates a new instance of the
        /// class for each test, so each test starts from fresh ones.
        /// </summary>
        internal readonly BazaTestowa pup = new BazaTestowa();
        internal readonly BazaTestowa agencja = new BazaTestowa();
        /// <summary>
        /// Each operator belongs to its own base's institution and is passed to the controllers as
        /// the acting user.
        /// </summary>
        internal readonly D.Uzytkownicy opPup = new D.Uzytkownicy("op-p", "pup-1", "jan", "h", "Jan", "Urzędnik", '1', true, null, false, 0, null);
        internal readonly D.Uzytkownicy opAgencji = new D.Uzytkownicy("op-a", "ag-1", "ewa", "h", "Ewa", "Doradca", '1', true, null, false, 0, null);
        /// <summary>
        /// Ids of the imported people, filled by PrzygotujKontraktWPup, which must run before
        /// anything reads this field.
        /// </summary>
        internal string[] idOsob;

        public WymianaTests()
        {
            // The PUP base holds its own pup-1 of kind 'P' and the agency as ag-p of kind 'A', the
            // id the contract names. The agency base holds its own ag-1. The fifth argument is
            // true only for each base's own institution.
            new D.Instytucje("pup-1", "PUP Kraków", "ul. Długa 1", 'P', true, null, null).Dopisz(pup.Baza);
            new D.Instytucje("ag-p", "Agencja Praca", "ul. Krótka 2", 'A', false, null, null).Dopisz(pup.Baza);
            opPup.Dopisz(pup.Baza);
            new D.Instytucje("ag-1", "Agencja Praca", "ul. Krótka 2", 'A', true, null, null).Dopisz(agencja.Baza);
            opAgencji.Dopisz(agencja.Baza);
        }

        public void Dispose()
        {
            pup.Dispose();
            agencja.Dispose();
        }

        [Fact]
        public void KontraktWniosekIZdarzeniaPrzechodzaMiedzyPupIAgencja()
        {
            // 10. Wyciąg z Syriusza w PUP, 1-2. eksport kontraktu zgodny ze schematem
            XmlDocument plikPup = PrzygotujKontraktWPup();
            // Finds the person with the first extract's PESEL by loading each imported id from the
            // PUP base.
            string kowalski = idOsob.Single(id => Osoba(pup, id).pESEL == "80010112345");
            var dsSyriusz = new DSDaneOsobySyriusz();
            // Extract values are kept per person under keys such as OSOBOWE_DATAUR and
            // OSOBOWE_EMAIL, and here they are read back from the PUP base.
            new CntrlImportSyriusz(pup.ConnectionString).DajDaneOsoby(kowalski, dsSyriusz);
            Assert.Equal("1980-01-01", dsSyriusz.DaneOsobySyriusz.Single(d => d.IdWartosci == "OSOBOWE_DATAUR").Wartosc);
            Assert.Equal("jan@example.pl", dsSyriusz.DaneOsobySyriusz.Single(d => d.IdWartosci == "OSOBOWE_EMAIL").Wartosc);
            Assert.Equal("12", dsSyriusz.DaneOsobySyriusz.Single(d => d.IdWartosci == "OSOBOWE_ADRMEL_NRDOMULOKALU").Wartosc);
            // Waliduj returns the list of schema errors, so an empty array means the export
            // matches the XSD.
            Assert.Empty(Waliduj(plikPup, "DaneKontraktuZPUP_1-2.xsd"));

            // 3. agencja wczytuje plik przez CntrlWymiana
            var wymianaAgencji = new CntrlWymiana(agencja.ConnectionString);
            // Metadata come from the file alone. They name PUP's institution as sender and ag-p as
            // addressee.
            MetadaneZPlikuWymiany meta = wymianaAgencji.DajMetadaneZPliku(Plik(plikPup));
            Assert.Equal("PUP Kraków", meta.NazwaInstytucjiNadawcy);
            Assert.Equal("ag-p", meta.IdInstytucjiAdresata);
            // The import creates zl-1 in the agency base with its people, their extract data, and
            // the event kinds with details. The agency id stored there is the local ag-1, while
            // the PUP side used ag-p.
            wymianaAgencji.ImportujDane(opAgencji, Plik(plikPup), false);

            D.Zlecenia zlecenie = new CntrlZlecenia(agencja.ConnectionString).DajZlecenie("zl-1");
            Assert.Equal("U/1/2024", zlecenie.numerUmowy);
            Assert.Equal("ag-1", zlecenie.idAgencji);
            Assert.Equal("pup-1", zlecenie.idPUP);
            var dsOsoby = new DSOsoby();
            new CntrlOsoby(agencja.ConnectionString).DajOsobyZeZlecenia("zl-1", dsOsoby);
            // Compared after sorting, so only the set of ids counts.
            Assert.Equal(idOsob.OrderBy(i => i), dsOsoby.Osoby.Select(o => o.Id).OrderBy(i => i));
            Assert.Equal("Kowalski", Osoba(agencja, kowalski).nazwisko);
            // In the agency base the extract data are read per contract, and dsSyriusz is reused
            // for them.
            new CntrlImportSyriusz(agencja.ConnectionString).DajDaneOsobyZKontraktu("zl-1", kowalski, dsSyriusz);
            Assert.Equal("1980-01-01", dsSyriusz.DaneOsobySyriusz.Single(d => d.IdWartosci == "OSOBOWE_DATAUR").Wartosc);
            var dsRodzaje = new DSRodzajeZdarzenia();
            new CntrlRodzajeZdarzenia(agencja.ConnectionString).GetData(dsRodzaje, "zl-1");
            Assert.Equal("Szkolenie", dsRodzaje.RodzajeZdarzenia.Single().Nazwa);
            Assert.Equal("Ocena", dsRodzaje.RodzajeZdarzeniaSzczegoly.Single().Nazwa);

            // 4-5. PUP tworzy wniosek o dane, agencja go wczytuje i akceptuje
            D.WnioskiODane wniosek = new CntrlWnioskiODane(pup.ConnectionString)
                .StworzWniosekODaneZAgencji(opPup, "zl-1", "Zdarzenia", "Obecności", "art. 1", "rozliczenie", idOsob, false);
            // The request covers all people. The agency stores it under the same id, with
            // direction 'O' and pup-1 as requester, and accepting it sets czyAkceptacja.
            wymianaAgencji.ImportujDane(opAgencji, Plik(wniosek.wniosekXML), false);
            var wnioskiAgencji = new CntrlWnioskiODane(agencja.ConnectionString);
            D.WnioskiODane odebrany = wnioskiAgencji.DajWniosek(wniosek.id);
            Assert.Equal('O', odebrany.kierunekWniosku);
            Assert.Equal("pup-1", odebrany.idInstytucjaWnioskujaca);
            wnioskiAgencji.ZaakceptujOdrzucWniosek(opAgencji, odebrany, true);
            Assert.True(wnioskiAgencji.DajWniosek(wniosek.id).czyAkceptacja);

            // 6. agencja rejestruje grupę, zdarzenie z wartością i dokument, i eksportuje dane
            string idDokumentu = ZarejestrujWAgencji();
            // The export names the accepted request's id, and its XML must match the agency-side
            // schema.
            XmlDocument plikAgencji = new CntrlZlecenia(agencja.ConnectionString).EksportujDaneKontraktuZAgencjiDoXML(opAgencji, "zl-1", wniosek.id, false);
            Assert.Empty(Waliduj(plikAgencji, "DaneKontraktuZAgencji_1-1.xsd"));

            // 7. PUP wczytuje dane agencji: zdarzenia, wartości, grupy i dokumenty
            new CntrlWymiana(pup.ConnectionString).ImportujDane(opPup, Plik(plikAgencji), false);
            // After PUP's import, the PUP base holds the event with its place and detail value
            // "5", the group, and the document. The document carries its renamed description and
            // the original bytes, and it is marked czyWlasny false.
            var dsZdarzenia = new DSEksportZdarzen();
            new CntrlZdarzenia(pup.ConnectionString).DajWszystkoDlaZleceniaEksportZdarzen(dsZdarzenia, "zl-1");
            Assert.Equal("Sala 3", dsZdarzenia.Zdarzenia.Single().Miejsce);
            Assert.Equal("5", dsZdarzenia.ZdarzeniaWartosci.Single().Wartosc);
            var dsGrupy = new DSGrupy();
            new CntrlGrupy(pup.ConnectionString).GetData(dsGrupy, "zl-1");
            Assert.Equal("Grupa A", dsGrupy.Grupy.Single().Nazwa);
            var dokumentyPup = new CntrlDokumenty(pup.ConnectionString);
            var dsDokumenty = new DSDokumenty();
            dokumentyPup.DajDokumentyZeZlecenia("zl-1", dsDokumenty, false);
            Assert.Equal("Lista obecności", dsDokumenty.Dokumenty.Single().Opis);
            D.Dokumenty dokument = dokumentyPup.DajDokument(idDokumentu);
            Assert.Equal("lista", Encoding.UTF8.GetString(dokument.plik));
            Assert.False(dokument.czyWlasny);

            // Dokument usunięty w agencji znika w PUP przy następnym imporcie.
            new CntrlDokumenty(agencja.ConnectionString).UsunDokument(idDokumentu);
            // After the agency deletes the document, a new export without a request id makes PUP's
            // import remove its copy.
            plikAgencji = new CntrlZlecenia(agencja.ConnectionString).EksportujDaneKontraktuZAgencjiDoXML(opAgencji, "zl-1", null, false);
            new CntrlWymiana(pup.ConnectionString).ImportujDane(opPup, Plik(plikAgencji), false);
            Assert.Null(dokumentyPup.DajDokument(idDokumentu));
        }

        [Fact]
        public void KontroleryOdmawiajaZlegoRodzajuInstytucjiIZlegoPliku()
        {
            XmlDocument plikPup = PrzygotujKontraktWPup();
            var wymianaPup = new CntrlWymiana(pup.ConnectionString);
            var wymianaAgencji = new CntrlWymiana(agencja.ConnectionString);

            // 8. rodzaj instytucji
            Odmowa<InvalidOperationException>("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy", () => wymianaPup.ImportujDane(opPup, Plik(plikPup), false));
            // PUP refuses both reading the metadata of its own contract file and importing it.
            Odmowa<InvalidOperationException>("Tylko agencja zatrudnienia może wczytać dane z Urzędu Pracy", () => wymianaPup.DajMetadaneZPliku(Plik(plikPup)));
            // The agency's import creates zl-1 there, and the later agency-side calls refer to
            // that contract.
            wymianaAgencji.ImportujDane(opAgencji, Plik(plikPup), false);
            // Each refusal must be an InvalidOperationException whose message starts with the
            // given text.
            Odmowa<InvalidOperationException>("Tylko użytkownik z Urzędu Pracy może eskportować dane kontraktu",
                () => new CntrlZlecenia(agencja.ConnectionString).EksportujDaneKontraktuZPUPDoXML(opAgencji, "zl-1", null, null));
            Odmowa<InvalidOperationException>("Tylko użytkownik z Urzędu Pracy może wnioskować o dane z agencji",
                () => new CntrlWnioskiODane(agencja.ConnectionString).StworzWniosekODaneZAgencji(opAgencji, "zl-1", "z", "z", "p", "p", idOsob, false));
            // A valid request created by PUP, which PUP itself may not import.
            D.WnioskiODane wniosek = new CntrlWnioskiODane(pup.ConnectionString).StworzWniosekODaneZAgencji(opPup, "zl-1", "z", "z", "p", "p", idOsob, false);
            Odmowa<InvalidOperationException>("Tylko Agencja zatrudnienia może wczytać wniosek o dane", () => wymianaPup.ImportujDane(opPup, Plik(wniosek.wniosekXML), false));
            Odmowa<InvalidOperationException>("Tylko użytkownik z Agencji zatrudnienia może eskportować",
                () => new CntrlZlecenia(pup.ConnectionString).EksportujDaneKontraktuZAgencjiDoXML(opPup, "zl-1", null, false));
            // A valid agency export, which the agency itself may not import.
            XmlDocument plikAgencji = new CntrlZlecenia(agencja.ConnectionString).EksportujDaneKontraktuZAgencjiDoXML(opAgencji, "zl-1", null, false);
            Odmowa<InvalidOperationException>("Tylko Urząd Pracy może wczytać dane z Agencji", () => wymianaAgencji.ImportujDane(opAgencji, Plik(plikAgencji), false));

            // 9. plik niezgodny ze schematem i plik nieznanej wersji
            plikPup.DocumentElement["DataCzasPliku", plikPup.DocumentElement.NamespaceURI].InnerText = "wczoraj";
            // Replacing the DataCzasPliku text with a non-date breaks the PUP schema. Metadata
            // reading and import then both throw XmlException.
            Odmowa<XmlException>("Podany dokument jest niezgodny ze schematem", () => wymianaAgencji.DajMetadaneZPliku(Plik(plikPup)));
            Odmowa<XmlException>("Podany dokument jest niezgodny ze schematem", () => wymianaAgencji.ImportujDane(opAgencji, Plik(plikPup), false));
            // An unknown RodzajDokumentu attribute value is refused with ArgumentException, by
            // both import and metadata reading.
            plikAgencji.DocumentElement.SetAttribute("RodzajDokumentu", "DaneKontraktuZAgencji_9-9");
            Odmowa<ArgumentException>("Nieznany rodzaj dokumentu: DaneKontraktuZAgencji_9-9", () => wymianaPup.ImportujDane(opPup, Plik(plikAgencji), false));
            Odmowa<ArgumentException>("Nieznany rodzaj dokumentu: DaneKontraktuZAgencji_9-9", () => wymianaPup.DajMetadaneZPliku(Plik(plikAgencji)));
        }

        /// <summary>
        /// PUP: osoby z wyciągu Syriusza, kontrakt z agencją ag-p, rodzaj zdarzenia ze szczegółem; zwraca eksport kontraktu.
        /// </summary>
        internal XmlDocument PrzygotujKontraktWPup()
        {
            // The selection method is stored as WSZYSTKIE before the import, and the import must
            // report both people in the extract, 2.
            new CntrlKryteriaSelekcjiSyriusz(pup.ConnectionString).ZapiszMetodeSelekcji(opPup, MetodaSelekcjiOsobEnum.WSZYSTKIE);
            var xml = new XmlDocument();
            xml.LoadXml(Syriusz);
            Assert.Equal(2, new CntrlImportSyriusz(pup.ConnectionString).ImportujDane(opPup, xml, new Raport()));
            var dsOsoby = new DSOsoby();
            new CntrlOsoby(pup.ConnectionString).DajWszystkieOsoby(dsOsoby);
            // Takes every person in the PUP base, which here means the two just imported.
            idOsob = dsOsoby.Osoby.Select(o => o.Id).ToArray();

            var zlecenia = new CntrlZlecenia(pup.ConnectionString);
            // Contract zl-1 between pup-1 and ag-p, with every imported person assigned to it.
            zlecenia.DodajZlecenie(opPup, new D.Zlecenia("zl-1", "Aktywizacja", "U/1/2024", "opis", new DateTime(2024, 1, 10), new DateTime(2024, 12, 31), "pup-1", "ag-p", null));
            zlecenia.PrzypiszOsobyDoZlecenia(opPup, "zl-1", idOsob);
            var dsRodzaje = new DSRodzajeZdarzenia();
            // Detail sz-1 points at event kind rz-1. It is saved together with that kind for zl-1.
            dsRodzaje.RodzajeZdarzeniaSzczegoly.AddRodzajeZdarzeniaSzczegolyRow("sz-1", "rz-1", "T", "Ocena");
            new CntrlRodzajeZdarzenia(pup.ConnectionString).ZapiszRodzajeZdarzenia(dsRodzaje,
                new D.RodzajeZdarzenia("rz-1", "Szkolenie", "Szkolenie zawodowe", true, 10m, null, false, true, true, true), "zl-1");

            // Returns the contract export that the tests feed to the agency.
            return zlecenia.EksportujDaneKontraktuZPUPDoXML(opPup, "zl-1", null, null);
        }

        /// <summary>
        /// Agencja: grupa z osobą, zdarzenie osoby z wartością szczegółu, dokument zdarzenia (z późniejszą zmianą opisu).
        /// </summary>
        internal string ZarejestrujWAgencji()
        {
            new CntrlGrupy(agencja.ConnectionString);
            new D.Grupy("gr-1", "Grupa A", "zl-1").Dopisz();
            // Adds the first person to group gr-1 of zl-1.
            new CntrlGrupy(agencja.ConnectionString).DopiszOsobeDoGrupy(new D.GrupyOsoby("gr-1", idOsob[0]), null, false, "gr-1", "zl-1");

            var ds = new DSRejestracjaZdarzen();
            // The detail row carries value "5" for sz-1, which PUP later reads as the event's
            // value.
            ds.RodzajeZdarzeniaSzczegoly.AddRodzajeZdarzeniaSzczegolyRow("sz-1", "rz-1", "T", "Ocena", "5");
            // Event zd-1 of the first person, numbered 0 with kind rz-1 and place "Sala 3". Zapisz
            // stores it together with the detail values in ds.
            var zdarzenie = new D.Zdarzenia("zd-1", idOsob[0], 0, "rz-1", "Trener", false, null, null, "Sala 3", "Zajęcia", null, "zl-1",
                new DateTime(2024, 3, 1), null, true, DateTime.Now);
            new CntrlZdarzenia(agencja.ConnectionString).Zapisz(zdarzenie, ds);

            var dokumenty = new CntrlDokumenty(agencja.ConnectionString);
            // The document is tied to event zd-1 by person and number 0. DodajDokument fills
            // dokument.id, which the rename and the return value then use.
            var dokument = new D.Dokumenty { idZdarzenia = "zd-1", idOsobyZdarzenia = idOsob[0], numKolZdarzenia = 0, opis = "Lista", nazwaPliku = "lista.txt", plik = Encoding.UTF8.GetBytes("lista") };
            dokumenty.DodajDokument(dokument);
            // The renamed description is the one PUP must see after its import.
            dokumenty.ZmienNazweDokumentu(dokument.id, "Lista obecności");
            return dokument.id;
        }

        private static D.Osoby Osoba(BazaTestowa baza, string id)
        {
            return D.Osoby.DajObiekt(baza.Baza, id);
        }

        private static PlikWymiany Plik(XmlDocument xml)
        {
            return Plik(xml.OuterXml);
        }

        internal static PlikWymiany Plik(string xml)
        {
            // Wraps the XML as UTF-8 bytes, the form the exchange controllers read.
            return new PlikWymiany { Dane = Encoding.UTF8.GetBytes(xml) };
        }

        private static string[] Waliduj(XmlDocument xml, string schemat)
        {
            // Validates against one XSD from Kontraktor.Data's embedded resources. Each problem
            // goes to the handler as a message rather than being thrown.
            var bledy = new System.Collections.Generic.List<string>();
            var schematy = new XmlSchemaSet();
            using (var s = typeof(D.Wymiana.XSD.XSD).Assembly.GetManifestResourceStream("Kontraktor.Data.Wymiana.XSD." + schemat))
                schematy.Add(null, XmlReader.Create(s));
            // The check runs on a copy rebuilt from OuterXml, so the caller's document gets no
            // schema set.
            var kopia = new XmlDocument();
            kopia.LoadXml(xml.OuterXml);
            kopia.Schemas = schematy;
            kopia.Validate((o, e) => bledy.Add(e.Message));
            return bledy.ToArray();
        }

        private static void Odmowa<T>(string komunikat, Action akcja) where T : Exception
        {
            // Assert.Throws requires exactly type T, and the message must start with komunikat.
            T wyjatek = Assert.Throws<T>(akcja);
            Assert.StartsWith(komunikat, wyjatek.Message);
        }

        /// <summary>
        /// Ignores all progress reports; it exists only because the extract import in
        /// PrzygotujKontraktWPup takes an IRaportPostepu.
        /// </summary>
        private sealed class Raport : IRaportPostepu
        {
            public void RaportPoczatekPracyEx(int liczbaKrokow) { }
            public void RaportPostepEx(int kroki) { }
            public void RaportWiadomoscEx(string wiadomosc) { }
            public void RaportKoniecPracyEx() { }
            public bool AnulowaniePrzetworzone { get; set; }
        }
    }
}
