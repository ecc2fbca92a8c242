/*
 * Runs the exchange between a PUP database and an agency database through the App's forms, reusing
 * WymianaTests to build the two databases and their operators. Zaloguj switches the static
 * connection, operator and contract between the two sides, so every step must log in as the side
 * whose form it opens. One test passes a contract through the exchange service started by
 * UruchomUsluge. The others move a data request and its answer as files on disk, check that a
 * rejected request cannot be accepted, and check the message shown for a wrong service password.
 * Dispose closes the service and disposes the databases after each test.
 */
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Kontraktor.App;
using Kontraktor.App.WnioskiODane;
using Kontraktor.App.WymianaDanych;
using Kontraktor.App.Zlecenia;
using Kontraktor.Logika.Grupy;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.Wartosci;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Wymiana;
using Kontraktor.Logika.Zlecenia;
using Kontraktor.Tests.Wymiana;
using Xunit;

namespace Kontraktor.Tests.App
{
    /// <summary>
    /// Exchange through the App's forms between the PUP and agency databases of WymianaTests: through the
    /// exchange service stand-in, or as files on disk.
    /// </summary>
    [Collection("Baza statyczna")]
    public sealed class WymianaDanychTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own pair of databases.
        /// </summary>
        private readonly WymianaTests bazy = new WymianaTests();
        /// <summary>
        /// Set only by tests that start the service; the others leave it null, which Dispose allows
        /// for.
        /// </summary>
        private ServiceHost usluga;

        public void Dispose()
        {
            usluga?.Close();
            bazy.Dispose();
        }

        [Fact]
        public void PupEksportujeKontraktDoUslugiAAgencjaGoImportuje()
        {
            bazy.PrzygotujKontraktWPup();
            string adres = UruchomUsluge(out usluga);
            // Each side stores the service address and its own mailbox login, matching the entries
            // that UruchomUsluge writes.
            UstawUsluge(bazy.pup, adres, "pup-ws", "haslo-p");
            UstawUsluge(bazy.agencja, adres, "ag-ws", "haslo-a");
            Zaloguj(bazy.pup, bazy.opPup);
            using (var okna = new Okna())
            {
                // Gdy returns the Okna, so handlers chain: OK in the export form opens the file
                // export form, whose Zapisz sends the contract.
                okna.Gdy<FrmEksportZlecenia>(f => Kliknij(f, "btnOK")).Gdy<FrmEksportPliku>(f => Kliknij(f, "btnZapisz"));
                Assert.Equal(DialogResult.OK, new FrmEksportZlecenia().ShowDialog());
                Assert.Contains("Eksport danych zakończony powodzeniem", okna.Komunikaty);
            }
            // A successful export stamps the contract and stores the agency's mailbox id on its
            // institution.
            Assert.NotNull(new CntrlZlecenia(bazy.pup.ConnectionString).DajZlecenie("zl-1").dataCzasEksportu);
            Assert.Equal("ag-ws", new CntrlInstytucje(bazy.pup.ConnectionString).DajInstytucje("ag-p").idWSerwisieWymiany);

            Zaloguj(bazy.agencja, bazy.opAgencji);
            using (var okna = new Okna())
            {
                // Importuj fetches from the service, and the metadata form must show the sender as
                // named in the service settings.
                okna.Gdy<FrmImportPliku>(f => Kliknij(f, "btnImportuj")).Gdy<FrmMetadanePliku>(f =>
                {
                    Assert.Equal("PUP Kraków (pup-1)", f.Controls.Find("txtNadawca", true)[0].Text);
                    Kliknij(f, "btnOK");
                });
                Assert.NotNull(new FrmImportPliku().PokazOknoImportDanychKontraktu());
            }
            // The agency now holds the contract's agreement number and both persons, and it knows
            // the PUP's mailbox.
            Assert.Equal("U/1/2024", new CntrlZlecenia(bazy.agencja.ConnectionString).DajZlecenie("zl-1").numerUmowy);
            Assert.Equal(2, new CntrlOsoby(bazy.agencja.ConnectionString).DajLiczbeOsobWZleceniu("zl-1"));
            Assert.Equal("pup-ws", new CntrlInstytucje(bazy.agencja.ConnectionString).DajInstytucje("pup-1").idWSerwisieWymiany);
            // A fetched file is no longer waiting in the mailbox.
            using (var okna = new Okna())
            {
                okna.Gdy<FrmImportPliku>(f =>
                {
                    // The import list reads zero contracts through the BindingSource behind
                    // dgKontrakty.
                    Assert.Equal(0, ((BindingSource)((DataGridView)f.Controls.Find("dgKontrakty", true)[0]).DataSource).Count);
                    f.Close();
                });
                new FrmImportPliku().PokazOknoImportDanychKontraktu();
            }
        }

