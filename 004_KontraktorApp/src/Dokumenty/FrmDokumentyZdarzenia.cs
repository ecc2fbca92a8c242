/*
 * Lists the documents attached to an event and lets the user open, save, add, rename or delete
 * them. The list is loaded through the virtual WczytajDokumenty into the typed dataset ds, which
 * bds binds to the grid dg. Each button handler builds a fresh CntrlDokumenty from the current
 * connection string and then reloads the list through OdswiezDane, which keeps the grid position.
 * On Load the buttons are first set by institution kind, Dopisz is hidden when there is no event,
 * and then data is loaded. Every change of the current row re-evaluates the Pokaż and Zapisz
 * buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Kontraktor.App.Dokumenty
{
    public partial class FrmDokumentyZdarzenia : Form
    {
        /// <summary>
        /// The event whose documents are listed; it may be null, and Load hides the add button in
        /// that case.
        /// </summary>
        private Data.Zdarzenia zdarzenie;

        /// <summary>
        /// InitializeComponent must run before anything else, since it creates ds, bds and the grid
        /// that every other method uses.
        /// </summary>
        public FrmDokumentyZdarzenia(Data.Zdarzenia zdarzenie)
        {
            InitializeComponent();
            this.zdarzenie = zdarzenie;
        }


        /// <summary>
        /// Zwraca aktualnie wybrany wiersz dokumentu.
        /// </summary>
        private Logika.Dokumenty.DSDokumenty.DokumentyRow WybranyDokument
        {
            get
            {
                // The result stays null when bds has no current item, for example when the list is
                // empty; every caller checks for null before acting.
                Logika.Dokumenty.DSDokumenty.DokumentyRow dokument = null;
                if (bds.Current != null)
                {
                    // The cast holds because bds is bound to the Dokumenty table of ds, so each
                    // current item is a DataRowView over a typed DokumentyRow.
                    DataRowView drv = (DataRowView)bds.Current;
                    dokument = (Logika.Dokumenty.DSDokumenty.DokumentyRow)drv.Row;
                }
                return dokument;
            }
        }


        /// <summary>
        /// Funkcja ustawia formę w zależności od rodzaju instytucji.
        /// </summary>
        private void UstawFormeRodzajInstytucji()
        {
            // The institution's own record is fetched with the current connection settings each
            // time the form loads; nothing from it is cached.
            Logika.Instytucje.CntrlInstytucje cntrlInstytucje = new Logika.Instytucje.CntrlInstytucje(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Data.Instytucje instytucja = cntrlInstytucje.DajInstytucjeWlasna();

            // Only the first element of the labour office code is compared with the institution kind.
            // For a labour office the add, rename and delete buttons are both hidden and disabled.
            // WlaczWylaczPrzyciski never touches these three, so this holds for the life of the
            // form.
            if (instytucja.rodzaj == Data.Ulotne.RodzajInstytucjiRozszerzenia.DajKod(Data.Ulotne.RodzajInstytucjiEnum.URZĄD_PRACY)[0])
            {
                btnDopisz.Visible = false;
                btnZmien.Visible = false;
                btnUsun.Visible = false;

                btnDopisz.Enabled = false;
                btnZmien.Enabled = false;
                btnUsun.Enabled = false;
            }
            else
            {
                // For any institution other than a labour office, the import date column is
                // hidden. The grid column is found by the dataset column name, so the two names
                // must match.
                dg.Cols[ds.Dokumenty.DataCzasImportuColumn.ColumnName].Visible = false;
            }
        }


        /// <summary>
        /// Zapewnia logiczne zachowanie wszystkich kontrolek w oknie.
        /// </summary>
        private void WlaczWylaczPrzyciski()
        {
            // Only Pokaż and Zapisz depend on the selection; Zmień and Usuń stay enabled and do
            // their own null check on the selected row.
            bool istniejeWybranyDokument = WybranyDokument != null;
            btnPokaz.Enabled = istniejeWybranyDokument;
            btnZapisz.Enabled = istniejeWybranyDokument;
        }


        /// <summary>
        /// Funkcja odświeża dane.
        /// </summary>
        public void OdswiezDane()
        {
            // Zapamiętanie pozycji.
            Infra.Formy.PozycjaSiatki pozycja = dg._DajPozycjeSiatki(ds.Dokumenty.IdColumn.ColumnName);

            // Czyszczenie datasetu.
            Logika.Dokumenty.CntrlDokumenty cntrlDokumenty = new Logika.Dokumenty.CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            // The dataset is cleared first so the reload replaces rows rather than merging with
            // the old ones. The grid position was saved just before this, keyed by the Id column.
            ds.Clear();
            // The virtual call lets a derived form change which documents are loaded, while saving
            // and restoring the position stays here.
            WczytajDokumenty(cntrlDokumenty, ds);

            // Przywrócenie pozycji.
            dg._PrzywrocPozycjeSiatki(pozycja);
            // Called after the position is restored so that the button state matches whatever row
            // is current once the reload ends, including no row at all.
            WlaczWylaczPrzyciski();
        }


        /// <summary>
        /// Wczytuje dokumenty zdarzenia; FrmDokumentyOsoby i FrmDokumentyZlecenia wczytują swoje.
        /// </summary>
        protected virtual void WczytajDokumenty(Logika.Dokumenty.CntrlDokumenty cntrlDokumenty, Logika.Dokumenty.DSDokumenty ds)
        {
            // zdarzenie is passed as is, so it may be null here; the demo-mode flag from the
            // configuration is passed along too.
            cntrlDokumenty.DajDokumentyZdarzenia(this.zdarzenie, ds, Konfiguracja.Konfiguracja.TrybDemo);
        }


        /// <summary>
        /// Funkcja pokazuje wybrany dokument w odpowiednim programie Windows.
        /// </summary>
        /// <param name="dokument">Wybrany dokument.</param>
        private void PokazDokument(Data.Dokumenty dokument)
        {
            // The preview object holds the path of the file it writes, so the same instance must
            // be used for showing the document and for deleting it later.
            PodgladDokumentu podglad = new PodgladDokumentu(dokument);

            // Podgląd dokumentu.
            podglad.PokazDokument();

            // Oczekiwanie na zamknięcie dokumentu.
            MessageBox.Show(this, "Dokument jest otwierany, proszę czekać..." + Environment.NewLine + Environment.NewLine + "Uwaga: Po zamknięciu dokumentu proszę kliknąć OK aby skasować dokument z dysku twardego komputera.", "Usuwanie dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // Usuwanie pliku z dokumentem.
            try
            {
                // Deletion waits for the modal message box above, so the file stays on disk until
                // the user clicks OK.
                podglad.SkasujPlikDokumentu();
            }
            catch
            {
                // Deletion is retried at most once, and only if the user answers Yes; answering No
                // leaves the file on disk without any further message.
                DialogResult odpowiedz = MessageBox.Show(this, "Nie udało się skasować dokumentu z dysku twardego komputera." + Environment.NewLine + Environment.NewLine + "Upewnij się, że dokument został zamknięty i spróbuj skasować ponownie." + Environment.NewLine + Environment.NewLine + "Czy ponowić próbę skasowania dokumentu?", "Usuwanie dokumentu", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (odpowiedz == DialogResult.Yes)
                {
                    try
                    {
                        podglad.SkasujPlikDokumentu();
                    }
                    catch (Exception exc)
                    {
                        // The second failure names the file path so the user can delete it by
                        // hand.
                        Infra.Standardy.OknaDialogowe.ErrorSzablon("Ponowna próba skasowania dokumentu nie powiodła się.", "Błąd", "Plik z dokumentem: " + podglad.SciezkaDokumentu, exc);
                    }
                }
            }
        }



        /// <summary>
        /// Funkcja zapisuje dokument.
        /// </summary>
        /// <param name="dokument">Wybrany dokument.</param>
        private void ZapiszDokument(Data.Dokumenty dokument)
        {
            // FileInfo.Extension keeps the leading dot: for a nazwaPliku of "umowa.pdf" it yields
            // ".pdf", which becomes the dialog's default extension.
            System.IO.FileInfo infoPlikDokumentu = new System.IO.FileInfo(dokument.nazwaPliku);
            string typPlikuDokumentu = infoPlikDokumentu.Extension;

            dlgZapiszDokument.DefaultExt = typPlikuDokumentu;
            dlgZapiszDokument.FileName = dokument.nazwaPliku;

            // When the dialog is cancelled, nothing is written.
            DialogResult wynikDialogu = dlgZapiszDokument.ShowDialog();
            if (wynikDialogu == DialogResult.OK)
            {
                // Zapisanie dokumentu na dysku.
                System.IO.File.WriteAllBytes(dlgZapiszDokument.FileName, dokument.plik);
            }
        }


        /// <summary>
        /// Przy ładowaniu kontrolki.
        /// </summary>
        private void FrmDokumentyZdarzenia_Load(object sender, EventArgs e)
        {
            // This runs before the Dopisz check, so a null event hides that button even in the
            // branch that leaves it visible.
            UstawFormeRodzajInstytucji();
            // Without an event (documents of a person or of the contract) there is nothing to attach a file to.
            if (this.zdarzenie == null)
                btnDopisz.Visible = false;
            OdswiezDane();
        }


        /// <summary>
        /// Dopisanie dokumentu.
        /// </summary>
        private void btnDopisz_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is built for the current event, and its DaneWprowadzone is what gets
                // stored when it closes with OK.
                using (FrmDokumentyZdarzeniaDM ramka = new FrmDokumentyZdarzeniaDM(this.zdarzenie))
                {
                    DialogResult wynik = ramka.ShowDialog();
                    if (wynik == DialogResult.OK)
                    {
                        Logika.Dokumenty.CntrlDokumenty cntrlDokumenty = new Logika.Dokumenty.CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                        cntrlDokumenty.DodajDokument(ramka.DaneWprowadzone);
                    }
                }

                // The list is reloaded even if the dialog was cancelled. A failure in the dialog,
                // in the insert or in the reload is reported by the one handler below.
                OdswiezDane();
            }
            catch (Exception wyjatek)
            {
                Infra.Standardy.OknaDialogowe.ErrorSzablon("Wystąpił błąd.", "Błąd", wyjatek);
            }
        }



        /// <summary>
        /// Edycja atrybutów dokumentu.
        /// </summary>
        private void btnZmien_Click(object sender, EventArgs e)
        {
            Logika.Dokumenty.DSDokumenty.DokumentyRow dokument = WybranyDokument;
            if (dokument != null)
            {
                try
                {
                    using (FrmDokumentyZmianaNazwy ramka = new FrmDokumentyZmianaNazwy())
                    {
                        // The dialog starts with the current description so the user edits it
                        // instead of retyping it.
                        ramka.DaneWprowadzone = dokument.Opis;
                        DialogResult wynik = ramka.ShowDialog();
                        if (wynik == DialogResult.OK)
                        {
                            Logika.Dokumenty.CntrlDokumenty cntrlDokumenty = new Logika.Dokumenty.CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                            // The change is written to the database by Id, and the grid shows it
                            // only after the reload that follows.
                            cntrlDokumenty.ZmienNazweDokumentu(dokument.Id, ramka.DaneWprowadzone);
                        }
                    }

                    OdswiezDane();
                }
                catch (Exception wyjatek)
                {
                    Infra.Standardy.OknaDialogowe.ErrorSzablon("Wystąpił błąd.", "Błąd", wyjatek);
                }
            }
        }


        /// <summary>
        /// Skasowanie dokumentu.
        /// </summary>
        private void btnUsun_Click(object sender, EventArgs e)
        {
            Logika.Dokumenty.DSDokumenty.DokumentyRow dokument = WybranyDokument;
            if (dokument != null)
            {
                // Nothing is deleted unless the user confirms with Yes.
                DialogResult usuwanie = MessageBox.Show("Czy usunąć wybrany dokument?", "Usuwanie dokumentu", MessageBoxButtons.YesNo);
                if (usuwanie == DialogResult.Yes)
                {
                    try
                    {
                        Logika.Dokumenty.CntrlDokumenty cntrlDokumenty = new Logika.Dokumenty.CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                        // Deletion goes by the row's Id. The local row stays in ds until
                        // OdswiezDane clears and reloads the dataset.
                        cntrlDokumenty.UsunDokument(dokument.Id);
                    }
                    catch (Exception wyjatek)
                    {
                        Infra.Standardy.OknaDialogowe.ErrorSzablon("Wystąpił błąd.", "Błąd", wyjatek);
                    }

                    // The list is reloaded even when deleting failed; a failed load is reported on
                    // its own.
                    try
                    {
                        OdswiezDane();
                    }
                    catch (Exception wyjatek)
                    {
                        Infra.Standardy.OknaDialogowe.ErrorSzablon("Wystąpił błąd.", "Błąd", wyjatek);
                    }
                }
            }
        }


        /// <summary>
        /// Pobranie dokumentu z bazy i zapisanie pliku dokumentu na dysku.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Logika.Dokumenty.DSDokumenty.DokumentyRow dokument = WybranyDokument;
            if (dokument != null)
            {
                try
                {
                    Logika.Dokumenty.CntrlDokumenty cntrlDokumenty = new Logika.Dokumenty.CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // The grid rows carry only the list columns, so the full record with the file
                    // content is fetched by Id before saving.
                    Data.Dokumenty daneDokumenty = cntrlDokumenty.DajDokument(dokument.Id);
                    ZapiszDokument(daneDokumenty);
                }
                catch (Exception wyjatek)
                {
                    Infra.Standardy.OknaDialogowe.ErrorSzablon("Wystąpił błąd", "Błąd", wyjatek);
                }
            }
        }


        /// <summary>
        /// Pobranie pliku dokumentu i otwarcie go w odpowiednim programie.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            Logika.Dokumenty.DSDokumenty.DokumentyRow dokument = WybranyDokument;
            if (dokument != null)
            {
                try
                {
                    Logika.Dokumenty.CntrlDokumenty cntrlDokumenty = new Logika.Dokumenty.CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // Like saving, showing fetches the full record, because PokazDokument needs
                    // the file content. Errors from the fetch or from the first preview step are
                    // caught here.
                    Data.Dokumenty daneDokumenty = cntrlDokumenty.DajDokument(dokument.Id);
                    PokazDokument(daneDokumenty);
                }
                catch (Exception wyjatek)
                {
                    Infra.Standardy.OknaDialogowe.ErrorSzablon("Wystąpił błąd", "Błąd", wyjatek);
                }
            }
        }


        /// <summary>
        /// Przy zmianie zaznaczenia.
        /// </summary>
        private void bds_CurrentChanged(object sender, EventArgs e)
        {
            // The handler fires on every change of the current row, including the one caused by
            // clearing and reloading the dataset.
            WlaczWylaczPrzyciski();
        }
    }
}
