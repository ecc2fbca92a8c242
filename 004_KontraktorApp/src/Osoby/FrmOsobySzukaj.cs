using System;
using System.Data;
using System.Windows.Forms;
using Infra.Standardy;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Osoby;

namespace Kontraktor.App.Osoby
{
    /// <summary>
    /// Lista osób wybranego kontraktu ze znacznikiem nowych danych: przeglądanie danych osoby
    /// (PokazOknoListOsob) albo wybór osoby (Szukaj).
    /// </summary>
    public partial class FrmOsobySzukaj : Form
    {
        private readonly string connectionString;
        private readonly CntrlOsoby cntrl;
        private Data.Osoby ret;

        public FrmOsobySzukaj()
        {
            InitializeComponent();
            connectionString = Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
            cntrl = new CntrlOsoby(connectionString);
            // Nowe dane: zmiana danych osoby późniejsza niż ostatnie ich wyświetlenie przez zalogowanego operatora.
            ds.Osoby.Columns.Add("NoweDane", typeof(bool),
                "DataCzasDanych IS NOT NULL AND (DataCzasWyswietleniaDanychOper IS NULL OR DataCzasWyswietleniaDanychOper < DataCzasDanych)");
            Odswiez();
        }

        private void Odswiez()
        {
            cntrl.DajOsobyZeZleceniaZInformacjaOZmianach(Aplikacja.ZalogowanyUzytkownik, Aplikacja.WybraneZlecenie, ds);
        }

        /// <summary>
        /// Lista osób; dla wybranej otwiera okno jej danych.
        /// </summary>
        public void PokazOknoListOsob(IWin32Window owner)
        {
            btnOK.Visible = false;
            btnAnuluj.Text = "&Zamknij";
            ShowDialog(owner);
        }

        /// <summary>
        /// Zwraca osobę zaznaczoną przy OK albo null po anulowaniu.
        /// </summary>
        public Data.Osoby Szukaj(IWin32Window owner)
        {
            btnPokaz.Visible = false;
            ShowDialog(owner);
            return ret;
        }

        private Data.Osoby WybranaOsoba()
        {
            if (bds.Current == null)
            {
                OknaDialogowe.AsteriskSzablon("Nie zaznaczono osoby");
                return null;
            }
            var r = (Logika.Osoby.DSOsoby.OsobyRow)((DataRowView)bds.Current).Row;
            return Data.Osoby.DajObiekt(Infra.Bazy.FabrykaDostepu.DajDostepBd(connectionString), r.Id);
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            var osoba = WybranaOsoba();
            if (osoba == null)
                return;
            // Wyświetlenie danych zapisuje czas zmian, które operator zobaczył, i wpis audytu.
            cntrl.ZapiszDateCzasWyswietleniaDanych(Aplikacja.ZalogowanyUzytkownik, osoba.id, Aplikacja.WybraneZlecenie);
            new CntrlAudytOperacji(connectionString).DopiszWyswietlenieDanychOsoby(Aplikacja.ZalogowanyUzytkownik, osoba.imie, osoba.nazwisko, osoba.pESEL);
            using (var frm = new FrmPrzegladanieDanych(osoba))
                frm.ShowDialog(this);
            Odswiez();
            dg._UstawNaWierszu("Id", osoba.id);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ret = WybranaOsoba();
            if (ret == null)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dg_DoubleClick(object sender, EventArgs e)
        {
            if (btnOK.Visible)
                btnOK.PerformClick();
            else
                btnPokaz.PerformClick();
        }
    }
}