        [Fact]
        public void WniosekIDaneAgencjiJakoPlikiNaDysku()
        {
            // The contract is imported straight through CntrlWymiana rather than the forms, so the
            // forms here carry only the request and its answer.
            new CntrlWymiana(bazy.agencja.ConnectionString).ImportujDane(bazy.opAgencji, WymianaTests.Plik(bazy.PrzygotujKontraktWPup().OuterXml), false);
            bazy.ZarejestrujWAgencji();
            // Both files go into one new folder, and their paths are handed out through Plik
            // wherever a file is expected.
            string katalog = Okna.NowyKatalog();
            string plikWniosku = Path.Combine(katalog, "wniosek.ktrwym");
            string plikDanych = Path.Combine(katalog, "dane.ktrwym");

            // Without the service's settings FrmEksportPliku writes to disk and FrmImportPliku reads from disk.
            Zaloguj(bazy.pup, bazy.opPup);
            Kontraktor.Data.WnioskiODane wniosek;
            using (var okna = new Okna())
            {
                okna.Gdy<FrmWniosekODane>(f =>
                {
                    // The four descriptive fields of the request are filled, and OK then opens the
                    // export form.
                    foreach (string pole in new[] { "txtNazwaZbioruDanych", "txtZakresDanych", "txtPodstawaPrawna", "txtPrzeznaczenieDanych" })
                        f.Controls.Find(pole, true)[0].Text = "art. 1";
                    Kliknij(f, "btnOK");
                }).Gdy<FrmEksportPliku>(f => Kliknij(f, "btnZapisz")).Plik(plikWniosku);
                // Returns the created request, whose id is used to look it up in the agency
                // database later.
                wniosek = new FrmWniosekODane().PokazOknoWniosekDoAgencji();
            }

            Zaloguj(bazy.agencja, bazy.opAgencji);
            using (var okna = new Okna())
            {
                // Wczytaj opens the import form, which reads the request file through the link.
                // Zaakceptuj opens the acceptance form and then the export form, which saves the
                // answer to plikDanych.
                okna.Gdy<FrmWnioskiODane>(f =>
                {
                    Kliknij(f, "btnWczytajWniosek");
                    Kliknij(f, "btnZaakceptujWniosek");
                    f.Close();
                }).Gdy<FrmImportPliku>(ImportujZPliku).Plik(plikWniosku).Gdy<FrmMetadanePliku>(f => Kliknij(f, "btnOK"))
                    .Gdy<FrmAkceptacjaWniosku>(f => Kliknij(f, "btnOK")).Gdy<FrmEksportPliku>(f => Kliknij(f, "btnZapisz")).Plik(plikDanych);
                new FrmWnioskiODane().ShowDialog();
            }
            Assert.True(new CntrlWnioskiODane(bazy.agencja.ConnectionString).DajWniosek(wniosek.id).czyAkceptacja);

            Zaloguj(bazy.pup, bazy.opPup);
            using (var okna = new Okna())
            {
                // The PUP imports the agency's answer file, after which the agency's group must be
                // in the PUP database.
                okna.Gdy<FrmImportPliku>(ImportujZPliku).Plik(plikDanych).Gdy<FrmMetadanePliku>(f => Kliknij(f, "btnOK"));
                Assert.NotNull(new FrmImportPliku().PokazOknoImportDanychZAgencji());
            }
            var grupy = new DSGrupy();
            new CntrlGrupy(bazy.pup.ConnectionString).GetData(grupy, "zl-1");
            Assert.Equal("Grupa A", grupy.Grupy[0].Nazwa);
        }

