using System;
using System.Windows.Forms;
using Kontraktor.Logika.AudytOperacji;

namespace Kontraktor.App.Raporty
{
    /// <summary>
    /// Persons of the current contract that appear in the audit; Drukuj shows the audit of the
    /// chosen one.
    /// </summary>
    public partial class FrmRaportOperacjiNaOsobieLista : Form
    {
        private CntrlAudytOperacji cntrlAudyt;

        public FrmRaportOperacjiNaOsobieLista()
        {
            InitializeComponent();

            cntrlAudyt = new CntrlAudytOperacji(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
        }

        private void FrmRaportOperacjiNaOsobieLista_Load(object sender, EventArgs e)
        {
            cntrlAudyt.DajOsobyZAudytem(ds, Aplikacja.WybraneZlecenie);
        }

        private void btnDrukuj_Click(object sender, EventArgs e)
        {
            if (bds.Current == null)
            {
                MessageBox.Show("Nie wybrano osoby", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var osoba = (DSOsobyAudyt.OsobyZAudytuRow)((System.Data.DataRowView)bds.Current).Row;
            // The preview opens modeless, owned by this list, which stays open.
            new RptOperacjeOsoby().PokazRaport(osoba.PeselOsoby, osoba.ImieOsoby, osoba.NazwiskoOsoby, this);
        }
    }
}
