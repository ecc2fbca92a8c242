/*
 * Dialog for adding or editing an event-kind template together with its detail rows. The caller
 * invokes Dopisz or Modyfikuj. Each seeds exactly one header row in the dataset ds and then shows
 * the form modally; in edit mode the Shown handler also copies the entity into the controls. While
 * the dialog is open, detail rows are added, changed or removed in ds through child dialogs. OK
 * validates the form, builds an entity from the controls plus the header row's ID, and passes ds
 * and the entity to the controller. On success it stores the entity in ret, which the entry method
 * returns once the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Kontraktor.App.RodzajeZdarzeniaWzorce
{
    public partial class FrmRodzajeZdarzeniaWzorceDM : Form
    {
        /// <summary>
        /// Result handed back by Modyfikuj and Dopisz. It is set only after a successful controller
        /// call in button2_Click; cancelling sets it to null.
        /// </summary>
        private Kontraktor.Data.RodzajeZdarzeniaWzorce ret;
        /// <summary>
        /// Entity being edited. Only Modyfikuj sets it, so it stays null in add mode, and
        /// FrmRodzajeZdarzeniaDM_Shown relies on that to skip filling the controls.
        /// </summary>
        private Kontraktor.Data.RodzajeZdarzeniaWzorce ent;
        /// <summary>
        /// On OK, this chooses ZapiszRodzajeZdarzeniaWzorce (false, add) or
        /// ModyfikujRodzajeZdarzeniaWzorce (true, edit).
        /// </summary>
        private bool modyfikacja = false;
        private Kontraktor.Logika.RodzajeZdarzeniaWzorce.CntrlRodzajeZdarzeniaWzorce cntrl;

        public FrmRodzajeZdarzeniaWzorceDM(Kontraktor.Logika.RodzajeZdarzeniaWzorce.CntrlRodzajeZdarzeniaWzorce cntrl)
        {
            InitializeComponent();
            this.cntrl = cntrl;
        }

        private void txtNazwa_TextChanged(object sender, EventArgs e)
        {

        }

        public Kontraktor.Data.RodzajeZdarzeniaWzorce Modyfikuj(Kontraktor.Data.RodzajeZdarzeniaWzorce ent)
        {
            modyfikacja = true;
            this.ent = ent;

            Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaWzorceRow r = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            r.ID = ent.iD;
            r.DotyczyRozliczenia = ent.dotyczyRozliczenia.Value;
            r.KoniecUdzialu = ent.koniecUdzialu.Value;
            r.KwotaRozlProc = ent.kwotaRozlProc.Value;
            r.KwotaRozlZl = ent.kwotaRozlZl.Value;
            r.Nazwa = ent.nazwa;
            r.Opis = ent.opis;
            r.WczytajMiejsce = ent.wczytajMiejsce.Value;
            r.WczytajTrenera = ent.wczytajTrenera.Value;
            r.WczytajGodzine = ent.wczytajGodzine.Value;

            // The header row must exist before OK is pressed, because button2_Click reads
            // ds.RodzajeZdarzeniaWzorce[0] to get the ID.
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(r);

            // Loads the template's detail rows into ds. The grid is bound through bdsDaneSzcz to
            // that table, so it shows them.
            Kontraktor.Data.RodzajeZdarzeniaSzczegolyWzorce.DajWszystko(ds, ent.iD);

            // Blocks until the form closes; the method then returns whatever button2_Click or
            // btnAnuluj_Click left in ret.
            this.ShowDialog();

            return ret;
        }

        /// <summary>
        /// Add mode creates a header row with a fresh GUID string as its ID and loads no detail
        /// rows. Because ent stays null, the controls keep their designer defaults, which match the
        /// row here: the three Wczytaj boxes checked and both amounts at 0.
        /// </summary>
        public Kontraktor.Data.RodzajeZdarzeniaWzorce Dopisz()
        {
            Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaWzorceRow r = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            r.ID = System.Guid.NewGuid().ToString();
            r.DotyczyRozliczenia = false;
            r.KoniecUdzialu = false;
            r.KwotaRozlProc = 0;
            r.KwotaRozlZl = 0;
            r.Nazwa = "";
            r.Opis = "";
     
            r.WczytajTrenera = true;
            r.WczytajMiejsce = true;
            r.WczytajGodzine = true;

            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(r);
            this.ShowDialog();

            return ret;
        }
        

        private void btnDopisz_Click(object sender, EventArgs e)
        {
            // The child dialog receives the same ds, so rows it adds appear in the bound grid. A
            // non-null result moves the grid to the new row by its ID.
            FrmRodzajeZdarzeniaSzcegolyWzorceDM f = new FrmRodzajeZdarzeniaSzcegolyWzorceDM(ds);
            Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow r = f.Dopisz();

            if (r != null)
            {
                dg._UstawNaWierszu("ID", r.ID);
            }
        }

     
        /// <summary>
        /// Checking the box enables the settlement group and resets both amounts to 0. Unchecking
        /// disables the group but leaves the amounts unchanged.
        /// </summary>
        private void chkRozl_CheckedChanged(object sender, EventArgs e)
        {
            pnlRozliczenie.Enabled = chkRozl.Checked;

            if (pnlRozliczenie.Enabled)
            {
                nudKwotaProc.Enabled = true;
                nudKwotaProc.Value = 0;

                nudKwotaZl.Enabled = true;
                nudKwotaZl.Value = 0;
            }
        }

        /// <summary>
        /// Display-only translation of the TypDanych codes in data rows below the fixed header
        /// rows. For example, a stored "D" is drawn as "D - Data"; the stored value is not changed,
        /// and unknown codes are drawn as they are.
        /// </summary>
        private void dg_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            if (e.Row >= dg.Rows.Fixed)
            {
                if (e.Col == dg.Cols["TypDanych"].Index)
                {
                    switch (e.Text)
                    {
                        case "T":
                            e.Text = "T - Tekst";
                            break;
                        case "L":
                            e.Text = "L - Logiczne (Tak/Nie)";
                            break;
                        case "D":
                            e.Text = "D - Data";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows.
            if (bdsDaneSzcz.Current == null)
                return;

            Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow ent = ((Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow)((System.Data.DataRowView)bdsDaneSzcz.Current).Row);
            if (ent != null)
            {
                // The child dialog edits the selected row inside the shared ds; nothing is
                // persisted until OK on this form.
                FrmRodzajeZdarzeniaSzcegolyWzorceDM form = new FrmRodzajeZdarzeniaSzcegolyWzorceDM(ds);
                Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow r = form.Modyfikuj(ent);
                if (r != null)
                {
                    dg._UstawNaWierszu("ID", r.ID);
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (bdsDaneSzcz.Current == null)
                return;
            Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow ent = ((Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow)((System.Data.DataRowView)bdsDaneSzcz.Current).Row);

            // Removal happens only in ds after the user confirms with Yes; the controller receives
            // the resulting dataset on OK.
            if (ent != null && Infra.Standardy.OknaDialogowe.Usunac(this) == DialogResult.Yes)
            {
                ds.RodzajeZdarzeniaSzczegolyWzorce.RemoveRodzajeZdarzeniaSzczegolyWzorceRow(ent);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Returns early if validation fails, leaving the dialog open and ret unchanged.
            if (!Infra.Formy.InfraFormExtender.Validate(this))
                return;

            // The ID comes from the header row seeded by Dopisz or Modyfikuj; every other value is
            // read from the controls.
            Kontraktor.Logika.RodzajeZdarzeniaWzorce.DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaWzorceRow row = ds.RodzajeZdarzeniaWzorce[0];

            Kontraktor.Data.RodzajeZdarzeniaWzorce rodzajZdarzenia = new Kontraktor.Data.RodzajeZdarzeniaWzorce
             (
               row.ID
              , txtNazwa.Text
              , txtOpis.Text
              , chkRozl.Checked
              , (decimal)nudKwotaProc.Value
              , (decimal)nudKwotaZl.Value
              , chkKoniec.Checked
              , chkWczytajTrenera.Checked
              , chkWczytajMiejsce.Checked
              , chkWczytajGodzine.Checked
             );

            // If the controller call throws, the error dialog is shown and the form stays open, so
            // the user can correct the input and retry, or cancel.
            if (!modyfikacja)
            {
                try
                {
                    cntrl.ZapiszRodzajeZdarzeniaWzorce(ds, rodzajZdarzenia);
                    ret = rodzajZdarzenia;
                    this.Close();
                }
                catch (Exception ex)
                {
                    Infra.Standardy.OknaDialogowe.DodawanieNiePowiodloSie(this, ex);
                }
            }
            else
            {
                try
                {
                    cntrl.ModyfikujRodzajeZdarzeniaWzorce(ds, rodzajZdarzenia);
                    ret = rodzajZdarzenia;
                    this.Close();
                }
                catch (Exception ex)
                {
                    Infra.Standardy.OknaDialogowe.ModyfikacjaNiePowiodlaSie(this, ex);
                }
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Also reached through Esc, because btnAnuluj is the form's CancelButton; the caller
            // then receives null.
            ret = null;
            this.Close();
        }

        private void nudKwotaProc__CustomValidation(object sender, Infra.Formy.CustomValidationEventArgs e)
        {
            // The range is inclusive: 0 and 100 pass, while 101 or -1 fail.
            if ((decimal)nudKwotaProc.Value < 0 || (decimal)nudKwotaProc.Value > 100)
            {
                e.CriticalError = true;
                e.ErrorMessage = "Wartość musi być z zakresu 0-100";
            }
        }

        private void nudKwotaZl__CustomValidation(object sender, Infra.Formy.CustomValidationEventArgs e)
        {
            // Zero is accepted; only negative amounts fail.
            if ((decimal)nudKwotaZl.Value < 0)
            {
                e.CriticalError = true;
                e.ErrorMessage = "Wartość musi być większa bądź równa 0";
            }
        }

        private void FrmRodzajeZdarzeniaDM_Shown(object sender, EventArgs e)
        {
            // Runs in edit mode only.
            if (ent != null)
            {
                txtNazwa.Text = ent.nazwa;
                txtOpis.Text = ent.opis;
                chkKoniec.Checked = ent.koniecUdzialu.Value;
                // This assignment fires chkRozl_CheckedChanged, which resets both amounts to 0.
                // The two amount lines below must therefore come after it, or the loaded amounts
                // would be overwritten.
                chkRozl.Checked = ent.dotyczyRozliczenia.Value;
                nudKwotaProc.Value = ent.kwotaRozlProc.Value;
                nudKwotaZl.Value = ent.kwotaRozlZl.Value;
                chkWczytajTrenera.Checked = ent.wczytajTrenera.Value;
                chkWczytajMiejsce.Checked = ent.wczytajMiejsce.Value;
                chkWczytajGodzine.Checked = ent.wczytajGodzine.Value;  

                // When the template is already in use, the detail-row buttons are disabled so its
                // detail rows cannot change. The header fields remain editable.
                if (Kontraktor.Data.RodzajeZdarzeniaWzorce.CzyRodzajZdarzeniaWzorceWykorzystany(ent.iD))
                {
                    btnDopisz.Enabled = false;
                    btnUsun.Enabled = false;
                    btnZmien.Enabled = false;
                }
            }
        }
    }
}
