/*
 * Tests that drive the main window end to end on real test databases. Each test seeds data, points
 * the App at a connection through Okna.UstawPolaczenie, sets or clears the static logged-in user
 * on Aplikacja, then shows FrmMain and checks its labels, menu, hint panels and collected
 * messages. Pokaz shows the form modelessly and pumps Windows messages until a condition given by
 * the test holds, so results that appear only after start-up can be awaited. Tekst and Podpowiedzi
 * read control texts by name. The exchange test also starts a service host, which Dispose closes
 * along with the shared databases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Kontraktor.App;
using Kontraktor.App.Uzytkownicy;
using Kontraktor.Data.Ulotne;
using Kontraktor.KontraktorWSProxy.KontraktorWS;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Uzytkownicy;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Wymiana;
using Kontraktor.Tests.Wymiana;
using Xunit;

namespace Kontraktor.Tests.App
{
    /// <summary>The App's start-up through FrmMain, on the PUP and agency databases of WymianaTests.</summary>
    [Collection("Baza statyczna")]
    public sealed class FrmMainTests : IDisposable
    {
        /// <summary>
        /// Supplies the PUP database (pup), the agency database (agencja), their operators and the
        /// contract helpers; Dispose releases it once the test ends.
        /// </summary>
        private readonly WymianaTests bazy = new WymianaTests();
        /// <summary>
        /// Only the exchange test sets this, so it stays null in the other tests, which is why
        /// Dispose closes it with ?. .
        /// </summary>
        private ServiceHost usluga;

        public void Dispose()
        {
            // The service is closed before the databases it works on are disposed.
            usluga?.Close();
            bazy.Dispose();
        }

        [Fact]
        public void PustaBazaMowiCzegoBrakujeIZamykaProgram()
        {
            // A fresh database with no institution data, which is the case this test needs.
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Okna.UstawPolaczenie(b.ConnectionString);
                // Aplikacja's user is static and other tests may have left one logged in, so it is
                // cleared before the form starts.
                Aplikacja.ZalogowanyUzytkownik = null;
                var frm = new FrmMain();
                frm.ShowDialog();
                // On an empty database the form is expected to end its own dialog, so it must be
                // either disposed or hidden once ShowDialog returns.
                Assert.True(frm.IsDisposed || !frm.Visible);
                Assert.Contains(okna.Komunikaty, k => k.Contains("trzeba wypełnić dane instytucji"));
            }
        }

        [Fact]
        public void NowszaBazaBlokujeMenuDoAktualizacjiProgramu()
        {
            // Stores 99 as the database version, a value chosen to be higher than the program is
            // expected to support.
            new Kontraktor.Logika.Wartosci.CntrlWartosci(bazy.pup.ConnectionString).ZapiszWersjeBazy(99);
            Okna.UstawPolaczenie(bazy.pup.ConnectionString);
            Aplikacja.ZalogowanyUzytkownik = null;
            using (var okna = new Okna())
            using (var frm = Pokaz(f => okna.Komunikaty.Count > 0))
            {
                Assert.Contains("nowsza niż obsługiwana", okna.Komunikaty[0]);
                // Items[0] is the first top-level menu entry; it must be disabled because the
                // database version is too new.
                Assert.False(((MenuStrip)frm.Controls.Find("mnuMenu", true)[0]).Items[0].Enabled);
                Assert.Equal("Nie zalogowano", Tekst(frm, "lblNazwaPodmiotu"));
            }
        }

        [Fact]
        public void OperatorLogujeSieIWidziKontraktIPodpowiedzi()
        {
            bazy.PrzygotujKontraktWPup();
            // Adds an active operator "anna" with password Haslo123 to institution pup-1, so that
            // the login form below can accept those credentials.
            new CntrlUzytkownicy(bazy.pup.ConnectionString).DodajUzytkownika(bazy.opPup, new Kontraktor.Data.Uzytkownicy(Guid.NewGuid().ToString(),
                "pup-1", "anna", "Haslo123", "Anna", "Kowal", Uprawnienia.uzytkownik.JakoRola(), true, null, false, 0, null));
            Okna.UstawPolaczenie(bazy.pup.ConnectionString);
            Aplikacja.ZalogowanyUzytkownik = null;
            using (var okna = new Okna())
            {
                // The action registered here fills in the login form and presses OK when FrmMain
                // opens that form during start-up.
                okna.Gdy<FrmLogowanie>(f =>
                {
                    f.Controls.Find("itbLogin", true)[0].Text = "anna";
                    f.Controls.Find("itbHaslo", true)[0].Text = "Haslo123";
                    ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                // The contract name box is still empty until start-up has loaded the selected
                // contract, so Pokaz waits for it to fill.
                using (var frm = Pokaz(f => Tekst(f, "txtKontraktNazwa") != ""))
                {
                    Assert.Equal("anna", Aplikacja.ZalogowanyUzytkownik.login);
                    Assert.Equal("Anna Kowal", Tekst(frm, "lblOperator"));
                    Assert.Equal("U/1/2024", Tekst(frm, "txtKontraktNrUmowy"));
                    Assert.Equal("Agencja Praca", Tekst(frm, "txtKontraktPartner"));
                    // The contract prepared in the PUP database has two people, so the count box
                    // must read 2.
                    Assert.Equal("2", Tekst(frm, "txtKontraktLiczbaOsob"));
                    Assert.Contains("Kontrakt zakończony", Podpowiedzi(frm));
                }
            }
        }

        [Fact]
        public void SprawdzanieWTleImportujeWniosekCzekajacyWUsludze()
        {
            // The agency first imports the contract exported from the PUP database, so that its
            // own database then holds the PUP institution pup-1.
            new CntrlWymiana(bazy.agencja.ConnectionString).ImportujDane(bazy.opAgencji, WymianaTests.Plik(bazy.PrzygotujKontraktWPup().OuterXml), false);
            var pupWAgencji = new CntrlInstytucje(bazy.agencja.ConnectionString).DajInstytucje("pup-1");
            // Gives the PUP institution, as the agency knows it, the exchange-service identifier
            // that the file below is sent from.
            pupWAgencji.idWSerwisieWymiany = "pup-ws";
            new CntrlInstytucje(bazy.agencja.ConnectionString).ZmienInstytucje(bazy.opAgencji, pupWAgencji, false);
            // Starts a real service host and returns its address; the host is kept in usluga so
            // that Dispose can close it.
            string adres = WymianaDanychTests.UruchomUsluge(out usluga);
            // Points the agency database at that service under identifier ag-ws with password
            // haslo-a.
            WymianaDanychTests.UstawUsluge(bazy.agencja, adres, "ag-ws", "haslo-a");
            var wniosek = new CntrlWnioskiODane(bazy.pup.ConnectionString)
                .StworzWniosekODaneZAgencji(bazy.opPup, "zl-1", "Zdarzenia", "Obecności", "art. 1", "rozliczenie", bazy.idOsob, false);
            // A client acting as the PUP side uploads the PUP's request as the file
            // WniosekODaneZAgencji, addressed from pup-ws to ag-ws and expiring seven days from
            // now.
            var klient = new KontraktorWymianaClient();
            klient.Endpoint.Address = new EndpointAddress(adres);
            klient.ZapiszPlik("pup-ws", "haslo-p", "ag-ws", "wniosek.xml", "WniosekODaneZAgencji", "", DateTime.Now.AddDays(7), Encoding.UTF8.GetBytes(wniosek.wniosekXML));

            Okna.UstawPolaczenie(bazy.agencja.ConnectionString);
            Aplikacja.ZalogowanyUzytkownik = bazy.opAgencji;
            Aplikacja.WybraneZlecenie = "zl-1";
            // The form is shown for the agency with contract zl-1 selected, and Pokaz waits until
            // a hint reports that the background check finished successfully.
            using (new Okna())
            using (var frm = Pokaz(f => Podpowiedzi(f).Any(p => p.Contains("wykonano z powodzeniem"))))
            {
                Assert.Contains("1 wniosków o dane oczekuje na decyzję", Podpowiedzi(frm));
                // The request must now be stored in the agency database under the same id it had
                // in the PUP database.
                Assert.NotNull(new CntrlWnioskiODane(bazy.agencja.ConnectionString).DajWniosek(wniosek.id));
                // After the import the service must hold no files left for ag-ws.
                Assert.Empty(klient.DajDostepnePliki("ag-ws", "haslo-a"));
            }
        }

        /// <summary>Shows FrmMain as Program does and pumps its messages until the condition holds (30 s at most).</summary>
        private static FrmMain Pokaz(Func<FrmMain, bool> warunek)
        {
            var frm = new FrmMain();
            frm.Show();
            // Each pass pumps pending messages and then sleeps 10 ms. The loop stops when the form
            // is disposed, when the condition holds, or 30 s after the start; the two asserts that
            // follow tell these cases apart.
            for (var koniec = DateTime.Now.AddSeconds(30); !frm.IsDisposed && !warunek(frm) && DateTime.Now < koniec; Thread.Sleep(10))
                Application.DoEvents();
            Assert.False(frm.IsDisposed);
            Assert.True(warunek(frm));
            return frm;
        }

        private static string Tekst(Form f, string nazwa)
        {
            // Find with searchAllChildren set to true also looks inside nested containers; [0]
            // throws IndexOutOfRangeException if no control has that name.
            return f.Controls.Find(nazwa, true)[0].Text;
        }

        /// <summary>The texts of the hint panels.</summary>
        private static List<string> Podpowiedzi(Form f)
        {
            // Several hint labels share this name, so Find returns all of them, and only the
            // visible ones count.
            return f.Controls.Find("lblInfoInformacja", true).Where(l => l.Visible).Select(l => l.Text).ToList();
        }
    }
}
