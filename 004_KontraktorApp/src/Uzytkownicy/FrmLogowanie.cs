/*
 * Runs the login dialog's OK button. It validates the fields, refuses locked accounts, checks the
 * password and records a failed attempt in the audit. When the password is correct but expired, it
 * sends the user through FrmZmianaHasla and tries again with the new password. It ends with OK
 * only after it audits a successful login and publishes the user.
 */
using System;
using System.Windows.Forms;
using Infra.Formy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Uzytkownicy;

namespace Kontraktor.App.Uzytkownicy
{
    /// <summary>
    /// Logowanie do programu: OK tylko po udanym logowaniu, z ustawionym Aplikacja.ZalogowanyUzytkownik.
    /// </summary>
    public partial class FrmLogowanie : Form
    {
        /// <summary>
        /// Passed to both audit calls, so failed and successful logins are recorded under the same
        /// application name.
        /// </summary>
        private const string NazwaAplikacji = "Kontraktor";

        public FrmLogowanie()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!InfraFormExtender.Validate(this))
                return;

            // Only the login is trimmed. Spaces in the password are kept and count toward the
            // comparison.
            string login = itbLogin.Text.Trim();
            string haslo = itbHaslo.Text;
            string cs = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
            var cntrlUzytkownicy = new CntrlUzytkownicy(cs);
            var cntrlAudyt = new CntrlAudytOperacji(cs);

            // A value here means the account is locked until that time. The check runs before the
            // password check, so a locked account gets no password check and no failed-login audit
            // entry.
            DateTime? blokada = cntrlUzytkownicy.DajCzasBlokadyUzytkownika(login);
            if (blokada.HasValue)
            {
                MessageBox.Show("Konto użytkownika jest zablokowane do " + blokada.Value.ToString("g"), "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // On a wrong password, only the password box is cleared, so the login stays filled in
            // for the next try.
            if (!cntrlUzytkownicy.SprawdzHaslo(login, haslo, true))
            {
                cntrlAudyt.DopiszNieudaneLogowanie(login, NazwaAplikacji);
                MessageBox.Show("Niepoprawna nazwa użytkownika lub hasło", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                itbHaslo.Text = "";
                return;
            }

            var uzytkownik = cntrlUzytkownicy.DajUzytkownikaZWalidacjaHasla(login, haslo, ParametryZabezpieczen.PoziomPodwyzszony, Konfiguracja.Konfiguracja.TrybDemo);
            // hasło poprawne, ale nieważne - trzeba je zmienić
            if (uzytkownik == null && !cntrlUzytkownicy.CzyHasloUzytkownikaWazne(login))
            {
                var frm = new FrmZmianaHasla { Login = login, StareHaslo = haslo };
                // Cancelling the change dialog leaves the login dialog open with nobody logged in.
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                // Retries with the password that FrmZmianaHasla has already saved.
                uzytkownik = cntrlUzytkownicy.DajUzytkownikaZWalidacjaHasla(login, frm.DaneWprowadzone, ParametryZabezpieczen.PoziomPodwyzszony, Konfiguracja.Konfiguracja.TrybDemo);
            }
            // Returns without a message, and the dialog stays open.
            if (uzytkownik == null)
                return;

            cntrlAudyt.DopiszUdaneLogowanie(uzytkownik, NazwaAplikacji);
            Aplikacja.ZalogowanyUzytkownik = uzytkownik;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
