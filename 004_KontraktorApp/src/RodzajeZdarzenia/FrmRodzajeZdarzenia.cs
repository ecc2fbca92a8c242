using System;
using System.Data;
using System.Windows.Forms;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Logika.RodzajeZdarzenia;

namespace Kontraktor.App.RodzajeZdarzenia
{
    /// <summary>
    /// Lista rodzajów zdarzeń wybranego kontraktu: dopisanie i zmiana przez FrmRodzajeZdarzeniaDM,
    /// a w trybie Szukaj wybór rodzaju.
    /// </summary>
    public partial class FrmRodzajeZdarzenia : Form
    {
        private readonly CntrlRodzajeZdarzenia cntrl;
        private Data.RodzajeZdarzenia ret;

        public FrmRodzajeZdarzenia()
        {
            InitializeComponent();
            cntrl = new CntrlRodzajeZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            cntrl.DajWszystkieRodzajeZdarzenia(ds, Aplikacja.WybraneZlecenie);
        }

        /// <summary>
        /// Zwraca rodzaj zaznaczony przy OK albo null po anulowaniu.
        /// </summary>
        public Data.RodzajeZdarzenia Szukaj(Form owner)
        {
            ShowDialog(owner);
            return ret;
        }

        private string WybranyId
        {
            get { return bds.Current == null ? null : ((DSRodzajeZdarzenia.RodzajeZdarzeniaRow)((DataRowView)bds.Current).Row).ID; }
        }

        /// <summary>
        /// Po zapisie w oknie rodzaju wczytuje listę ponownie i ustawia się na zapisanym rodzaju.
        /// </summary>
        private void Odswiez(Data.RodzajeZdarzenia zapisany)
        {
            if (zapisany == null)
                return;
            cntrl.DajWszystkieRodzajeZdarzenia(ds, Aplikacja.WybraneZlecenie);
            dg._UstawNaWierszu("ID", zapisany.iD);
        }

        private void btnDopisz_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmRodzajeZdarzeniaDM(cntrl))
                Odswiez(frm.Dopisz());
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            if (WybranyId == null)
                return;
            using (var frm = new FrmRodzajeZdarzeniaDM(cntrl))
                Odswiez(frm.Modyfikuj(Data.RodzajeZdarzenia.DajObiekt(WybranyId)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ret = WybranyId == null ? null : Data.RodzajeZdarzenia.DajObiekt(WybranyId);
            Close();
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            ret = null;
            Close();
        }
    }
}
