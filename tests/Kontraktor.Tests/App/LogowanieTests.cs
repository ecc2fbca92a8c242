/*
 * Tests of the login dialog on a fresh database per test. Administrator adds an own institution
 * and an administrator account the same way the admin tool's data calls do. Zaloguj registers an
 * action that types the credentials, presses OK and closes the form, and then runs FrmLogowanie
 * modally. The tests check the dialog result, Aplikacja's logged-in user, the stored failed-login
 * count, the audit entries read back by Audyt, and the messages collected by Okna for a blocked
 * account or an expired password.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Kontraktor.App;
using Kontraktor.App.Uzytkownicy;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Uzytkownicy;
using Xunit;

namespace Kontraktor.Tests.App
{
    /// <summary>
    /// Each test makes its own BazaTestowa and Okna, and Administrator resets the connection and
    /// the logged-in user before any form is shown.
    /// </summary>
    public class LogowanieTests
    {
        /// <summary>
        /// Password of the administrator account made by Administrator; the tests log in with it or
        /// compare wrong and changed passwords against it.
        /// </summary>
        private const string Haslo = "Haslo123";

        /// <summary>The own institution and its administrator "admin", made as the Admin program does.</summary>
        private static Kontraktor.Data.Uzytkownicy Administrator(BazaTestowa b, CntrlUzytkownicy c)
        {
            // The connection is set and the static user cleared here, before the forms of the test
            // use them.
            Okna.UstawPolaczenie(b.ConnectionString);
            Aplikacja.ZalogowanyUzytkownik = null;
            // The fifth argument set to true makes "inst" the own institution, to which the
            // administrator below belongs.
            new Instytucje("inst", "Agencja", null, 'A', true, null, null).Dopisz(b.Baza);
            c.DodajUzytkownika(null, new Kontraktor.Data.Uzytkownicy(Guid.NewGuid().ToString(), "inst", "admin", Haslo, "Jan", "Nowak",
                Uprawnienia.AdministratorStanowiska.JakoRola(), true, null, false, 0, null));
            // Reads the account back by login and password, so the test gets the stored record
            // with its generated id.
            return c.DajUzytkownika("admin", Haslo);
        }

        /// <summary>Shows FrmLogowanie, types the password and presses OK; a refused login leaves the form open, so it is closed.</summary>
        private static DialogResult Zaloguj(Okna okna, string haslo)
        {
            okna.Gdy<FrmLogowanie>(f =>
            {
                f.Controls.Find("itbLogin", true)[0].Text = "admin";
                f.Controls.Find("itbHaslo", true)[0].Text = haslo;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                // After a successful OK the dialog result is already OK. After a refused login the
                // form is still open, so this Close makes ShowDialog return with a result other
                // than OK instead of waiting forever.
                f.Close();
            });
            return new FrmLogowanie().ShowDialog();
        }

        private static string[] Audyt(BazaTestowa b)
        {
            var ds = new DSOsobyAudyt();
            // Reads today's audit entries of operator admin (Jan Nowak) into the dataset; only the
            // action texts are compared.
            new CntrlAudytOperacji(b.ConnectionString).DajAudytOperatora("admin", "Jan", "Nowak", DateTime.Today, DateTime.Today, ds);
            return ds.AudytOperacji.Select(r => r.Akcja).ToArray();
        }

        [Fact]
        public void PoprawneHasloLogujeIZapisujeAudyt()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Administrator(b, new CntrlUzytkownicy(b.ConnectionString));
                Assert.Equal(DialogResult.OK, Zaloguj(okna, Haslo));
                Assert.Equal("admin", Aplikacja.ZalogowanyUzytkownik.login);
                Assert.Equal(new[] { "Udane logowanie" }, Audyt(b));
            }
        }

        [Fact]
        public void BledneHasloOdrzuconeIPoliczone()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                var admin = Administrator(b, c);
                // "zle" is not the password, so the result must not be OK.
                Assert.NotEqual(DialogResult.OK, Zaloguj(okna, "zle"));
                Assert.Null(Aplikacja.ZalogowanyUzytkownik);
                // One failed attempt must raise the stored failed-login counter from 0 to 1.
                Assert.Equal(1, c.DajUzytkownika(admin.id).liczbaBledowLogowania);
                Assert.Equal(new[] { "Nieudane logowanie" }, Audyt(b));
            }
        }

        [Fact]
        public void ZablokowaneKontoOdrzucone()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                var admin = Administrator(b, c);
                // Blocks logging in to the account until one hour from now, so a login now with
                // the correct password must still be refused.
                c.ZablokujLogowanieUzytkownika(admin, admin.id, DateTime.Now.AddHours(1));
                Assert.NotEqual(DialogResult.OK, Zaloguj(okna, Haslo));
                Assert.Null(Aplikacja.ZalogowanyUzytkownik);
                Assert.Contains(okna.Komunikaty, k => k.Contains("zablokowane do"));
            }
        }

        [Fact]
        public void WygasleHasloTrzebaZmienicPrzedZalogowaniem()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                var admin = Administrator(b, c);
                // Moves the last password change back 31 days and saves it, so the correct
                // password is treated as expired at login.
                admin.dataZmianyHasla = DateTime.Now.AddDays(-31);
                admin.Modyfikuj(b.Baza);
                okna.Gdy<FrmZmianaHasla>(f =>
                {
                    var ok = (Button)f.Controls.Find("btnOK", true)[0];
                    // The chained assignment puts the same text into both the new-password box and
                    // the repeat box.
                    f.Controls.Find("itbNoweHaslo", true)[0].Text = f.Controls.Find("itbPowtorzHaslo", true)[0].Text = "nowehaslo1";
                    // This first password is expected to be rejected as not meeting the rules; the
                    // form stays open, so the second attempt can follow on the same form.
                    ok.PerformClick();
                    f.Controls.Find("itbNoweHaslo", true)[0].Text = f.Controls.Find("itbPowtorzHaslo", true)[0].Text = "Nowe#haslo";
                    ok.PerformClick();
                });
                Assert.Equal(DialogResult.OK, Zaloguj(okna, Haslo));
                // The message about the rejected first password must have been shown.
                Assert.Contains(okna.Komunikaty, k => k.Contains("nie spełnia wymagań"));
                // The account must now open with the second, accepted password.
                Assert.NotNull(c.DajUzytkownika("admin", "Nowe#haslo"));
            }
        }
    }
}