        [Fact]
        public void OdrzuconyWniosekPozostajeOdrzucony()
        {
            // The request is made in the PUP with the controller and its XML is imported into the
            // agency directly, so only the decision goes through the forms.
            new CntrlWymiana(bazy.agencja.ConnectionString).ImportujDane(bazy.opAgencji, WymianaTests.Plik(bazy.PrzygotujKontraktWPup().OuterXml), false);
            Kontraktor.Data.WnioskiODane wniosek = new CntrlWnioskiODane(bazy.pup.ConnectionString)
                .StworzWniosekODaneZAgencji(bazy.opPup, "zl-1", "z", "z", "p", "p", bazy.idOsob, false);
            new CntrlWymiana(bazy.agencja.ConnectionString).ImportujDane(bazy.opAgencji, WymianaTests.Plik(wniosek.wniosekXML), false);

            Zaloguj(bazy.agencja, bazy.opAgencji);
            using (var okna = new Okna())
            {
                okna.Gdy<FrmWnioskiODane>(f =>
                {
                    // Odrzuc opens the rejection form; the following Zaakceptuj must be refused
                    // because a decision already exists.
                    Kliknij(f, "btnOdrzucWniosek");
                    Kliknij(f, "btnZaakceptujWniosek");
                    f.Close();
                }).Gdy<FrmOdrzucenieWniosku>(f => Kliknij(f, "btnOK"));
                new FrmWnioskiODane().ShowDialog();
                Assert.Contains("Wniosek został już rozpatrzony", okna.Komunikaty);
            }
            // The stored decision stays a rejection.
            Assert.False(new CntrlWnioskiODane(bazy.agencja.ConnectionString).DajWniosek(wniosek.id).czyAkceptacja);
        }

        [Fact]
        public void ZleHasloUslugiZgloszoneUzytkownikowi()
        {
            // The agency's mailbox is ag-ws, but its password does not match the service settings.
            UstawUsluge(bazy.agencja, UruchomUsluge(out usluga), "ag-ws", "zle");
            Zaloguj(bazy.agencja, bazy.opAgencji);
            using (var okna = new Okna())
            {
                okna.Gdy<FrmImportPliku>(f => f.Close());
                // The import window returns null after the error, and the error text reaches the
                // user as a message.
                Assert.Null(new FrmImportPliku().PokazOknoImportDanychKontraktu());
                Assert.Contains(okna.Komunikaty, k => k.Contains("Nieprawidłowy identyfikator instytucji lub hasło"));
            }
        }

        /// <summary>Starts the exchange service stand-in on a free port with the mailboxes pup-ws and ag-ws; returns its address.</summary>
        internal static string UruchomUsluge(out ServiceHost usluga)
        {
            // Each settings line holds a mailbox, its password, an institution name and a
            // one-letter kind.
            string ustawienia = Path.GetTempFileName();
            File.WriteAllText(ustawienia, "pup-ws;haslo-p;PUP Kraków;P\nag-ws;haslo-a;Agencja Praca;A\n");
            // WolnyPort supplies the port, and the service is started on this address.
            string adres = "http://127.0.0.1:" + Kontraktor.Tests.Logika.AktualizacjeTests.WolnyPort() + "/KontraktorWymiana";
            usluga = UslugaWymiany.UslugaWymiany.Uruchom(ustawienia, adres);
            return adres;
        }

        /// <summary>
        /// Stores the service address and mailbox login in the database's settings through
        /// CntrlWartosci.
        /// </summary>
        internal static void UstawUsluge(BazaTestowa baza, string adres, string uzytkownik, string haslo)
        {
            var wartosci = new CntrlWartosci(baza.ConnectionString);
            wartosci.ZapiszUslugaWymianyAdres(adres);
            wartosci.ZapiszUslugaWymianyUzytkownik(uzytkownik);
            wartosci.ZapiszUslugaWymianyHaslo(haslo);
        }

        /// <summary>
        /// The forms opened next use these statics, so this must run before each side's forms.
        /// </summary>
        private static void Zaloguj(BazaTestowa baza, Kontraktor.Data.Uzytkownicy uzytkownik)
        {
            Okna.UstawPolaczenie(baza.ConnectionString);
            Aplikacja.ZalogowanyUzytkownik = uzytkownik;
            Aplikacja.WybraneZlecenie = "zl-1";
        }

        /// <summary>
        /// LinkLabel has no public way to raise a click, so the protected OnLinkClicked is invoked
        /// by reflection with the first link. This runs the form's handler as a user's click would.
        /// </summary>
        private static void ImportujZPliku(FrmImportPliku f)
        {
            var link = (LinkLabel)f.Controls.Find("lnkImportZPliku", true)[0];
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        private static void Kliknij(Form f, string przycisk)
        {
            ((Button)f.Controls.Find(przycisk, true)[0]).PerformClick();
        }
    }
}
