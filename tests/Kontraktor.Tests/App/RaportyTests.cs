/*
 * Drives the report windows end to end against a fresh BazaTestowa database. Each test seeds rows
 * through the data and controller classes, then registers handlers with Okna.Gdy that click
 * through each form when it is shown. It opens the first form with ShowDialog and asserts on the
 * preview text, saved files or messages that the handlers captured. Kontrakt builds the shared
 * fixture of offices, one contract and three persons, and leaves that contract selected in the
 * static Aplikacja.WybraneZlecenie. Wybierz, Wiersze and Czytaj find controls by name, so renaming
 * a control in a form breaks these tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Preview;
using Kontraktor.App;
using Kontraktor.App.Raporty;
using Kontraktor.App.Zdarzenia.Wydruki;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Uzytkownicy;
using Kontraktor.Logika.Zdarzenia;
using Kontraktor.Logika.Zlecenia;
using Xunit;

namespace Kontraktor.Tests.App
{
    /// <summary>
    /// The tests set static state such as Aplikacja.WybraneZlecenie and the connection from
    /// Okna.UstawPolaczenie, so the class shares the "Baza statyczna" collection with the other
    /// form tests and xUnit runs them one after another.
    /// </summary>
    [Collection("Baza statyczna")]
    public class RaportyTests
    {
        /// <summary>
        /// Used both when the operators are created and when they are read back with
        /// DajUzytkownika, so the two must match.
        /// </summary>
        private const string Haslo = "Haslo123";

        [Fact]
        public void OkresPonadTrzyMiesiaceOdrzucony()
        {
            using (var okna = new Okna())
            {
                // January 1 to June 1 spans five months, more than the form accepts, so clicking
                // OK must leave the dialog without an OK result.
                var frm = new FrmOkresDoRaportu { DaneWprowadzoneDataOd = new DateTime(2026, 1, 1), DaneWprowadzoneDataDo = new DateTime(2026, 6, 1) };
                okna.Gdy<FrmOkresDoRaportu>(f => { ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick(); f.Close(); });
                Assert.NotEqual(DialogResult.OK, frm.ShowDialog());
                // The rejection is seen only as a message, which Okna collects in Komunikaty.
                Assert.Contains(okna.Komunikaty, k => k.Contains("3 miesiące"));
            }
        }

        /// <summary>
        /// The own office, a contract chosen in the program, persons o1 and o2 assigned to it by the
        /// operator jan (an administrator added through CntrlUzytkownicy), o3 outside it.
        /// </summary>
        private static Uzytkownicy Kontrakt(BazaTestowa b)
        {
            // Points the form layer at this test's database before any form is opened.
            Okna.UstawPolaczenie(b.ConnectionString);
            new Instytucje("pup", "Urząd Pracy", null, 'P', true, null, null).Dopisz(b.Baza);
            new Instytucje("ag", "Agencja", null, 'A', false, null, null).Dopisz(b.Baza);
            new Zlecenia("zl", "Kontrakt", "U/1", null, null, null, "pup", "ag", null).Dopisz(b.Baza);
            foreach (string o in new[] { "o1", "o2", "o3" })
                new Osoby(o, "Imie" + o, "Nazwisko" + o, "8001010000" + o[1], null, "pup").Dopisz(b.Baza);
            var cu = new CntrlUzytkownicy(b.ConnectionString);
            // The administrator is added with no acting user; the later operations are done as
            // jan, so the audit records him.
            cu.DodajUzytkownika(null, new Uzytkownicy("u1", "pup", "jan", Haslo, "Jan", "Nowak", Uprawnienia.AdministratorStanowiska.JakoRola(), true, null, false, 0, null));
            Uzytkownicy jan = cu.DajUzytkownika("jan", Haslo);
            // Assigning o1 and o2 as jan leaves the "Dodanie osoby do kontraktu" audit entries
            // that the operation reports look for, while o3 stays outside the contract.
            new CntrlZlecenia(b.ConnectionString).PrzypiszOsobyDoZlecenia(jan, "zl", new[] { "o1", "o2" });
            // The report lists read the chosen contract from this static field.
            Aplikacja.WybraneZlecenie = "zl";
            return jan;
        }

        /// <summary>
        /// Selects a row of dgMain and prints it; the print handler then runs on whatever form the
        /// button opens.
        /// </summary>
        private static void Wybierz(Form f, int wiersz)
        {
            var dg = (DataGridView)f.Controls.Find("dgMain", true)[0];
            // DataGridView refuses an invisible cell as CurrentCell, so the first visible cell of
            // the row is taken.
            dg.CurrentCell = dg.Rows[wiersz].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            ((Button)f.Controls.Find("btnDrukuj", true)[0]).PerformClick();
        }

        /// <summary>
        /// Returns the values of one column for the bound rows, in the order the form shows them.
        /// </summary>
        private static string[] Wiersze(Form f, string kolumna)
        {
            var dg = (DataGridView)f.Controls.Find("dgMain", true)[0];
            // The new-row placeholder has no DataBoundItem and is skipped; the column must hold
            // strings, or the cast throws.
            return dg.Rows.Cast<DataGridViewRow>().Where(r => r.DataBoundItem != null)
                .Select(r => (string)((DataRowView)r.DataBoundItem)[kolumna]).ToArray();
        }

        /// <summary>Reads the rendered report off the preview, closes it, then closes the list it belongs to with Zamknij.</summary>
        private static Action<FrmPodgladWydruku> Czytaj(Action<string> tekst)
        {
            return p =>
            {
                // The preview pane's Text is the plain text of the rendered report, which the
                // tests search with Assert.Contains.
                tekst(((C1PrintPreviewControl)p.Controls.Find("pprPreview", true)[0]).PreviewPane.Text);
                // The list that opened the preview is its Owner; without an owner the click below
                // would fail, and the list's ShowDialog would not return.
                var lista = p.Owner;
                p.Close();
                ((Button)lista.Controls.Find("btnAnuluj", true)[0]).PerformClick();
            };
        }

        [Fact]
        public void RaportZdarzenTylkoZObecnosciaWPodgladzieWPlikuIWExcelu()
        {
            using (var b = new BazaTestowa())
            {
                Kontrakt(b);
                var c = new CntrlZdarzenia(b.ConnectionString);
                // The kind has one detail field s1 of type 'T' named Temat, and each event below
                // fills in its value.
                new RodzajeZdarzenia("rz", "Szkolenie", null, false, null, null, false, true, true, true).Dopisz("zl");
                new RodzajeZdarzeniaSzczegoly("s1", "rz", 'T', "Temat").Dopisz();
                // Each tuple holds the person, the value of Temat and the flag passed to Zdarzenia
                // after the date. o1 gets BHP with true and o2 gets Kurs with false; the report
                // must still name o2 but must not show "Kurs".
                foreach (var z in new[] { Tuple.Create("o1", "BHP", true), Tuple.Create("o2", "Kurs", false) })
                {
                    // A fresh dataset is taken for each event, so the Wartosc set on its single
                    // detail row does not carry over to the next event.
                    var ds = c.GetRodzajeSzczegoly(new DSRejestracjaZdarzen(), "rz");
                    ds.RodzajeZdarzeniaSzczegoly.Single().Wartosc = z.Item2;
                    c.Zapisz(new Zdarzenia("z" + z.Item1, z.Item1, 0, "rz", "Lis", false, null, null, null, null, null, "zl", new DateTime(2024, 3, 5), null, z.Item3, DateTime.Now), ds);
                }
                // A second date of o1's event, with its own trainer.
                c.Zapisz(new Zdarzenia("zo1", "o1", 1, "rz", "Wilk", false, null, null, null, null, null, "zl", new DateTime(2024, 3, 6), null, true, DateTime.Now), c.GetRodzajeSzczegoly(new DSRejestracjaZdarzen(), "rz"));

                string raport = null;
                string pdf = Path.Combine(Okna.NowyKatalog(), "raport.pdf");
                using (var okna = new Okna())
                {
                    // rdbOgolny picks the report over all persons. OK opens the preview, whose
                    // handler runs before the Excel button is clicked, and closing the form ends
                    // ShowDialog.
                    okna.Gdy<FrmZdarzeniaWydruki>(f =>
                    {
                        ((RadioButton)f.Controls.Find("rdbOgolny", true)[0]).Checked = true;
                        ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                        ((Button)f.Controls.Find("btnExcel", true)[0]).PerformClick();
                        f.Close();
                    });
                    okna.Gdy<FrmPodgladWydruku>(p =>
                    {
                        var podglad = (C1PrintPreviewControl)p.Controls.Find("pprPreview", true)[0];
                        raport = podglad.PreviewPane.Text;
                        // The Save button writes the previewed report to the path given with
                        // okna.Plik.
                        podglad.ToolBars.File.Save.PerformClick();
                        p.Close();
                    });
                    // Queued before the window opens, so that the preview's save step can take it.
                    okna.Plik(pdf);
                    new FrmZdarzeniaWydruki().ShowDialog();

                    Assert.Contains("Raport zdarzeń wszystkich", raport);
                    Assert.Contains("Nazwiskoo1", raport);
                    Assert.Contains("Nazwiskoo2", raport);
                    Assert.Contains("Temat: BHP", raport);
                    Assert.Contains("Trener: Lis", raport);
                    Assert.Contains("Trener: Wilk", raport);
                    Assert.DoesNotContain("Kurs", raport);
                    // The saved file is read as text and must match the preview exactly once
                    // trailing whitespace is trimmed and CRLF line ends are turned into LF.
                    Assert.Equal(raport, File.ReadAllText(pdf).TrimEnd().Replace("\r\n", "\n"));
                    File.Delete(pdf);

                    // The Excel export names its file only in its message, so the path is cut out
                    // of the one message in Komunikaty; a second message would make Single throw.
                    string plik = okna.Komunikaty.Single().Replace("Dane zapisano w pliku ", "");
                    string excel = File.ReadAllText(plik);
                    File.Delete(plik);
                    Assert.Contains("Nazwiskoo1", excel);
                    Assert.Contains("Temat: BHP", excel);
                    Assert.DoesNotContain("Kurs", excel);
                }
            }
        }

        [Fact]
        public void RaportOperacjiNaOsobieZKontraktu()
        {
            using (var b = new BazaTestowa())
            {
                Uzytkownicy jan = Kontrakt(b);
                var audyt = new CntrlAudytOperacji(b.ConnectionString);
                // o1's address change and both viewings are audited as jan, even though o3 is
                // outside the contract.
                audyt.DopiszZmianaDanychOsoby(jan, "Zmiana adresu", "o1");
                audyt.DopiszWyswietlenieDanychOsoby(jan, "o2");
                audyt.DopiszWyswietlenieDanychOsoby(jan, "o3");

                string[] osoby = null;
                string raport = null;
                using (var okna = new Okna())
                {
                    // The list holds o1 then o2, so row 1 is o2, and o2's report is printed.
                    okna.Gdy<FrmRaportOperacjiNaOsobieLista>(f => { osoby = Wiersze(f, "NazwiskoOsoby"); Wybierz(f, 1); });
                    okna.Gdy(Czytaj(t => raport = t));
                    new FrmRaportOperacjiNaOsobieLista().ShowDialog();
                }

                // o3 has an audit entry but is not in the contract, so the list holds only o1 and
                // o2.
                Assert.Equal(new[] { "Nazwiskoo1", "Nazwiskoo2" }, osoby);
                Assert.Contains("Raport wygenerowany dla osoby: Imieo2 Nazwiskoo2; numer PESEL: 80010100002", raport);
                Assert.Contains("Wyświetlenie danych", raport);
                Assert.Contains("Dodanie osoby do kontraktu", raport);
                // o1's change must not leak into the report on o2.
                Assert.DoesNotContain("Zmiana adresu", raport);
            }
        }

        [Fact]
        public void RaportOperacjiOperatoraZWybranegoOkresu()
        {
            using (var b = new BazaTestowa())
            {
                Uzytkownicy jan = Kontrakt(b);
                var cu = new CntrlUzytkownicy(b.ConnectionString);
                // ewa is added by jan with the plain user role, which gives the operator list a
                // second row.
                cu.DodajUzytkownika(jan, new Uzytkownicy("u2", "pup", "ewa", Haslo, "Ewa", "Kowalska", Uprawnienia.uzytkownik.JakoRola(), true, null, false, 0, null));
                var audyt = new CntrlAudytOperacji(b.ConnectionString);
                audyt.DopiszUdaneLogowanie(cu.DajUzytkownika("ewa", Haslo), "Kontraktor");
                audyt.DopiszWyswietlenieDanychOsoby(jan, "o1");
                // The audit takes its time from the server clock: the viewing is moved two months back.
                const string wyswietlenie = "Wyświetlenie danych osoby";
                // PolBezW takes its parameters as triples of value, DbType and size. The update
                // moves every viewing row to two months before today, which is outside the period
                // chosen below.
                b.Baza.PolBezW("update AudytOperacji set DataCzas=@0 where Akcja=@1",
                    new object[] { DateTime.Today.AddMonths(-2), DbType.DateTime, 8, wyswietlenie, DbType.String, wyswietlenie.Length });

                string[] operatorzy = null;
                string raport = null;
                using (var okna = new Okna())
                {
                    // Logins sort as ewa, jan, so row 1 prints jan's report.
                    okna.Gdy<FrmRaportOperacjiOperatoraLista>(f => { operatorzy = Wiersze(f, "LoginOper"); Wybierz(f, 1); });
                    // The period runs from one month ago up to today, and clicking OK opens the
                    // preview.
                    okna.Gdy<FrmOkresDoRaportu>(f =>
                    {
                        ((Infra.Formy.InfraDateEdit)f.Controls.Find("ideDataOd", true)[0]).Value = DateTime.Today.AddMonths(-1);
                        ((Infra.Formy.InfraDateEdit)f.Controls.Find("ideDataDo", true)[0]).Value = DateTime.Today;
                        ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                    });
                    okna.Gdy(Czytaj(t => raport = t));
                    new FrmRaportOperacjiOperatoraLista().ShowDialog();
                }

                Assert.Equal(new[] { "ewa", "jan" }, operatorzy);
                Assert.Contains("Raport wygenerowany dla operatora: Jan Nowak", raport);
                Assert.Contains("Dodanie osoby do kontraktu", raport);
                // Ewa's login belongs to another operator and the viewing lies before the period,
                // so neither may appear, while jan's assignments of today remain.
                Assert.DoesNotContain("Udane logowanie", raport);
                Assert.DoesNotContain(wyswietlenie, raport);
            }
        }
    }
}
