using System;
using System.Windows.Forms;
using Kontraktor.Logika.AudytOperacji;

namespace Kontraktor.App.Raporty
{
    /// <summary>
    /// Operators that appear in the audit; Drukuj asks for the period and shows the operations
    /// of the chosen one.
    /// </summary>
    public partial class FrmRaportOperacjiOperatoraLista : Form
    {
        private CntrlAudytOperacji cntrlAudyt;

        public FrmRaportOperacjiOperatoraLista()
        {
            InitializeComponent();

            cntrlAudyt = new CntrlAudytOperacji(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
        }

        private void FrmRaportOperacjiOperatoraLista_Load(object sender, EventArgs e)
        {
            cntrlAudyt.DajOperatorowZAudytem(ds);
        }

        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            if (bds.Current == null)
            {
                MessageBox.Show("Nie wybrano operatora", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var oper = (DSOsobyAudyt.OperatorzyZAudytuRow)((System.Data.DataRowView)bds.Current).Row;
            var okres = new FrmOkresDoRaportu();
            if (okres.ShowDialog(this) != DialogResult.OK)
                return;

            // The preview opens modeless, owned by this list, which stays open.
            new RptOperacjeOperatora().PokazRaport(oper.LoginOper, oper.ImieOper, oper.NazwiskoOper,
                okres.DaneWprowadzoneDataOd, okres.DaneWprowadzoneDataDo, this);
        }
    }
}
