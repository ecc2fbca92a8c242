/*
 * UI tests of people, events and groups on one fresh database per test. Kontrakt seeds two
 * institutions, a contract "zl" with people o1 to o3, the selected contract and an operator, and
 * GrupaZeZdarzeniem adds group g1 with one event for o1. Each test registers actions with okna.Gdy
 * that act on a form type once it is shown, sometimes nested and registered before the click that
 * opens the inner form, then shows the outer form and checks the grids or the stored rows. Answers
 * to confirmation questions are queued in okna.Odpowiedzi before the click that asks them. One
 * test drives the real mouse and keyboard through the xdotool command.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infra.Formy;
using Kontraktor.App;
using Kontraktor.App.Grupy;
using Kontraktor.App.Osoby;
using Kontraktor.App.Zdarzenia;
using Kontraktor.Data;
using Kontraktor.Logika.Grupy;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.RodzajeZdarzenia;
using Kontraktor.Logika.Zdarzenia;
using Xunit;

namespace Kontraktor.Tests.App
{
    /// <summary>
    /// Tests in this collection are not run in parallel with each other, because they share the
    /// static state on Aplikacja and the connection set through Okna.
    /// </summary>
    [Collection("Baza statyczna")]
    public class OsobyIZdarzeniaTests
    {
        private static T Pole<T>(Form f, string nazwa) where T : Control
        {
            // Searches nested controls too. If no control has the name, [0] throws
            // IndexOutOfRangeException; if the control is of another type, the cast throws
            // InvalidCastException.
            return (T)f.Controls.Find(nazwa, true)[0];
        }

        private static void Klik(Form f, string nazwa)
        {
            Pole<Button>(f, nazwa).PerformClick();
        }

        private static int Wiersze(InfraFlexGrid dg)
        {
            // Fixed rows are the header rows, so this counts only the data rows; for example, 3
            // rows with 1 fixed give 2.
            return dg.Rows.Count - dg.Rows.Fixed;
        }

        /// <summary>
        /// Kontrakt "zl" PUP-u i agencji z osobami o1..o3; własna instytucja to PUP albo agencja; zalogowany operator i wybrany kontrakt jak w FrmMain.
        /// </summary>
        private static void Kontrakt(BazaTestowa b, bool pup)
        {
            // The fifth argument marks the own institution: with pup true the PUP is own,
            // otherwise the agency is.
            new Instytucje("pup", "PUP", null, 'P', pup, null, null).Dopisz(b.Baza);
            new Instytucje("ag", "Agencja", null, 'A', !pup, null, null).Dopisz(b.Baza);
            new Zlecenia("zl", "Kontrakt", "U/1", null, null, null, "pup", "ag", null).Dopisz(b.Baza);
            foreach (string o in new[] { "o1", "o2", "o3" })
            {
                // The PESEL is "8001010000" plus the digit of the id, so o1 gets 80010100001, the
                // value the audit query in the first test looks for.
                new Osoby(o, "Imie" + o, "Nazwisko" + o, "8001010000" + o[1], null, "pup").Dopisz(b.Baza);
                new OsobyZlecenia(o, "zl").Dopisz(b.Baza);
            }
            Okna.UstawPolaczenie(b.ConnectionString);
            Aplikacja.WybraneZlecenie = "zl";
            // The operator belongs to whichever institution is own, so the forms behave as for a
            // PUP or an agency operator.
            Aplikacja.ZalogowanyUzytkownik = new Uzytkownicy("op", pup ? "pup" : "ag", "jan", "", "Jan", "Nowak", '1', true, null, false, 0, null);
        }

        /// <summary>
        /// Grupa g1 z członkiem o1 i zdarzenie tej grupy z1 (z wartością pola) dla o1.
        /// </summary>
        private static void GrupaZeZdarzeniem(BazaTestowa b)
        {
            var c = new CntrlGrupy(b.ConnectionString);
            // This Dopisz takes no connection argument and is called right after CntrlGrupy has
            // been created with the test connection.
            new Grupy("g1", "Grupa 1", "zl").Dopisz();
            // Adds o1 to g1 through the group controller rather than as a bare row.
            c.DopiszOsobeDoGrupy(new GrupyOsoby("g1", "o1"), null, false, "g1", "zl");
            // The event gets id z1, column number 0, type rz, date 5 March 2024 and group g1;
            // other tests read it back as Zdarzenia.DajObiekt("z1", person, 0).
            new Zdarzenia("z1", "o1", 0, "rz", "Trener", false, null, null, "Sala", "Szkolenie", null, "zl", new DateTime(2024, 3, 5), "g1", false, DateTime.Now).Dopisz();
            // Stores "BHP" as detail s1 of that event; the member test expects this value to be
            // copied to a new member.
            new ZdarzeniaWartosci(Guid.NewGuid().ToString(), "z1", "o1", 0, "rz", "s1", "BHP").Dopisz();
        }

        [Fact]
        public void DaneOsobyOtwarteZListyKasujaZnacznikNowychDanych()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, true);
                // Two activity values for o1 give the person new data, which the list marks in the
                // NoweDane column.
                new DaneOsobySyriusz(null, "o1", "DZIALALNOSC_LICZBA", "1", false, "DZIALALNOSC", 0, "pup", "zl").Dopisz(b.Baza);
                new DaneOsobySyriusz(null, "o1", "DZIALALNOSC_NAZWA", "Sklep", false, "DZIALALNOSC", 0, "pup", "zl").Dopisz(b.Baza);
                // The instance is not kept; the Dopisz on the next line takes no connection
                // argument.
                new CntrlZdarzenia(b.ConnectionString);
                new Zdarzenia("z1", "o1", 0, "rz", null, false, null, null, null, "Porada", null, "zl", DateTime.Today, null, false, DateTime.Now).Dopisz();
                // Rows without a DataSource, such as the header, are skipped. Single throws if o1
                // is not in the grid exactly once, so a missing row fails the test instead of
                // reading a wrong flag.
                Func<Form, bool> noweDane = f => Pole<InfraFlexGrid>(f, "dg").Rows.Cast<C1.Win.C1FlexGrid.Row>()
                    .Where(r => r.DataSource != null).Select(r => ((DataRowView)r.DataSource).Row).Single(r => (string)r["Id"] == "o1").Field<bool>("NoweDane");

                string dzialalnosc = null;
                okna.Gdy<FrmOsobySzukaj>(lista =>
                {
                    Assert.True(noweDane(lista));
                    // Selects o1's row before btnPokaz is pressed, so the data form opens for o1.
                    Pole<InfraFlexGrid>(lista, "dg")._UstawNaWierszu("Id", "o1");
                    // Registered before the click below, so it reads the first data row of the
                    // activity grid when the data form appears, and then closes that form.
                    okna.Gdy<FrmPrzegladanieDanych>(dane =>
                    {
                        var dg = Pole<InfraFlexGrid>(dane, "dgDzialalnosc");
                        dzialalnosc = (string)dg[dg.Rows.Fixed, "DZIALALNOSC_NAZWA"];
                        dane.Close();
                    });
                    Klik(lista, "btnPokaz");
                    // Opening the person's data must clear the new-data mark on the list at once.
                    Assert.False(noweDane(lista));
                    lista.Close();
                });
                new FrmOsobySzukaj().PokazOknoListOsob(null);

                Assert.Equal("Sklep", dzialalnosc);
                var ds = new DSOsoby();
                new CntrlOsoby(b.ConnectionString).DajOsobyZeZleceniaZInformacjaOZmianach(Aplikacja.ZalogowanyUzytkownik, "zl", ds);
                // After viewing, the time the operator last saw the data must equal the time the
                // data changed.
                DSOsoby.OsobyRow o1 = ds.Osoby.FindById("o1");
                Assert.Equal(o1.DataCzasDanych, o1.DataCzasWyswietleniaDanychOper);
                // Exactly one audit entry for showing data must exist for o1's PESEL, 80010100001.
                Assert.Equal(1, b.Baza.PolDajInt("select count(*) from AudytOperacji where Akcja = 'Wyświetlenie danych osoby' and PeselOsoby = '80010100001'"));
            }
        }

        [Fact]
        public void ZdarzenieGrupyDocieraDoKazdegoCzlonkaIJestZmienianeIUsuwane()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, false);
                var grupy = new CntrlGrupy(b.ConnectionString);
                new Grupy("g1", "Grupa 1", "zl").Dopisz();
                grupy.DopiszOsobeDoGrupy(new GrupyOsoby("g1", "o1"), null, false, "g1", "zl");
                grupy.DopiszOsobeDoGrupy(new GrupyOsoby("g1", "o2"), null, false, "g1", "zl");
                var pola = new DSRodzajeZdarzenia();
                // Defines a single text detail s1, titled "Temat", for event type rz.
                pola.RodzajeZdarzeniaSzczegoly.AddRodzajeZdarzeniaSzczegolyRow("s1", "rz", "T", "Temat");
                new CntrlRodzajeZdarzenia(b.ConnectionString).ZapiszRodzajeZdarzenia(pola,
                    new RodzajeZdarzenia("rz", "Szkolenie", null, false, null, null, false, true, true, true), "zl");

                okna.Gdy<FrmRejestracjaZdarzen>(f =>
                {
                    Pole<RadioButton>(f, "rdbGrupa").Checked = true;
                    // Registered before the combo's button is pressed, so the group picker it
                    // opens is confirmed with its first selection.
                    okna.Gdy<FrmGrupyS>(g => Klik(g, "btnOK"));
                    Pole<InfraC1Combo>(f, "cmbGrupy").Controls.OfType<Button>().Single().PerformClick();
                    Pole<InfraC1Combo>(f, "cmbRodzaj").SelectedValue = "rz";
                    Pole<InfraDateEdit>(f, "dtpDataZdarzenia").Value = new DateTime(2024, 3, 5);
                    Pole<Control>(f, "txtOpis").Text = "Szkolenie BHP";
                    var dg = Pole<InfraFlexGrid>(f, "dgSzczegoly");
                    // Writes the detail value into the first data row of the details grid, which
                    // holds s1, the only defined detail.
                    dg[dg.Rows.Fixed, "Wartosc"] = "Pierwsza pomoc";
                    Klik(f, "btnOK");
                });
                new FrmRejestracjaZdarzen(null).ShowDialog();

                okna.Gdy<FrmPrzegladarkaZdarzen>(f =>
                {
                    var dg = Pole<InfraFlexGrid>(f, "dgZdarzenia");
                    // One row per group member is expected: o1 and o2, but not o3, who is not in
                    // g1. The ids are sorted so the order of the grid does not matter.
                    Assert.Equal(new[] { "o1", "o2" }, Enumerable.Range(dg.Rows.Fixed, Wiersze(dg)).Select(r => (string)dg[r, "IdOsoby"]).OrderBy(o => o));
                    f.Close();
                });
                new FrmPrzegladarkaZdarzen().ShowDialog();
                // The stored event of o2 gives the id that is shared by both members' copies.
                string id = b.Baza.PolDajDT_DA("select ID from Zdarzenia where IDOsoby = 'o2'").Rows[0][0].ToString();
                // The detail value typed once must also be stored for the second member.
                Assert.Equal("Pierwsza pomoc", ZdarzeniaWartosci.DajObiekt(id, "o2", 0, "rz", "s1").wartosc);

                okna.Gdy<FrmPrzegladanieDanych>(f =>
                {
                    var przyciski = Pole<InfraForm4Buttons>(f, "infraForm4Buttons1");
                    // Registered before BtnZmien is clicked, so the edit form that opens changes
                    // the description and saves it.
                    okna.Gdy<FrmRejestracjaZdarzen>(r =>
                    {
                        Pole<Control>(r, "txtOpis").Text = "Szkolenie zmienione";
                        Klik(r, "btnOK");
                    });
                    przyciski.BtnZmien.PerformClick();
                    // Looks up o1's copy under the shared id, so the change is checked in storage
                    // and not only in the grid.
                    Assert.Equal("Szkolenie zmienione", Zdarzenia.DajObiekt(id, "o1", 0).opis);
                    // Two Yes answers are queued before the delete, one for each question the
                    // delete is expected to ask.
                    okna.Odpowiedzi.Enqueue(DialogResult.Yes);
                    okna.Odpowiedzi.Enqueue(DialogResult.Yes);
                    przyciski.BtnUsun.PerformClick();
                    Assert.Equal(0, Wiersze(Pole<InfraFlexGrid>(f, "dgZdarzenia")));
                    f.Close();
                });
                new FrmPrzegladanieDanych(Osoby.DajObiekt(b.Baza, "o1")).ShowDialog();

                // Both counts are at least zero, so a sum of 0 means the event and its detail
                // values are gone from both tables.
                Assert.Equal(0, b.Baza.PolDajInt("select count(*) from Zdarzenia") + b.Baza.PolDajInt("select count(*) from ZdarzeniaWartosci"));
            }
        }

        /// <summary>xdotool's words for a mouse click at point p of control c.</summary>
        private static string KlikMysza(Control c, Point p)
        {
            // xdotool moves the real pointer in screen coordinates, so the point inside the
            // control is converted first; "click 1" is the left button.
            Point ekran = c.PointToScreen(p);
            return "mousemove " + ekran.X + " " + ekran.Y + " click 1";
        }

        private static Point SrodekKomorki(DataGridView dg, int kolumna, int wiersz)
        {
            // With cutOverflow false the rectangle is the whole cell; for r = (10, 20, 100, 22)
            // the centre is (60, 31).
            Rectangle r = dg.GetCellDisplayRectangle(kolumna, wiersz, false);
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        [Fact]
        public void ZdarzenieWielokrotneWpisaneMyszaIKlawiatura()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, false);
                var pola = new DSRodzajeZdarzenia();
                pola.RodzajeZdarzeniaSzczegoly.AddRodzajeZdarzeniaSzczegolyRow("s1", "rz", "T", "Temat");
                // A second detail, s2, titled "Termin"; the typed input leaves it untouched, and
                // the last assert checks it stays empty.
                pola.RodzajeZdarzeniaSzczegoly.AddRodzajeZdarzeniaSzczegolyRow("s2", "rz", "D", "Termin");
                new CntrlRodzajeZdarzenia(b.ConnectionString).ZapiszRodzajeZdarzenia(pola,
                    new RodzajeZdarzenia("rz", "Szkolenie", null, false, null, null, false, true, true, true), "zl");
                // Two dates for the multi-date event, typed later in the current culture's short
                // date format, so the stored dates can be compared with them exactly.
                DateTime[] daty = { new DateTime(2026, 3, 12), new DateTime(2026, 3, 19) };

                okna.Gdy<FrmRejestracjaZdarzen>(f =>
                {
                    // As a user: a multi-date event, a description, the text detail typed into the details grid's first
                    // editable cell and left with Tab (the date detail under it is not touched), a date typed into the
                    // dates grid's new-row line with Enter, a second one, then OK.
                    var szczegoly = Pole<InfraFlexGrid>(f, "dgSzczegoly");
                    // The first visible, editable column in display order is the cell the text is
                    // typed into.
                    DataGridViewColumn pierwsza = szczegoly.Columns.Cast<DataGridViewColumn>()
                        .Where(k => k.Visible && !k.ReadOnly).OrderBy(k => k.DisplayIndex).First();
                    var dgDaty = Pole<InfraFlexGrid>(f, "dgDaty");
                    var wielokrotne = Pole<RadioButton>(f, "rdpWielokrotne");
                    string[] kroki =
                    {
                        KlikMysza(wielokrotne, new Point(6, wielokrotne.Height / 2)),
                        KlikMysza(Pole<Control>(f, "txtOpis"), new Point(20, 10)), "type Szkolenie",
                        KlikMysza(szczegoly, SrodekKomorki(szczegoly, pierwsza.Index, 0)), "type BHP", "key Tab",
                        KlikMysza(dgDaty, SrodekKomorki(dgDaty, 0, dgDaty.NewRowIndex)), "type " + daty[0].ToString("d"), "key Return",
                        "type " + daty[1].ToString("d"),
                        KlikMysza(Pole<Button>(f, "btnOK"), new Point(20, 10)),
                    };
                    // The steps run on a worker thread so that the UI thread stays free to run the
                    // modal dialog and handle the input. Each step waits for xdotool to exit and
                    // then 300 ms for the form to react.
                    Task.Run(() =>
                    {
                        foreach (string krok in kroki)
                        {
                            using (Process xdotool = Process.Start("xdotool", krok))
                                xdotool.WaitForExit();
                            Thread.Sleep(300);
                        }
                    });
                    // A Forms timer ticks on the UI thread; if the typed steps never reach OK, it
                    // closes the form after 30 s so that ShowDialog returns and the asserts below
                    // report the failure.
                    var straz = new System.Windows.Forms.Timer { Interval = 30000 };
                    straz.Tick += (s, e) => { straz.Dispose(); f.Close(); };
                    straz.Start();
                });
                new FrmRejestracjaZdarzen("o1").ShowDialog();

                // One stored event row per typed date is expected, sorted by date so the order
                // matches the daty array.
                DataTable zapisane = b.Baza.PolDajDT_DA("select ID, NumKol, Data from Zdarzenia where IDOsoby = 'o1' order by Data");
                Assert.Equal(daty, zapisane.Rows.Cast<DataRow>().Select(r => (DateTime)r["Data"]));
                // Reads a detail value of the first stored row by that row's id and column number.
                Func<string, string> wartosc = szczegol => ZdarzeniaWartosci.DajObiekt((string)zapisane.Rows[0]["ID"], "o1", Convert.ToInt32(zapisane.Rows[0]["NumKol"]), "rz", szczegol).wartosc;
                Assert.Equal("BHP", wartosc("s1"));
                Assert.True(string.IsNullOrEmpty(wartosc("s2")));
            }
        }

        /// <summary>The bound fields of the grid's shown columns, in the order they are shown.</summary>
        private static string[] Widoczne(InfraFlexGrid dg)
        {
            // Hidden columns are left out and the rest are ordered by DisplayIndex, which is the
            // order the user sees rather than the order the columns were added.
            return dg.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).OrderBy(k => k.DisplayIndex).Select(k => k.DataPropertyName).ToArray();
        }

        [Fact]
        public void ZdarzeniaPokazaneOdDatyIRodzajuBezIdentyfikatorow()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, true);
                // Saves type rz with no details, so the event below has no detail values.
                new CntrlRodzajeZdarzenia(b.ConnectionString).ZapiszRodzajeZdarzenia(new DSRodzajeZdarzenia(),
                    new RodzajeZdarzenia("rz", "Szkolenie", null, false, null, null, false, true, true, true), "zl");
                new CntrlZdarzenia(b.ConnectionString);
                new Zdarzenia("z1", "o1", 0, "rz", "Trener", false, null, null, "Sala", "Szkolenie", null, "zl", new DateTime(2024, 3, 5), null, false, DateTime.Now).Dopisz();
                // Takes one entry for each form shown, in order: [0] the person's data form and
                // [1] the event browser.
                var pokazane = new System.Collections.Generic.List<string[]>();
                // The person's events are filled after the grid is bound; the browser's are bound after the PUP's code hid a column.
                okna.Gdy<FrmPrzegladanieDanych>(f => { pokazane.Add(Widoczne(Pole<InfraFlexGrid>(f, "dgZdarzenia"))); f.Close(); });
                new FrmPrzegladanieDanych(Osoby.DajObiekt(b.Baza, "o1")).ShowDialog();
                okna.Gdy<FrmPrzegladarkaZdarzen>(f => { pokazane.Add(Widoczne(Pole<InfraFlexGrid>(f, "dgZdarzenia"))); f.Close(); });
                new FrmPrzegladarkaZdarzen().ShowDialog();

                // In the person's data form, the date and the type name must be the first two
                // shown columns.
                Assert.Equal(new[] { "Data", "Nazwa" }, pokazane[0].Take(2));
                // In the browser the date comes first, and the name may follow at any position.
                Assert.Equal("Data", pokazane[1][0]);
                Assert.Contains("Nazwa", pokazane[1]);
                foreach (string[] pola in pokazane)
                    Assert.Empty(pola.Intersect(new[] { "id", "IdOsoby", "IdGrupy", "IDRodzZdarz", "DataCzasZmiany" }, StringComparer.OrdinalIgnoreCase));
            }
        }

        [Fact]
        public void CzlonekDopisanyDoGrupyZJejZdarzeniami()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, false);
                GrupaZeZdarzeniem(b);
                okna.Gdy<FrmGrupy>(f =>
                {
                    // o2 is selected in the list of people before being added to the group.
                    Pole<InfraFlexGrid>(f, "dgOsoby")._UstawNaWierszu("Id", "o2");
                    // With copying turned on, the group's existing events are also added for the
                    // new member.
                    Pole<CheckBox>(f, "chkPrzepiszZdarzenia").Checked = true;
                    Klik(f, "btnDodajOsobe");
                    // The group then has o1 from GrupaZeZdarzeniem plus o2.
                    Assert.Equal(2, Wiersze(Pole<InfraFlexGrid>(f, "dgOsobyWGrupie")));
                    Klik(f, "btnOK");
                });
                new FrmGrupy().ShowDialog();

                // The copy keeps the event id z1 and column 0, only the person changes.
                Zdarzenia kopia = Zdarzenia.DajObiekt("z1", "o2", 0);
                Assert.Equal("g1", kopia.idGrupy);
                Assert.Equal("Szkolenie", kopia.opis);
                Assert.Equal("BHP", ZdarzeniaWartosci.DajObiekt("z1", "o2", 0, "rz", "s1").wartosc);
            }
        }

        [Fact]
        public void GrupaDopisanaZmienionaIUsunietaAWykorzystanaZostaje()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, false);
                GrupaZeZdarzeniem(b);
                string nazwa = null;
                okna.Gdy<FrmGrupy>(f =>
                {
                    Pole<TextBox>(f, "txtNazwa").Text = "Nowa";
                    Klik(f, "btnDopisz");
                    Pole<TextBox>(f, "txtNazwa").Text = "Druga";
                    Klik(f, "btnZmien");
                    // Reads the group that is not g1, so the stored name must already be the
                    // renamed one.
                    nazwa = b.Baza.PolDajDT_DA("select Nazwa from Grupy where ID <> 'g1'").Rows[0][0].ToString();
                    // A single Yes is queued for the first delete, the one of the new group.
                    okna.Odpowiedzi.Enqueue(DialogResult.Yes);
                    Klik(f, "btnUsun");
                    Pole<InfraFlexGrid>(f, "dgGrupy")._UstawNaWierszu("ID", "g1");
                    // g1 already has an event, so this delete is expected to be refused with a
                    // message containing "wykorzystana".
                    Klik(f, "btnUsun");
                    Klik(f, "btnOK");
                });
                new FrmGrupy().ShowDialog();

                Assert.Equal("Druga", nazwa);
                Assert.Contains(okna.Komunikaty, k => k.Contains("wykorzystana"));
                // Single throws unless exactly one group remains, and that group must be g1.
                Assert.Equal("g1", b.Baza.PolDajDT_DA("select ID from Grupy").Rows.Cast<DataRow>().Single()[0]);
            }
        }

        [Fact]
        public void ObecnoscZapisana()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Kontrakt(b, false);
                GrupaZeZdarzeniem(b);
                // Gives o2 its own copy of event z1 in the same group, so the attendance form
                // lists two people.
                new Zdarzenia("z1", "o2", 0, "rz", "Trener", false, null, null, "Sala", "Szkolenie", null, "zl", new DateTime(2024, 3, 5), "g1", false, DateTime.Now).Dopisz();

                okna.Gdy<FrmZdarzenia>(f =>
                {
                    // Picks o1's copy of z1; Wybierz returns the event chosen in the form.
                    Pole<InfraFlexGrid>(f, "dgZdarzenia")._UstawNaWierszu("IdOsoby", "o1");
                    Klik(f, "btnOK");
                });
                Zdarzenia zd = new FrmZdarzenia().Wybierz(null);
                okna.Gdy<FrmObecnosc>(f =>
                {
                    var dg = Pole<InfraFlexGrid>(f, "dg");
                    Assert.Equal(2, Wiersze(dg));
                    dg._UstawNaWierszu("IdOsoby", "o2");
                    // Marks only o2 as present in the selected row.
                    dg[dg.Row, "Obecnosc"] = true;
                    Klik(f, "btnOK");
                });
                Assert.Equal(DialogResult.OK, new FrmObecnosc(zd).ShowDialog());

                // Attendance is stored per person: o1, not ticked, stays absent and o2 is present.
                Assert.False(Zdarzenia.DajObiekt("z1", "o1", 0).obecnosc);
                Assert.True(Zdarzenia.DajObiekt("z1", "o2", 0).obecnosc);
            }
        }
    }
}
