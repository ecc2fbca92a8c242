/*
 * Exports a byte array, which the caller supplies through the properties, either to a local file
 * chosen in a save dialog or to the exchange server web service. Load picks the default target
 * from whether the server address, user and password are all configured, and fills in the fields.
 * Shown downloads the list of institution mailboxes under a progress dialog and preselects the
 * caller's mailbox. The two radio buttons show or hide the server panel and resize the form by the
 * panel height recorded in Load. Save writes or uploads the file, then closes with OK on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infra;
using Infra.Formy;
using Infra.Standardy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.KontraktorWSProxy.KontraktorWS;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Wartosci;

namespace Kontraktor.App.WymianaDanych
{
    public partial class FrmEksportPliku : Form
    {
        public FrmEksportPliku()
        {
            InitializeComponent();
            // The extender is created here rather than in the designer, added to the button panel
            // and only then attached to the form with ExtendForm.
            infraFormExtender = new InfraFormExtender(false);
            infraFormExtender.Name = "infraFormExtender";
            infraFormExtender.SupressKeyEvents = false;
            infraFormExtender.TabStop = false;
            panel2.Controls.Add(infraFormExtender);
            infraFormExtender.ExtendForm();
            MinimumSize = new Size(1, 1);
        }

        /// <summary>
        /// Copied into the name text box on Load; the upload sends the text box contents, so edits
        /// made in the form win.
        /// </summary>
        public string DaneWprowadzoneNazwaPliku { get; set; }

        public string DaneWprowadzoneOpisPliku { get; set; }

        /// <summary>
        /// Not shown in the form; passed unchanged to ZapiszPlik as the file kind.
        /// </summary>
        public string DaneWprowadzoneRodzajPliku { get; set; }

        /// <summary>
        /// Must be set before Save is clicked: both branches read it, and the server branch also
        /// reads its Length for the progress message.
        /// </summary>
        public byte[] DaneWprowadzonePlik { get; set; }

        /// <summary>
        /// Matched against IdInstytucjiWS in Shown; when it is empty or not in the downloaded list,
        /// the combo keeps its default selection.
        /// </summary>
        public string DaneWprowadzoneIdSkrzynkiInstytucji { get; set; }

        /// <summary>
        /// określa której instytucji dotyczy eksportowany plik
        /// </summary>
        public Instytucje DaneWprowadzoneInstytucjaAdresat { get; set; }

        /// <summary>
        /// Runs only for the radio button that became checked. The panel's Enabled flag records
        /// whether the panel is currently shown, so the form grows or shrinks once per real switch.
        /// For example, with the designer panel height of 143, switching to server adds 143 to the
        /// form height, and switching back removes 143.
        /// </summary>
        private void WlaczWylaczKontrolkiRodzajEksportu()
        {
            if (rbEksportSerwer.Checked)
            {
                CntrlWartosci cntrlWartosci = new CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                // sprawdź czy jest jakaś konfiguracja
                if (String.IsNullOrEmpty(cntrlWartosci.DajUslugaWymianyUzytkownik()) || String.IsNullOrEmpty(cntrlWartosci.DajUslugaWymianyHaslo()) || String.IsNullOrEmpty(cntrlWartosci.DajUslugaWymianyAdres()))
                {
                    // Switching to the file radio fires CheckedChanged again, which runs the else
                    // branch and hides the panel if it is shown.
                    MessageBox.Show("Aby wymieniać pliki za pośrednictem serwera proszę uzupełnić dane połącznia z serwerem w aplikacji Kontraktor - Administracja", "Brak konfiguracji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    rbEksportPlik.Checked = true;
                    return;
                }

                // idź w dół
                if (!pnlDaneDoEksportuNaSerwer.Enabled)
                {
                    pnlDaneDoEksportuNaSerwer.Enabled = true;
                    pnlDaneDoEksportuNaSerwer.Visible = true;
                    Size = new Size(Width, Height + wysokoscPaneluEksportNaSerwer);
                }
            }
            else
            {
                // idź w górę
                if (pnlDaneDoEksportuNaSerwer.Enabled)
                {
                    pnlDaneDoEksportuNaSerwer.Enabled = false;
                    pnlDaneDoEksportuNaSerwer.Visible = false;
                    Size = new Size(Width, Height - wysokoscPaneluEksportNaSerwer);
                }
            }
        }

        private void FrmEksportPliku_Load(object sender, EventArgs e)
        {
            // The same three configuration values are read again in
            // WlaczWylaczKontrolkiRodzajEksportu, Shown and Save.
            CntrlWartosci cntrlWartosci = new CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            // zapamiętaj wysokość
            wysokoscPaneluEksportNaSerwer = pnlDaneDoEksportuNaSerwer.Height;
            // domyślnie - jak jest cała konfiguracja pod serwer to proponuj eksport na serwer
            if (!String.IsNullOrEmpty(cntrlWartosci.DajUslugaWymianyUzytkownik()) && !String.IsNullOrEmpty(cntrlWartosci.DajUslugaWymianyHaslo()) && !String.IsNullOrEmpty(cntrlWartosci.DajUslugaWymianyAdres()))
            {
                // Neither radio is checked in the designer, so this assignment always raises
                // CheckedChanged.
                rbEksportSerwer.Checked = true;
            }
            else
            {
                rbEksportPlik.Checked = true;
            }
            txtNazwaPliku.Text = DaneWprowadzoneNazwaPliku;
            txtOpis.Text = DaneWprowadzoneOpisPliku;
            // The default availability date is six days from today, with the time part zero.
            ideDataDo.Value = DateTime.Today.AddDays(6);
        }

        /// <summary>
        /// The mailbox list is fetched here and not in Load, so the progress dialog opens over a
        /// form that is already shown.
        /// </summary>
        private void FrmEksportPliku_Shown(object sender, EventArgs e)
        {
            ObjectBindingList<SkrzynkaInstytucjiWS> lstData = new ObjectBindingList<SkrzynkaInstytucjiWS>();
            CntrlWartosci cntrlWartosci = new CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var urlUslogi = cntrlWartosci.DajUslugaWymianyAdres();
            var idInstytucjiWS = cntrlWartosci.DajUslugaWymianyUzytkownik();
            var hasloInstytucjiWS = cntrlWartosci.DajUslugaWymianyHaslo();

            if (!String.IsNullOrEmpty(idInstytucjiWS) && !String.IsNullOrEmpty(hasloInstytucjiWS) && !String.IsNullOrEmpty(urlUslogi))
            {
                KontraktorWymianaClient kontraktorWymiana = new KontraktorWymianaClient();
                kontraktorWymiana.Endpoint.Address = new System.ServiceModel.EndpointAddress(urlUslogi);

                RaportPostepuDialog raportDialog = new RaportPostepuDialog()
                {
                    StylPaskaPostepu = ProgressBarStyle.Marquee,
                    Text = "Pobieranie skrzynek instytucji",
                    InformacjaPoczatkowa = "Pobieranie skrzynek instytucji z serwera wymiany plików...",
                    Logika = (IRaportPostepu reporter) =>
                    {
                        // The array returned here comes back through raportDialog.Wynik and is
                        // cast below.
                        return kontraktorWymiana.DajDostepneInstytucje(idInstytucjiWS, hasloInstytucjiWS);
                    }
                };
                System.Windows.Forms.DialogResult wynikRaportu = raportDialog.ShowDialog();
                // An Abort result means the call failed; the error from Blad is shown and the list
                // stays empty.
                if (wynikRaportu == System.Windows.Forms.DialogResult.Abort)
                {
                    OknaDialogowe.ErrorSzablon("Wystąpił błąd przy komunikacji z serwerem", "Błąd", raportDialog.Blad);
                }
                else
                {
                    SkrzynkaInstytucjiWS[] skrzynki = (SkrzynkaInstytucjiWS[])raportDialog.Wynik;
                    CntrlInstytucje cntrlInstytucje = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    Instytucje instytucjaWlasna = cntrlInstytucje.DajInstytucjeWlasna();

                    foreach (SkrzynkaInstytucjiWS skrzynka in skrzynki)
                    {
                        // wymuś odrzucenia własnej instytucji
                        if (skrzynka.RodzajInstytucji != instytucjaWlasna.rodzaj.Value.ToString())
                        {
                            lstData.Add(skrzynka);
                        }
                    }
                }
            }
            // This is assigned even when nothing was downloaded, so the combo is then empty and
            // its required-field rule applies on Save.
            bdsSkrzynki.DataSource = lstData;

            // ustaw wybraną instytucję powiązaną z eksportowanym plikiem
            if (!String.IsNullOrEmpty(DaneWprowadzoneIdSkrzynkiInstytucji))
            {
                // Find returns -1 when no mailbox has that id; in that case the selection is left
                // unchanged.
                int indeksSkrzynki = bdsSkrzynki.Find("IdInstytucjiWS", DaneWprowadzoneIdSkrzynkiInstytucji);
                if (indeksSkrzynki >= 0)
                {
                    cmbInstytucja.SelectedIndex = indeksSkrzynki;
                }
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, and the one being unchecked fires it as well. The
        /// Checked test makes each switch run the toggle once.
        /// </summary>
        private void rbEksportPliku_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                WlaczWylaczKontrolkiRodzajEksportu();
            }
        }

        private void cmbInstytucja_Format(object sender, ListControlConvertEventArgs e)
        {
            SkrzynkaInstytucjiWS skrzynka = (SkrzynkaInstytucjiWS)e.ListItem;
            // The combo shows the institution name instead of the object's default text.
            e.Value = skrzynka.NazwaInstytucji;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the form-level validation passes, which includes the
            // required combo and date fields.
            if (InfraFormExtender.Validate(this))
            {
                Boolean udaloSieWynaczyc = false;
                if (rbEksportPlik.Checked)
                {
                    DialogResult result = dlgZapiszPlik.ShowDialog();
                    // If the save dialog is cancelled, nothing is written and the form stays open.
                    if (result == DialogResult.OK)
                    {
                        System.IO.File.WriteAllBytes(dlgZapiszPlik.FileName, DaneWprowadzonePlik);
                        udaloSieWynaczyc = true;
                    }
                }
                else
                {
                    CntrlWartosci cntrlWartosci = new CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

                    var urlUslogi = cntrlWartosci.DajUslugaWymianyAdres();
                    var idInstytucjiWS = cntrlWartosci.DajUslugaWymianyUzytkownik();
                    var hasloInstytucjiWS = cntrlWartosci.DajUslugaWymianyHaslo();

                    KontraktorWymianaClient kontraktorWymiana = new KontraktorWymianaClient();
                    kontraktorWymiana.Endpoint.Address = new System.ServiceModel.EndpointAddress(urlUslogi);

                    string nazwaPliku = txtNazwaPliku.Text;
                    string opis = txtOpis.Text;
                    // The date stays null when the date field is empty; otherwise only its date
                    // part is sent.
                    DateTime? dataDo = null;
                    if (!ideDataDo.ValueIsDbNull)
                    {
                        dataDo = ideDataDo.Value.Date;
                    }
                    // The selected mailbox is read here on the UI thread; the lambda below only
                    // uses the captured locals.
                    SkrzynkaInstytucjiWS skrzynka = (SkrzynkaInstytucjiWS)cmbInstytucja.SelectedItem;


                    RaportPostepuDialog raportDialog = new RaportPostepuDialog()
                    {
                        Text = "Wysyłanie pliku",
                        InformacjaPoczatkowa = "Wysyłanie pliku (rozmiar: " + (DaneWprowadzonePlik.Length / 1024).ToString() + " kilobajtów)...",
                        Logika = (IRaportPostepu reporter) =>
                        {
                            kontraktorWymiana.ZapiszPlik(idInstytucjiWS, hasloInstytucjiWS, skrzynka.IdInstytucjiWS, nazwaPliku, DaneWprowadzoneRodzajPliku, opis, dataDo, DaneWprowadzonePlik);
                            return null;
                        }
                    };
                    DialogResult wynikRaportu = raportDialog.ShowDialog();
                    if (wynikRaportu == System.Windows.Forms.DialogResult.Abort)
                    {
                        OknaDialogowe.ErrorSzablon("Wystąpił błąd przy wysyłaniu pliku do serwera", "Błąd", raportDialog.Blad);
                    }
                    else
                    {
                        // After a successful upload, the chosen mailbox id is stored on the
                        // addressee institution if it differs. Any exception in this step is
                        // caught and ignored, so the export still counts as successful.
                        if (DaneWprowadzoneInstytucjaAdresat != null)
                        {
                            try
                            {
                                CntrlInstytucje cntrlInstytucje = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                                Instytucje instytucja = cntrlInstytucje.DajInstytucje(DaneWprowadzoneInstytucjaAdresat.id);
                                // zapis skrzynki do instytucji, jeżeli jej tam nie ma
                                if (instytucja != null && instytucja.idWSerwisieWymiany != skrzynka.IdInstytucjiWS)
                                {
                                    instytucja.idWSerwisieWymiany = skrzynka.IdInstytucjiWS;
                                    cntrlInstytucje.ZmienInstytucje(Aplikacja.ZalogowanyUzytkownik, instytucja, false);
                                }
                            }
                            catch
                            {

                            }
                        }
                        udaloSieWynaczyc = true;
                    }
                }

                // When the save fails or is cancelled, the form stays open so the user can try
                // again; only success sets OK and closes it.
                if (udaloSieWynaczyc)
                {
                    MessageBox.Show("Eksport danych zakończony powodzeniem", "Eksport danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
    }
}
