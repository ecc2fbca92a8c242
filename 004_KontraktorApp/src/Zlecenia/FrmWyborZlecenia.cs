/*
 * Lets the user pick one contract from a list. On load, every contract is read into the bound data
 * set. On OK, the selected row's Id is used to fetch the full record into DaneWprowadzone, and the
 * form closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Kontraktor.Logika.Zlecenia;
using Kontraktor.Data;

namespace Kontraktor.App.Zlecenia
{
    public partial class FrmWyborZlecenia : Form
    {
        private CntrlZlecenia cntrlZlecenia;

        public Kontraktor.Data.Zlecenia DaneWprowadzone { get; set; }

        public FrmWyborZlecenia()
        {
            InitializeComponent();

            cntrlZlecenia = new CntrlZlecenia(App.Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            infraFormExtender1.ExtendForm();
        }

        private void OdswiezDane()
        {
            cntrlZlecenia.DajWszystkieZlecenia(ds);
        }

        private void FrmWyborZlecenia_Load(object sender, EventArgs e)
        {
            OdswiezDane();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no current row, such as an empty list, a warning is shown and the dialog stays
            // open, so DaneWprowadzone is left unchanged.
            if (bds.Current == null)
            {
                System.Windows.Forms.MessageBox.Show("Nie wybrano kontraktu", "Wybór kontraktu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var drw = (DSZlecenia.ZleceniaRow)((System.Data.DataRowView)bds.Current).Row;
            DaneWprowadzone = cntrlZlecenia.DajZlecenie(drw.Id);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
