/*
 * Drives the event-kind dictionary forms and the event document forms against a fresh BazaTestowa
 * database, using nested Okna.Gdy handlers. A handler for a child form is registered inside its
 * parent's handler, just before the click that opens the child. The first test adds a kind with
 * one field through the forms, records an event of that kind, and checks that the field buttons
 * become locked. The second attaches a file to an event, opens it, renames it from the person's
 * list and deletes it from the contract's list. It checks the stored document after each step.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kontraktor.App;
using Kontraktor.App.Dokumenty;
using Kontraktor.App.RodzajeZdarzenia;
using Kontraktor.Data;
using Kontraktor.Logika.Dokumenty;
using Kontraktor.Logika.RodzajeZdarzenia;
using Kontraktor.Logika.Zdarzenia;
using Xunit;

namespace Kontraktor.Tests.App
{
    /// <summary>
    /// Shares the collection with the other form tests because it sets the static
    /// Aplikacja.WybraneZlecenie and the connection.
    /// </summary>
    [Collection("Baza statyczna")]
    public class RodzajeZdarzeniaIDokumentyTests
    {
        /// <summary>
        /// Searches nested controls too; a missing name throws IndexOutOfRangeException rather than
        /// returning null.
        /// </summary>
        private static Control Pole(Form f, string nazwa)
        {
            return f.Controls.Find(nazwa, true)[0];
        }

        private static void Klik(Form f, string nazwa)
        {
            ((Button)Pole(f, nazwa)).PerformClick();
        }

        private static Zdarzenia Zdarzenie(BazaTestowa b, string rodzaj)
        {
            // The instance is discarded. It is built before Dopisz, which takes no database
            // argument and relies on the connection held statically by the data classes.
            new CntrlZdarzenia(b.ConnectionString);
            // Creates event z1 of person o1, with sequence 0, dated today in contract zl, of the
            // given kind.
            var zd = new Zdarzenia("z1", "o1", 0, rodzaj, null, false, null, null, null, null, null, "zl", DateTime.Today, null, true, DateTime.Now);
            zd.Dopisz();
            return zd;
        }

        [Fact]
        public void RodzajZdarzeniaZPolemZapisanyAPolaZablokowanePoUzyciu()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Okna.UstawPolaczenie(b.ConnectionString);
                Aplikacja.WybraneZlecenie = "zl";
                // The list's Dopisz opens the detail form, and that form's Dopisz opens the field
                // form. Each handler ends with OK, so the dialogs close in reverse order.
                okna.Gdy<FrmRodzajeZdarzenia>(lista =>
                {
                    okna.Gdy<FrmRodzajeZdarzeniaDM>(dm =>
                    {
                        okna.Gdy<FrmRodzajeZdarzeniaSzcegolyDM>(pole =>
                        {
                            Pole(pole, "txtNazwa").Text = "Temat";
                            ((ComboBox)Pole(pole, "cmbTypDanych")).SelectedIndex = 0;
                            Klik(pole, "btnOK");
                        });
                        Pole(dm, "txtNazwa").Text = "Szkolenie";
                        Pole(dm, "txtOpis").Text = "Szkolenie BHP";
                        Klik(dm, "btnDopisz");
                        Klik(dm, "btnOK");
                    });
                    Klik(lista, "btnDopisz");
                    Klik(lista, "btnOK");
                });
                // Szukaj runs the same handler chain and returns the kind selected when OK is
                // clicked; the new kind is the only row.
                RodzajeZdarzenia rodzaj = new FrmRodzajeZdarzenia().Szukaj(null);

                Assert.Equal("Szkolenie", rodzaj.nazwa);
                var ds = new DSRodzajeZdarzenia();
                new CntrlRodzajeZdarzenia(b.ConnectionString).GetData(ds, "zl");
                DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow szczegol = ds.RodzajeZdarzeniaSzczegoly.Single();
                Assert.Equal(new[] { "Temat", "T", rodzaj.iD }, new[] { szczegol.Nazwa, szczegol.TypDanych, szczegol.IDRodzajuZdarzenia });

                // Recording an event of the kind makes it used, which is the state the second pass
                // checks.
                Zdarzenie(b, rodzaj.iD);
                bool zablokowane = false;
                okna.Gdy<FrmRodzajeZdarzenia>(lista =>
                {
                    okna.Gdy<FrmRodzajeZdarzeniaDM>(dm =>
                    {
                        // Once the kind is used, adding, changing and removing its fields must all
                        // be disabled in the detail form.
                        zablokowane = new[] { "btnDopisz", "btnZmien", "btnUsun" }.All(n => !Pole(dm, n).Enabled);
                        Klik(dm, "btnAnuluj");
                    });
                    // Zmien opens the detail form of the selected kind, which is the only one in
                    // the list.
                    Klik(lista, "btnZmien");
                    Klik(lista, "btnAnuluj");
                });
                new FrmRodzajeZdarzenia().ShowDialog();
                Assert.True(zablokowane);
            }
        }

        [Fact]
        public void DokumentDolaczonyPokazanyPrzemianowanyIUsuniety()
        {
            using (var b = new BazaTestowa())
            using (var okna = new Okna())
            {
                Okna.UstawPolaczenie(b.ConnectionString);
                new Instytucje("ag", "Agencja", null, 'A', true, null, null).Dopisz(b.Baza);
                Aplikacja.WybraneZlecenie = "zl";
                Zdarzenia zd = Zdarzenie(b, "rz");
                // A random extension lets the search of the temp folder below find only the copy
                // made by this run.
                string rozszerzenie = ".k" + Guid.NewGuid().ToString("N").Substring(0, 8);
                string plik = Path.Combine(Okna.NowyKatalog(), "umowa" + rozszerzenie);
                File.WriteAllBytes(plik, new byte[] { 1, 2, 3 });

                okna.Gdy<FrmDokumentyZdarzenia>(f =>
                {
                    okna.Gdy<FrmDokumentyZdarzeniaDM>(dm =>
                    {
                        // Queued before btnWybierz, which opens the file choice.
                        okna.Plik(plik);
                        Klik(dm, "btnWybierz");
                        Pole(dm, "txtOpis").Text = "Umowa";
                        Klik(dm, "btnOK");
                    });
                    // The list's Dopisz opens the detail form; btnPokaz then shows the added
                    // document, which writes a copy to the temp folder.
                    Klik(f, "btnDopisz");
                    // Mono refuses to start a document that is not a program ("Access denied", shown as an
                    // error), so the document stays in the temp file it was written to.
                    Klik(f, "btnPokaz");
                    f.Close();
                });
                using (var f = new FrmDokumentyZdarzenia(zd))
                    f.ShowDialog();

                var cntrl = new CntrlDokumenty(b.ConnectionString);
                var ds = new DSDokumenty();
                cntrl.DajDokumentyZdarzenia(zd, ds, false);
                string id = ds.Dokumenty.Single().Id;
                var dokument = cntrl.DajDokument(id);
                // The description comes from txtOpis, and the file name comes from the chosen
                // file.
                Assert.Equal(new[] { "Umowa", "umowa" + rozszerzenie }, new[] { dokument.opis, dokument.nazwaPliku });
                Assert.Equal(new byte[] { 1, 2, 3 }, dokument.plik);
                // The original lives in its own new folder, so Single expects exactly one matching
                // copy in the temp folder root.
                string pokazany = Directory.GetFiles(Path.GetTempPath(), "*" + rozszerzenie).Single(p => p != plik);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(pokazany));
                // The third path is the shown copy with its extension cut off; File.Delete ignores
                // paths that do not exist.
                foreach (string p in new[] { plik, pokazany, pokazany.Substring(0, pokazany.Length - rozszerzenie.Length) })
                    File.Delete(p);

                okna.Gdy<FrmDokumentyOsoby>(f =>
                {
                    // The person's list does not offer adding documents.
                    Assert.False(Pole(f, "btnDopisz").Visible);
                    okna.Gdy<FrmDokumentyZmianaNazwy>(z =>
                    {
                        Pole(z, "txtOpis").Text = "Umowa podpisana";
                        Klik(z, "btnOK");
                    });
                    // Zmien opens the rename form, which changes only the description.
                    Klik(f, "btnZmien");
                    f.Close();
                });
                using (var f = new FrmDokumentyOsoby("o1"))
                    f.ShowDialog();
                Assert.Equal("Umowa podpisana", cntrl.DajDokument(id).opis);

                // The answer is queued for the confirmation that btnUsun asks for.
                okna.Odpowiedzi.Enqueue(DialogResult.Yes);
                okna.Gdy<FrmDokumentyZlecenia>(f =>
                {
                    Klik(f, "btnUsun");
                    f.Close();
                });
                using (var f = new FrmDokumentyZlecenia())
                    f.ShowDialog();
                // After the delete, the lookup by id returns null.
                Assert.Null(cntrl.DajDokument(id));
            }
        }
    }
}
