/*
 * Dialog that loads the current settings, shows their connection string for editing and, on a
 * validated OK, writes the trimmed text back into DaneWprowadzone.
 */
using System;
using System.Windows.Forms;
using Infra.Formy;

namespace Kontraktor.App.Konfiguracja
{
    /// <summary>
    /// Edycja połączenia z bazą danych; po OK DaneWprowadzone to ustawienia do zapisania.
    /// </summary>
    public partial class FrmKonfiguracja : Form
    {
        public FrmKonfiguracja()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
            DaneWprowadzone = MenedzerKonfiguracji.DajAktualneUstawienia();
            itbConnectionString.Text = DaneWprowadzone.ConnectionString;
        }

        public Konfiguracja DaneWprowadzone { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If validation fails, the dialog stays open and DaneWprowadzone is left unchanged.
            if (InfraFormExtender.Validate(this))
            {
                // Trim strips surrounding whitespace, so "  abc  " is stored as "abc".
                DaneWprowadzone.ConnectionString = itbConnectionString.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
