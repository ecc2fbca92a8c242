/*
 * Drives the Admin program's PrzydzielOsoby against a test database. Baza seeds an institution,
 * its administrator, contract zl-1 and two persons, then points the Admin configuration at that
 * database. Each test calls the program with a login, a password and a contract id, and uses Okna
 * either to act on the window that appears or to collect the messages shown. The first test checks
 * that persons moved between the two grids are saved to the contract. The second checks that a
 * wrong password gives only the login message and opens no window.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Kontraktor.Admin.Zlecenia;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.Uzytkownicy;
using Xunit;
using AdminKonfiguracja = Kontraktor.Admin.Konfiguracja;
using D = Kontraktor.Data;

namespace Kontraktor.Tests.App
{
    /// <summary>
    /// The Admin program's start (Program.PrzydzielOsoby): operator, contract, FrmZleceniaOsobyZmiana, save on OK.
    /// </summary>
    public class AdminTests
    {
        [Fact]
        public void OsobyPrzeniesioneDoKontraktuIZKontraktuSaZapisane()
        {
            using (var b = Baza())
            using (var okna = new Okna())
            {
                // The handler is registered before PrzydzielOsoby is called, because that call is
                // where the program is expected to show the form.
                okna.Gdy<FrmZleceniaOsobyZmiana>(f =>
                {
                    // The contract starts with {o1}. Adding o2 gives {o1, o2}, and removing o1
                    // then leaves {o2}, which the assertion below expects once OK saves.
                    Przenies(f, "dgDostepne", "o2", "btnDodaj");
                    Przenies(f, "dgWybrane", "o1", "btnUsun");
                    ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                Kontraktor.Admin.Program.PrzydzielOsoby(new[] { "admin", "Haslo123", "zl-1" });

                var ds = new DSOsoby();
                // The persons are read back from the database rather than from the form, so the
                // assertion sees only what OK actually saved.
                new CntrlOsoby(b.ConnectionString).DajOsobyZeZlecenia("zl-1", ds);
                Assert.Equal(new[] { "o2" }, ds.Osoby.Select(o => o.Id));
            }
        }

        [Fact]
        public void ZleHasloNiePokazujeOkna()
        {
            using (var b = Baza())
            using (var okna = new Okna())
            {
                // Haslo124 differs from the stored Haslo123 by one character, so the login has to
                // be refused.
                Kontraktor.Admin.Program.PrzydzielOsoby(new[] { "admin", "Haslo124", "zl-1" });
                Assert.Equal(new[] { "Nieprawidłowy login lub hasło" }, okna.Komunikaty);
                // The refusal must come before the assignment window, so no FrmZleceniaOsobyZmiana
                // may be among the open forms.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmZleceniaOsobyZmiana);
            }
        }

        /// <summary>PUP, its administrator, contract zl-1 with person o1, person o2 outside it; the Admin's config points at it.</summary>
        private static BazaTestowa Baza()
        {
            var b = new BazaTestowa();
            new D.Instytucje("pup-1", "PUP", null, 'P', true, null, null).Dopisz(b.Baza);
            // The administrator logs in as admin with Haslo123. The first test passes this pair,
            // and the second changes the password.
            new CntrlUzytkownicy(b.ConnectionString).DodajUzytkownika(null, new D.Uzytkownicy("adm", "pup-1", "admin", "Haslo123", "Jan", "Nowak",
                Uprawnienia.AdministratorStanowiska.JakoRola(), true, null, false, 0, null));
            new D.Zlecenia("zl-1", "Aktywizacja", "U/1/2024", null, null, null, "pup-1", "ag-p", null).Dopisz(b.Baza);
            new D.Osoby("o1", "Jan", "Kowalski", "80010112345", "S1", "pup-1").Dopisz(b.Baza);
            new D.Osoby("o2", "Anna", "Nowak", "85020254321", "S2", "pup-1").Dopisz(b.Baza);
            // Only o1 is linked to zl-1, so o2 starts among the available persons and o1 among the
            // chosen ones.
            new D.OsobyZlecenia("o1", "zl-1").Dopisz(b.Baza);

            // The configuration is written after the data is seeded and before any test calls the
            // program, so the program run later finds this database.
            AdminKonfiguracja.MenedzerKonfiguracji.Konfiguruj(Okna.Program("KontraktorAdmin.exe"));
            AdminKonfiguracja.MenedzerKonfiguracji.ZapiszUstawienia(new AdminKonfiguracja.Konfiguracja { ConnectionString = b.ConnectionString });
            return b;
        }

        /// <summary>Selects the person's row in the grid and clicks the move button.</summary>
        private static void Przenies(Form f, string siatka, string idOsoby, string przycisk)
        {
            var g = (DataGridView)f.Controls.Find(siatka, true)[0];
            // The grid's current selection is cleared first, so a row selected by default is not
            // moved along with the chosen person.
            g.ClearSelection();
            // Every row's Selected is set, true only where the bound row's Id matches. The cast
            // requires the grid to be bound to DataRowView items.
            foreach (DataGridViewRow r in g.Rows)
                r.Selected = (string)((DataRowView)r.DataBoundItem)["Id"] == idOsoby;
            ((Button)f.Controls.Find(przycisk, true)[0]).PerformClick();
        }
    }
}
