/*
 * Lets the user pick an exchange file of one kind, either from the list the exchange web service
 * offers the institution or from a local file, then shows the file's metadata and imports it. One
 * of the three PokazOkno methods sets the captions and rodzajPliku and then shows the form
 * modally. Load queries the service and keeps only files whose Rodzaj equals rodzajPliku. A
 * successful import stores the file in PlikWymiany and closes the dialog with OK, so the calling
 * PokazOkno method returns it; otherwise it returns what PlikWymiany already held, which is null
 * on a fresh form. The service address, user and password are read again from the database
 * settings each time they are needed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Wymiana;
using Infra.Standardy;
using Kontraktor.Logika.Wartosci;
using Kontraktor.KontraktorWSProxy.KontraktorWS;
using System.ServiceModel;
using Infra.Formy;
using Kontraktor.App.Konfiguracja;

namespace Kontraktor.App.WymianaDanych
{
    public partial class FrmImportPliku : Form
    {
        /// <summary>
        /// Set only after a successful import, and read back by the PokazOkno methods once
        /// ShowDialog returns.
        /// </summary>
        public Kontraktor.Data.Ulotne.PlikWymiany PlikWymiany { get; private set; }
        /// <summary>
        /// Kind code that filters the service list and is assigned to locally read files. It must
        /// be set before the form is shown, because Load uses it.
        /// </summary>
        private String rodzajPliku;
        
        public FrmImportPliku()
        {
            InitializeComponent();
            ((Bitmap)picInformacja.Image).MakeTransparent(Color.Magenta);

            infraFormExtender1.ExtendForm();
        }

        /// <summary>
        /// The three PokazOkno methods differ only in captions and kind code. Assigning rodzajPliku
        /// before ShowDialog matters because the filtering runs in the Load handler.
        /// </summary>
        public PlikWymiany PokazOknoImportDanychKontraktu()
        {
            Text = "Import pliku z danymi kontraktu";
            lblKomentarz.Text = "Poniższa lista zawiera dostępne dla instytucji pliki z danymi kontraktów.";
            rodzajPliku = "DaneKontraktu";
            this.ShowDialog();

            return PlikWymiany;
        }

        public PlikWymiany PokazOknoImportDanychZAgencji()
        {
            Text = "Import pliku z danymi z agencji";
            lblKomentarz.Text = "Poniższa lista zawiera dostępne dla instytucji pliki z danymi z agencji zatrudnienia.";
            rodzajPliku = "DaneKontraktuZAgen";
            this.ShowDialog();

            return PlikWymiany;
        }

        public PlikWymiany PokazOknoImportWnioskuODane()
        {
            Text = "Import pliku wniosku o dane";
            lblKomentarz.Text = "Poniższa lista zawiera dostępne dla instytucji pliki wniosków o dane.";
            rodzajPliku = "WniosekODaneZAgencji";
            this.ShowDialog();

            return PlikWymiany;
        }

        /// <summary>
        /// The grid is shown only when the address, user and password are all non-empty. Otherwise
        /// the panel about missing connection data takes its place and the service is not called.
        /// </summary>
        private void OdswiezDane()
        {
            CntrlWartosci ct = new CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            String adresServiceBus = ct.DajUslugaWymianyAdres();
            String idInstytucjiWS = ct.DajUslugaWymianyUzytkownik();
            String hasloInstytucjiWS = ct.DajUslugaWymianyHaslo();

            if (!String.IsNullOrEmpty(adresServiceBus) && !String.IsNullOrEmpty(idInstytucjiWS) && !String.IsNullOrEmpty(hasloInstytucjiWS))
            {
                pnlBrakDanychPolaczenia.Visible = false;
                dgKontrakty.Visible = true;

                ObjectBindingList<PlikWymiany> lstPliki = new ObjectBindingList<PlikWymiany>();

                try
                {
                    KontraktorWymianaClient kontraktorWymiana = new KontraktorWymianaClient();
                    kontraktorWymiana.Endpoint.Address = new EndpointAddress(adresServiceBus);
                    PlikWymiany[] dostepnePliki = kontraktorWymiana.DajDostepnePliki(idInstytucjiWS, hasloInstytucjiWS);
                    // The comparison is exact. For example, if the service returns files of kinds
                    // DaneKontraktu and WniosekODaneZAgencji and the form was opened through
                    // PokazOknoImportWnioskuODane, only the second kind is listed.
                    lstPliki.AddRange(dostepnePliki.Where(p => p.Rodzaj == rodzajPliku));
                }
                catch (Exception ex)
                {
                    OknaDialogowe.ErrorSzablon("Wystąpił błąd przy pobieraniu danych z serwa", "Błąd", ex);
                }

                // This runs after the catch, so a failed service call still binds an empty list
                // and the grid shows no rows.
                bdsKontrakty.DataSource = lstPliki;
            }
            else
            {
                pnlBrakDanychPolaczenia.Visible = true;
                dgKontrakty.Visible = false;
            }                 
        }

        private void FrmImportPliku_Load(object sender, EventArgs e)
        {
            OdswiezDane();
        }

        /// <summary>
        /// Downloads the selected file behind a progress dialog, shows its metadata for
        /// confirmation, imports it, reports the download to the service and updates the sender
        /// institution.
        /// </summary>
        private void btnImportuj_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, so nothing is downloaded then.
            PlikWymiany wybranyPlik = bdsKontrakty.Current as PlikWymiany;
            if (wybranyPlik == null)
            {
                MessageBox.Show("Proszę wybrać plik", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CntrlWartosci ct = new CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            String adresServiceBus = ct.DajUslugaWymianyAdres();
            String idInstytucjiWS = ct.DajUslugaWymianyUzytkownik();
            String hasloInstytucjiWS = ct.DajUslugaWymianyHaslo();

            KontraktorWymianaClient kontraktorWymiana = new KontraktorWymianaClient();
            kontraktorWymiana.Endpoint.Address = new EndpointAddress(adresServiceBus);

            RaportPostepuDialog dlg = new RaportPostepuDialog();
            dlg.Text = "Pobieranie pliku";
            dlg.InformacjaPoczatkowa = "Pobieranie pliku...";
            // The lambda captures the client, the credentials and the selected file id. Its return
            // value is read back through dlg.Wynik after the dialog closes.
            dlg.Logika = (reporter) =>
                {
                    PlikWymiany plik = kontraktorWymiana.PobierzPlik(idInstytucjiWS, hasloInstytucjiWS, wybranyPlik.IdPliku);
                    return plik;
                };
            DialogResult res = dlg.ShowDialog();
            // Abort is taken as a failed download, and Blad supplies the exception that is shown.
            if (res == System.Windows.Forms.DialogResult.Abort)
            {
                OknaDialogowe.ErrorSzablon("Wystąpił błąd przy pobieraniu pliku", "Błąd", dlg.Blad);
                return;
            }


            PlikWymiany pw = (PlikWymiany)dlg.Wynik;

            CntrlWymiana cW = new CntrlWymiana(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

            try
            {
                MetadaneZPlikuWymiany meta = cW.DajMetadaneZPliku(pw);
                FrmMetadanePliku frmMeta = new FrmMetadanePliku() { DaneWprowadzone = meta };
                DialogResult res2 = frmMeta.ShowDialog();
                // Any result other than OK leaves this form open with nothing imported.
                if (res2 == DialogResult.OK)
                {
                    cW.ImportujDane(Aplikacja.ZalogowanyUzytkownik, pw, Konfiguracja.Konfiguracja.TrybDemo);
                    // The download is recorded on the service only after the local import has
                    // succeeded. If ImportujDane throws, the catch reports the error and this call
                    // is skipped.
                    kontraktorWymiana.ZapiszPobraniePliku(idInstytucjiWS, hasloInstytucjiWS, wybranyPlik.IdPliku);

                    // When the metadata names a sender that exists locally, its exchange-service
                    // id is overwritten with the one carried by the downloaded file. Unknown
                    // senders are left alone.
                    if (!String.IsNullOrEmpty(meta.IdInstytucjiNadawcy))
                    {
                        Logika.Instytucje.CntrlInstytucje ci = new Logika.Instytucje.CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                        Kontraktor.Data.Instytucje instD = ci.DajInstytucje(meta.IdInstytucjiNadawcy);
                        if (instD != null)
                        {
                            instD.idWSerwisieWymiany = pw.IdInstytucjiNadawcy;
                            ci.ZmienInstytucje(Aplikacja.ZalogowanyUzytkownik, instD, false);
                        }
                    }

                    PlikWymiany = pw;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                
            }
            catch (Exception ex)
            {
                OknaDialogowe.ErrorSzablon("Wystąpił błąd przy imporcie danych", "Błąd", ex);
            }
        }

        /// <summary>
        /// Imports a file from disk. The bytes are wrapped in a new PlikWymiany tagged with the
        /// current kind. Unlike the download path, this path makes no service call, records no
        /// download and updates no sender institution.
        /// </summary>
        private void lnkImportZPliku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            DialogResult fod = ofdPlikWymiany.ShowDialog();
            if (fod == System.Windows.Forms.DialogResult.OK)
            {
                PlikWymiany pw = new PlikWymiany();
                pw.Dane = File.ReadAllBytes(ofdPlikWymiany.FileName);
                pw.Rodzaj = rodzajPliku;

                CntrlWymiana cW = new CntrlWymiana(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

                try
                {
                    MetadaneZPlikuWymiany meta = cW.DajMetadaneZPliku(pw);
                    FrmMetadanePliku frmMeta = new FrmMetadanePliku() { DaneWprowadzone = meta };
                    DialogResult res = frmMeta.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        cW.ImportujDane(Aplikacja.ZalogowanyUzytkownik, pw, Konfiguracja.Konfiguracja.TrybDemo);

                        PlikWymiany = pw;
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    OknaDialogowe.ErrorSzablon("Wystąpił błąd przy imporcie danych", "Błąd", ex);
                }
            }
        }
    }
}
