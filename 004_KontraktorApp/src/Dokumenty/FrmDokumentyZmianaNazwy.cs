using System;
using System.Windows.Forms;
using Infra.Formy;

namespace Kontraktor.App.Dokumenty
{
    /// <summary>
    /// Zmiana opisu (nazwy) dokumentu: DaneWprowadzone podaje się przed pokazaniem i odczytuje po OK.
    /// </summary>
    public partial class FrmDokumentyZmianaNazwy : Form
    {
        public FrmDokumentyZmianaNazwy()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        public string DaneWprowadzone
        {
            get { return txtOpis.Text; }
            set { txtOpis.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (InfraFormExtender.Validate(this))
                DialogResult = DialogResult.OK;
        }
    }
}
