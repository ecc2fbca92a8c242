/*
 * Dialog that builds an unsaved document record for one event: the chosen file's name and bytes,
 * the typed description and the event's keys. The event comes in through the constructor, and the
 * path comes from the open-file dialog into a read-only box. The record appears in DaneWprowadzone
 * only after validation and the file read both succeed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infra.Formy;

namespace Kontraktor.App.Dokumenty
{
    /// <summary>
    /// Dołączenie pliku do zdarzenia osoby: plik wybrany w oknie otwierania i jego opis. Po OK
    /// DaneWprowadzone trzyma dokument do zapisu (id, skrót i czas uzupełnia CntrlDokumenty.DodajDokument).
    /// </summary>
    public partial class FrmDokumentyZdarzeniaDM : Form
    {
        private readonly Data.Zdarzenia zdarzenie;

        public FrmDokumentyZdarzeniaDM(Data.Zdarzenia zdarzenie)
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
            this.zdarzenie = zdarzenie;
        }

        public Data.Dokumenty DaneWprowadzone { get; private set; }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            if (dlgOtworzPlik.ShowDialog(this) == DialogResult.OK)
                txtPlik.Text = dlgOtworzPlik.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Stops when InfraFormExtender validation fails; both text boxes are marked as
            // required fields.
            if (!InfraFormExtender.Validate(this))
                return;
            try
            {
                // The property is assigned only after ReadAllBytes completes, so a failed read
                // leaves DaneWprowadzone unchanged and the dialog open.
                DaneWprowadzone = new Data.Dokumenty
                {
                    idZdarzenia = zdarzenie.iD,
                    idOsobyZdarzenia = zdarzenie.iDOsoby,
                    numKolZdarzenia = zdarzenie.numKol,
                    opis = txtOpis.Text,
                    nazwaPliku = Path.GetFileName(txtPlik.Text),
                    plik = File.ReadAllBytes(txtPlik.Text)
                };
                DialogResult = DialogResult.OK;
            }
            catch (Exception wyjatek)
            {
                Infra.Standardy.OknaDialogowe.ErrorSzablon("Nie udało się odczytać pliku.", "Błąd", wyjatek);
            }
        }
    }
}
