using System;
using System.Windows.Forms;
using Kontraktor.Data.Ulotne;

namespace Kontraktor.App.WymianaDanych
{
    /// <summary>
    /// Shows what a data-exchange file holds (sender, addressee, document) before it is imported;
    /// OK means "import it".
    /// </summary>
    public partial class FrmMetadanePliku : Form
    {
        public FrmMetadanePliku()
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
        }

        public MetadaneZPlikuWymiany DaneWprowadzone { get; set; }

        private void FrmMetadanePliku_Load(object sender, EventArgs e)
        {
            txtNadawca.Text = DaneWprowadzone.NazwaInstytucjiNadawcy + " (" + DaneWprowadzone.IdInstytucjiNadawcy + ")";
            txtAdresNadawcy.Text = DaneWprowadzone.AdresInstytucjiNadawcy;
            txtAdresat.Text = DaneWprowadzone.NazwaInstytucjiAdresata + " (" + DaneWprowadzone.IdInstytucjiAdresata + ")";
            txtDokument.Text = DaneWprowadzone.NazwaDokumentu;
            // The request files carry no file time (DataCzasPliku stays default): the box stays empty.
            txtDataPliku.Text = DaneWprowadzone.DataCzasPliku == default(DateTime) ? "" : DaneWprowadzone.DataCzasPliku.ToString("g");
            txtInformacje.Text = DaneWprowadzone.InformacjeDodatkowe;
        }
    }
}
