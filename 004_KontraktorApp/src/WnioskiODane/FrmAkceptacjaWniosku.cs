/*
 * Displays a received data request and resolves it. On Load the request's XML is parsed into
 * UcDaneWniosku, so DaneWprowadzoneWniosek must be set before the form is shown. On OK the
 * akceptacja flag picks the path: accepting exports the contract data and hands them to
 * FrmEksportPliku before recording the decision, and rejecting records it at once.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Infra.Standardy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.App.WymianaDanych;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Zlecenia;

namespace Kontraktor.App.WnioskiODane
{
    /// <summary>
    /// Shows a received data request (agency) and accepts it: the contract's data go to the requesting PUP
    /// through FrmEksportPliku first, and only sent data record the acceptance, so a request whose data
    /// were not sent stays pending.
    /// </summary>
    public partial class FrmAkceptacjaWniosku : Form
    {
        /// <summary>
        /// Fixed at construction. It sets both the button label and which branch btnOK_Click takes.
        /// </summary>
        private readonly bool akceptacja;

        /// <summary>
        /// The public parameterless constructor opens the form in accept mode.
        /// </summary>
        public FrmAkceptacjaWniosku() : this(true)
        {
        }

        /// <summary>With false the same window rejects the request (FrmOdrzucenieWniosku) and sends nothing.</summary>
        protected FrmAkceptacjaWniosku(bool akceptacja)
        {
            InitializeComponent();
            this.akceptacja = akceptacja;
            if (!akceptacja)
                btnOK.Text = "&Odrzuć";
            infraFormExtender1.ExtendForm();
        }

        public Kontraktor.Data.WnioskiODane DaneWprowadzoneWniosek { get; set; }

        private void FrmAkceptacjaWniosku_Load(object sender, EventArgs e)
        {
            var xml = new XmlDocument();
            // Stops LoadXml from resolving external DTDs or entities referenced by the request
            // XML.
            xml.XmlResolver = null;
            // This is outside any try block, so XML that is not well-formed throws from Load
            // itself.
            xml.LoadXml(DaneWprowadzoneWniosek.wniosekXML);
            ucDaneWniosku.UstawWniosek(xml);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string cs = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
                var wniosek = DaneWprowadzoneWniosek;
                if (akceptacja)
                {
                    // The export is keyed by the request's contract id and its own id, and it uses
                    // the current user.
                    XmlDocument dane = new CntrlZlecenia(cs).EksportujDaneKontraktuZAgencjiDoXML(Aplikacja.ZalogowanyUzytkownik, wniosek.idZlecenia, wniosek.id,
                        Konfiguracja.Konfiguracja.TrybDemo);
                    Kontraktor.Data.Instytucje pup = new CntrlInstytucje(cs).DajInstytucje(wniosek.idInstytucjaWnioskujaca);
                    // The XML is sent as UTF-8 bytes. The exchange mailbox is taken from the
                    // requesting institution's idWSerwisieWymiany.
                    var frm = new FrmEksportPliku
                    {
                        DaneWprowadzonePlik = Encoding.UTF8.GetBytes(dane.OuterXml),
                        DaneWprowadzoneRodzajPliku = "DaneKontraktuZAgen",
                        DaneWprowadzoneNazwaPliku = "Dane z agencji zatrudnienia",
                        DaneWprowadzoneOpisPliku = "Odpowiedź na wniosek o dane z " + wniosek.dataCzasSporzadzenia,
                        DaneWprowadzoneInstytucjaAdresat = pup,
                        DaneWprowadzoneIdSkrzynkiInstytucji = pup.idWSerwisieWymiany
                    };
                    // No DialogResult is set on this return, so this window stays open and the
                    // user can try the send again.
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                }
                // Reached directly when rejecting. When accepting, it is reached only after the
                // export dialog returns OK.
                new CntrlWnioskiODane(cs).ZaakceptujOdrzucWniosek(Aplikacja.ZalogowanyUzytkownik, wniosek, akceptacja);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Catches failures from the export, the institution lookup or the recording step.
                // The form stays open.
                OknaDialogowe.ErrorSzablon("Wystąpił błąd przy rozpatrywaniu wniosku o dane", "Błąd", ex);
            }
        }
    }
}
