/*
 * Changes an expired password during login. The caller sets Login and StareHaslo before showing
 * the dialog. OK checks that the two entries match, then the complexity rule, and only then calls
 * ZmienHaslo. The first failing check shows its message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Infra.Formy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Logika.Uzytkownicy;

namespace Kontraktor.App.Uzytkownicy
{
    /// <summary>
    /// Zmiana nieważnego hasła przy logowaniu; DaneWprowadzone to nowe, już zapisane hasło.
    /// </summary>
    public partial class FrmZmianaHasla : Form
    {
        public FrmZmianaHasla()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        /// <summary>
        /// Both Login and StareHaslo must be set before ShowDialog, because ZmienHaslo receives
        /// them unchanged.
        /// </summary>
        public string Login { get; set; }
        public string StareHaslo { get; set; }
        public string DaneWprowadzone { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!InfraFormExtender.Validate(this))
                return;

            var cntrlUzytkownicy = new CntrlUzytkownicy(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            string komunikat = null;
            // The checks are chained with else-if, so ZmienHaslo is reached only after the match
            // and complexity checks pass. Bad input never reaches the stored password.
            if (itbNoweHaslo.Text != itbPowtorzHaslo.Text)
                komunikat = "Powtórzone hasło różni się od nowego hasła";
            else if (!cntrlUzytkownicy.SprawdzZlozonoscHasla(itbNoweHaslo.Text))
                komunikat = "Nowe hasło nie spełnia wymagań: co najmniej 8 znaków, małe i wielkie litery oraz cyfra lub symbol specjalny";
            else if (!cntrlUzytkownicy.ZmienHaslo(Login, StareHaslo, itbNoweHaslo.Text))
                komunikat = "Nie udało się zmienić hasła";
            if (komunikat != null)
            {
                MessageBox.Show(komunikat, "Zmiana hasła", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Assigned only after ZmienHaslo succeeds. The caller reads it after OK as the
            // password now in force.
            DaneWprowadzone = itbNoweHaslo.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
