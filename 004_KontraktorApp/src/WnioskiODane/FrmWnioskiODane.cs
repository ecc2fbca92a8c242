/*
 * Lists the data requests that CntrlWnioskiODane returns for Aplikacja.ZalogowanyUzytkownik and
 * Aplikacja.WybraneZlecenie, and lets the user create, import, accept or reject them. On load the
 * form first adjusts its caption, grid columns and buttons to the kind of the user's own
 * institution, then fills the typed dataset that bds binds to dgMain. Each button opens another
 * window and then calls OdswiezDane, so the grid shows whatever that window changed. Accept and
 * reject act on the binding source's current row. Both fetch that request again by Id before
 * showing the decision window.
 */
using System;
using Kontraktor.Logika.WnioskiODane;
using Infra.Standardy;

namespace Kontraktor.App.WnioskiODane
{
    public partial class FrmWnioskiODane : System.Windows.Forms.Form
    {
        public FrmWnioskiODane()
        {
            // InitializeComponent must run first, because the next two lines use picInformacja and
            // infraFormExtender1, which it creates.
            InitializeComponent();
            ((System.Drawing.Bitmap)picInformacja.Image).MakeTransparent(System.Drawing.Color.Magenta);
            infraFormExtender1.ExtendForm();
        }

        /// <summary>
        /// Reads the own institution's rodzaj and compares it with the first element of the labour
        /// office code. It switches between a sent-requests view and a received-requests view by
        /// hiding grid columns and buttons. rodzaj must hold a value, because .Value is read
        /// directly.
        /// </summary>
        private void PrzygotujFormeRodzajInstytucji()
        {
            var cInstytucje = new Kontraktor.Logika.Instytucje.CntrlInstytucje(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var r = cInstytucje.DajInstytucjeWlasna();

            // Only a labour office (PUP) gets the sent-requests layout. Every other
            // organisation type falls to the else branch and sees received requests.
            if (r.rodzaj.Value == Kontraktor.Data.Ulotne.RodzajInstytucjiRozszerzenia.DajKod(Kontraktor.Data.Ulotne.RodzajInstytucjiEnum.URZĄD_PRACY)[0])
            {
                lblInformacja.Text = "Lista przezentuje wysłane wnioski o dane, związane z wybranym kontraktem.";

                // Grid columns are looked up by the dataset's column names, so grid and dataset
                // column names must match. These six hidden columns describe import and decision,
                // which a sender never fills.
                dgMain.Cols[ds.WnioskiODane.NazwaInstytucjaWniosekColumn.ColumnName].Visible = false;
                dgMain.Cols[ds.WnioskiODane.DataCzasImportuColumn.ColumnName].Visible = false;
                dgMain.Cols[ds.WnioskiODane.ImieNazwiskoOperImportColumn.ColumnName].Visible = false;
                dgMain.Cols[ds.WnioskiODane.CzyAkceptacjaColumn.ColumnName].Visible = false;
                dgMain.Cols[ds.WnioskiODane.ImieNazwiskoOperDecyzjaColumn.ColumnName].Visible = false;
                dgMain.Cols[ds.WnioskiODane.DataCzasDecyzjiColumn.ColumnName].Visible = false;

                // Hiding these buttons is the only thing that keeps a labour office from importing,
                // accepting or rejecting.
                btnWczytajWniosek.Visible = false;
                btnZaakceptujWniosek.Visible = false;
                btnOdrzucWniosek.Visible = false;
            }
            else
            {
                lblInformacja.Text = "Lista przezentuje otrzymane wnioski o dane, związane z wybranym kontraktem.";

                // A receiving institution does not need the addressee or the export time, and it
                // cannot create requests of its own.
                dgMain.Cols[ds.WnioskiODane.NazwaInstytucjaAdresatColumn.ColumnName].Visible = false;
                dgMain.Cols[ds.WnioskiODane.DataCzasEksportuColumn.ColumnName].Visible = false;

                btnNowyWniosek.Visible = false;
            }
        }

        private void OdswiezDane()
        {
            // A new controller is built on every call from the current connection string, so a
            // changed configuration is picked up at the next refresh.
            var c = new CntrlWnioskiODane(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            c.DajWnioskiODaneZeZlecenia(Aplikacja.ZalogowanyUzytkownik, Aplikacja.WybraneZlecenie, ds);
        }

        /// <summary>
        /// Gives null when bds has no current item, for example on an empty list. The cast holds
        /// because bds.DataMember points at the WnioskiODane table.
        /// </summary>
        private DSWnioskiODane.WnioskiODaneRow WybranyWniosekRow
        {
            get
            {                
                DSWnioskiODane.WnioskiODaneRow r = null;
                if (bds.Current != null)
                {
                    r = (DSWnioskiODane.WnioskiODaneRow)((System.Data.DataRowView)bds.Current).Row;
                }
                return r;
            }
        }

        private void FrmWnioskiODane_Load(object sender, EventArgs e)
        {            
            // The layout is prepared before the data is loaded. Exceptions from either call are
            // not caught here.
            PrzygotujFormeRodzajInstytucji();
            OdswiezDane();
        }

        private void btnNowyWniosek_Click(object sender, EventArgs e)
        {
            try
            {
                var f = new FrmWniosekODane();
                // The list is reloaded once PokazOknoWniosekDoAgencji returns, so a newly created
                // request appears.
                f.PokazOknoWniosekDoAgencji();

                OdswiezDane();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Wniosek o dane z agencji", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd w funkcji wniosków o dane." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(), "Bład", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnWczytajWniosek_Click(object sender, EventArgs e)
        {
            try
            {
                var f = new Kontraktor.App.WymianaDanych.FrmImportPliku();
                // After the import window returns, the list is reloaded to show any imported
                // request.
                f.PokazOknoImportWnioskuODane();

                OdswiezDane();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Wniosek o dane z agencji", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd w funkcji wniosków o dane." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(), "Bład", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnZaakceptujWniosek_Click(object sender, EventArgs e)
        {
            // With no row selected, the click does nothing and gives no message.
            DSWnioskiODane.WnioskiODaneRow w = WybranyWniosekRow;
            if (w != null)
            {
                // A non-null CzyAkceptacja means the request already has a decision, so only
                // undecided rows go on. The check reads the form's loaded copy of the row.
                if (!w.IsCzyAkceptacjaNull())
                {
                    System.Windows.Forms.MessageBox.Show("Wniosek został już rozpatrzony", "Wniosek już rozpatrzony", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                try
                {
                    var c = new CntrlWnioskiODane(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // The full request is loaded by Id rather than taken from the grid row.
                    var d = c.DajWniosek(w.Id);
                    var f = new FrmAkceptacjaWniosku();
                    f.DaneWprowadzoneWniosek = d;
                    // The window is modal, so the refresh runs only after it closes, whether or
                    // not a decision was saved.
                    f.ShowDialog();
                    
                    OdswiezDane();
                }
                catch (Exception ex)
                {
                    KonsolaBledow.WypiszBladNaTrace("Wniosek o dane z agencji", ex);
                    System.Windows.Forms.MessageBox.Show("Wystąpił błąd w funkcji wniosków o dane." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(), "Bład", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Works the same way as accepting, but opens FrmOdrzucenieWniosku and gives the same
        /// guards for no selected row and an already decided request.
        /// </summary>
        private void btnOdrzucWniosek_Click(object sender, EventArgs e)
        {
            DSWnioskiODane.WnioskiODaneRow w = WybranyWniosekRow;
            if (w != null)
            {
                if (!w.IsCzyAkceptacjaNull())
                {
                    System.Windows.Forms.MessageBox.Show("Wniosek został już rozpatrzony", "Wniosek już rozpatrzony", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                try
                {
                    var c = new CntrlWnioskiODane(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    var d = c.DajWniosek(w.Id);
                    var f = new FrmOdrzucenieWniosku();
                    f.DaneWprowadzoneWniosek = d;
                    f.ShowDialog();

                    OdswiezDane();
                }
                catch (Exception ex)
                {
                    KonsolaBledow.WypiszBladNaTrace("Wniosek o dane z agencji", ex);
                    System.Windows.Forms.MessageBox.Show("Wystąpił błąd w funkcji wniosków o dane." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(), "Bład", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
    }
}
