using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infra.Standardy;
using Infra.Typy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.App.WymianaDanych;
using Kontraktor.Logika;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.Zlecenia;

namespace Kontraktor.App.Zlecenia
{
    /// <summary>
    /// Export of the current contract for its agency (PUP): the user chooses the Syriusz data groups and
    /// the persons whose data go into the file, FrmEksportPliku sends it, and only a sent file marks the
    /// contract as exported (event types go with the first export only).
    /// </summary>
    public partial class FrmEksportZlecenia : Form
    {
        public FrmEksportZlecenia()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        private void FrmEksportZlecenia_Load(object sender, EventArgs e)
        {
            string cs = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
            // Every supported data group starts checked, so by default all groups are exported.
            foreach (var grupa in new CntrlImportSyriusz(cs).DajObslugiwaneGrupyDanych())
                clbGrupyDanych.Items.Add(new KodOpis(grupa.Key, grupa.Value), true);
            var ds = new DSOsoby();
            new CntrlOsoby(cs).DajOsobyZeZlecenia(Aplikacja.WybraneZlecenie, ds);
            // All persons of the contract start checked. Kod holds the person's Id, which is what
            // the export receives.
            foreach (DSOsoby.OsobyRow o in ds.Osoby)
                clbOsoby.Items.Add(new KodOpis(o.Id, o.Nazwisko + " " + o.Imie + ", PESEL: " + o.PESEL), true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string cs = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
                var cntrlZlecenia = new CntrlZlecenia(cs);
                var xml = cntrlZlecenia.EksportujDaneKontraktuZPUPDoXML(Aplikacja.ZalogowanyUzytkownik, Aplikacja.WybraneZlecenie,
                    clbGrupyDanych.CheckedItems.Cast<KodOpis>().Select(k => k.Kod).ToArray(),
                    clbOsoby.CheckedItems.Cast<KodOpis>().Select(k => k.Kod).ToArray());
                Kontraktor.Data.Zlecenia zlecenie = cntrlZlecenia.DajZlecenie(Aplikacja.WybraneZlecenie);
                Kontraktor.Data.Instytucje agencja = new CntrlInstytucje(cs).DajInstytucje(zlecenie.idAgencji);
                // The addressee and its mailbox both come from the contract's agency. The file is
                // the UTF-8 bytes of the whole XML.
                var frm = new FrmEksportPliku
                {
                    DaneWprowadzonePlik = Encoding.UTF8.GetBytes(xml.OuterXml),
                    DaneWprowadzoneRodzajPliku = "DaneKontraktu",
                    DaneWprowadzoneNazwaPliku = "Dane kontraktu " + zlecenie.numerUmowy,
                    DaneWprowadzoneOpisPliku = zlecenie.nazwa,
                    DaneWprowadzoneInstytucjaAdresat = agencja,
                    DaneWprowadzoneIdSkrzynkiInstytucji = agencja.idWSerwisieWymiany
                };
                // The export date is written only when FrmEksportPliku returns OK. After a cancel
                // this form stays open and the date is unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cntrlZlecenia.ZapiszDateEksportuWZleceniu(Aplikacja.WybraneZlecenie, DateTime.Now);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Errors raised while building the XML or sending it end here. The form stays
                // open.
                OknaDialogowe.ErrorSzablon("Wystąpił błąd przy eksporcie danych kontraktu", "Błąd", ex);
            }
        }
    }
}
