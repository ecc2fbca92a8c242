/*
 * Fills a checked list with the persons of the selected contract, all ticked, each carrying its
 * Id. On OK it validates the form, creates the request from the text fields and the ticked Ids,
 * and opens FrmEksportPliku with the request XML as UTF-8 bytes, addressed to the agency named in
 * the request. If that dialog ends with anything but OK, the request is removed and one audit
 * entry is written per person. Otherwise the request is kept in wyslanyWniosek, which
 * PokazOknoWniosekDoAgencji returns after the modal dialog closes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infra.Formy;
using Infra.Standardy;
using Infra.Typy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.App.WymianaDanych;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Zlecenia;

namespace Kontraktor.App.WnioskiODane
{
    /// <summary>
    /// A data request of the PUP to the agency of the current contract: its fields and persons make the
    /// request, FrmEksportPliku sends it; a request that was not sent is withdrawn.
    /// </summary>
    public partial class FrmWniosekODane : Form
    {
        /// <summary>
        /// Stays null unless the export dialog returned OK, so a cancelled or failed attempt makes
        /// PokazOknoWniosekDoAgencji return null.
        /// </summary>
        private Kontraktor.Data.WnioskiODane wyslanyWniosek;

        public FrmWniosekODane()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        /// <summary>Shows the window modally; returns the request sent, null when none was.</summary>
        public Kontraktor.Data.WnioskiODane PokazOknoWniosekDoAgencji()
        {
            ShowDialog();
            return wyslanyWniosek;
        }

        private void FrmWniosekODane_Load(object sender, EventArgs e)
        {
            var ds = new DSOsoby();
            new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString).DajOsobyZeZlecenia(Aplikacja.WybraneZlecenie, ds);
            // Passing true ticks every person by default; btnOK reads back each ticked item's Kod,
            // which is the person Id.
            foreach (DSOsoby.OsobyRow o in ds.Osoby)
                clbOsoby.Items.Add(new KodOpis(o.Id, o.Nazwisko + " " + o.Imie + ", PESEL: " + o.PESEL), true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Failed validation returns before anything is created.
            if (!InfraFormExtender.Validate(this))
                return;
            try
            {
                string cs = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
                var uzytkownik = Aplikacja.ZalogowanyUzytkownik;
                string[] idOsob = clbOsoby.CheckedItems.Cast<KodOpis>().Select(k => k.Kod).ToArray();
                var cntrlWnioski = new CntrlWnioskiODane(cs);
                // The request exists before it is sent, so every way out of the export dialog
                // other than OK has to remove it below.
                var wniosek = cntrlWnioski.StworzWniosekODaneZAgencji(uzytkownik, Aplikacja.WybraneZlecenie, txtNazwaZbioruDanych.Text, txtZakresDanych.Text,
                    txtPodstawaPrawna.Text, txtPrzeznaczenieDanych.Text, idOsob, Konfiguracja.Konfiguracja.TrybDemo);
                // The addressee comes from the created request, and its idWSerwisieWymiany is
                // handed to the export dialog as the mailbox Id.
                Kontraktor.Data.Instytucje agencja = new CntrlInstytucje(cs).DajInstytucje(wniosek.idInstytucjaAdresat);
                var frm = new FrmEksportPliku
                {
                    DaneWprowadzonePlik = Encoding.UTF8.GetBytes(wniosek.wniosekXML),
                    DaneWprowadzoneRodzajPliku = "WniosekODaneZAgencji",
                    DaneWprowadzoneNazwaPliku = "Wniosek o dane",
                    DaneWprowadzoneOpisPliku = txtNazwaZbioruDanych.Text,
                    DaneWprowadzoneInstytucjaAdresat = agencja,
                    DaneWprowadzoneIdSkrzynkiInstytucji = agencja.idWSerwisieWymiany
                };
                // Cancel, closing the window and any other non-OK result all count as not sent.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    cntrlWnioski.UsunWniosek(uzytkownik, wniosek);
                    Kontraktor.Data.Zlecenia zlecenie = new CntrlZlecenia(cs).DajZlecenie(wniosek.idZlecenia);
                    var audyt = new CntrlAudytOperacji(cs);
                    // One audit entry per ticked person Id, each carrying the same request Id
                    // text.
                    foreach (string idOsoby in idOsob)
                        audyt.DopiszUsuniecieWnioskuOUdostepnienieDanychOsoby(uzytkownik, agencja.nazwa, zlecenie.nazwa, zlecenie.numerUmowy, "Id wniosku: " + wniosek.id, idOsoby);
                    // The form stays open and wyslanyWniosek stays null, so the user can change
                    // the fields and try again.
                    return;
                }
                wyslanyWniosek = wniosek;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // An exception at any step, including the removal after a cancel, lands here and
                // leaves the form open.
                OknaDialogowe.ErrorSzablon("Wystąpił błąd przy tworzeniu wniosku o dane", "Błąd", ex);
            }
        }
    }
}
