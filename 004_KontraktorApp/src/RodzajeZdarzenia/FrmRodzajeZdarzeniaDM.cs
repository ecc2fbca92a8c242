/*
 * A dialog for adding or editing one event type together with its detail rows. The caller uses
 * Dopisz or Modyfikuj, which put a single header row into the dataset `ds` and then block in
 * ShowDialog. The Shown handler fills the controls when an entity is being edited. It also locks
 * the settlement fields and the detail buttons where that applies. Detail rows are edited in a
 * child form that works on the same `ds`. OK builds an entity from the controls, hands `ds` and
 * the entity to the controller, and stores the entity in `ret`, which the blocked call then
 * returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infra.Standardy;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.RodzajeZdarzenia;
using System.Data;
using Kontraktor.Logika.Instytucje;
using Infra.Formy;
using Kontraktor.App.Konfiguracja;


namespace Kontraktor.App.RodzajeZdarzenia
{
    public partial class FrmRodzajeZdarzeniaDM : Form
    {
        /// <summary>
        /// The value handed back to the caller. It is set only after a successful save or
        /// modification and is null after Anuluj.
        /// </summary>
        private Kontraktor.Data.RodzajeZdarzenia ret;
        /// <summary>
        /// The entity under edit. It stays null in add mode, and the Shown handler uses that to
        /// decide whether to copy values into the controls.
        /// </summary>
        private Kontraktor.Data.RodzajeZdarzenia ent;
        /// <summary>
        /// Makes the OK handler choose ModyfikujRodzajeZdarzenia over ZapiszRodzajeZdarzenia.
        /// </summary>
        private bool modyfikacja=false;
        private CntrlRodzajeZdarzenia cntrl;

        public FrmRodzajeZdarzeniaDM(CntrlRodzajeZdarzenia cntrl)
        {
            InitializeComponent();
            this.cntrl = cntrl;
        }

        private void txtNazwa_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every nullable field read here through .Value must hold a value, or the copy fails
        /// before the dialog opens.
        /// </summary>
        public Kontraktor.Data.RodzajeZdarzenia Modyfikuj(Kontraktor.Data.RodzajeZdarzenia ent)
        {
            this.modyfikacja = true;
            this.ent = ent;
            DSRodzajeZdarzenia.RodzajeZdarzeniaRow nowyWiersz = ds.RodzajeZdarzenia.NewRodzajeZdarzeniaRow();
            nowyWiersz.ID = ent.iD;
            nowyWiersz.DotyczyRozliczenia = ent.dotyczyRozliczenia.Value;
            nowyWiersz.KoniecUdzialu = ent.koniecUdzialu.Value;
            nowyWiersz.KwotaRozlProc = ent.kwotaRozlProc.Value;
            nowyWiersz.KwotaRozlZl = ent.kwotaRozlZl.Value;
            nowyWiersz.Nazwa = ent.nazwa;
            nowyWiersz.Opis = ent.opis;
            nowyWiersz.WczytajTrenera = ent.wczytajTrenera.Value;
            nowyWiersz.WczytajMiejsce = ent.wczytajMiejsce.Value;
            nowyWiersz.WczytajGodzine = ent.wczytajGodzine.Value;
            ds.RodzajeZdarzenia.AddRodzajeZdarzeniaRow(nowyWiersz);
            // Fills `ds` with the detail rows for this id, so the grid, which is bound through
            // bdsDaneSzcz, shows them once the dialog opens.
            Kontraktor.Data.RodzajeZdarzeniaSzczegoly.DajWszystko(this.ds, ent.iD);
            ShowDialog();
            
            return this.ret;
        }
        /// <summary>
        /// In add mode `ent` stays null, so the controls keep their designer defaults. The OK
        /// handler reads back only the ID of this row.
        /// </summary>
        public Kontraktor.Data.RodzajeZdarzenia Dopisz()
        {
            DSRodzajeZdarzenia.RodzajeZdarzeniaRow nowyWiersz = ds.RodzajeZdarzenia.NewRodzajeZdarzeniaRow();
            nowyWiersz.ID = Guid.NewGuid().ToString();
            nowyWiersz.DotyczyRozliczenia = false;
            nowyWiersz.KoniecUdzialu = false;
            nowyWiersz.KwotaRozlProc = 0;
            nowyWiersz.KwotaRozlZl = 0;
            nowyWiersz.Nazwa = "";
            nowyWiersz.Opis = "";
            nowyWiersz.WczytajTrenera = true;
            nowyWiersz.WczytajMiejsce = true;
            nowyWiersz.WczytajGodzine = true;

            ds.RodzajeZdarzenia.AddRodzajeZdarzeniaRow(nowyWiersz);
            this.ShowDialog();
            return this.ret;
        }

        private void btnDopisz_Click(object sender, EventArgs e)
        {
            // The child form gets the same `ds`, so a row it adds lands directly in the table
            // behind the grid. A non-null result moves the grid's cursor to that row by ID.
            FrmRodzajeZdarzeniaSzcegolyDM frm = new FrmRodzajeZdarzeniaSzcegolyDM(ds);
            var odp = frm.Dopisz();
            if (odp != null)
            {
                dg._UstawNaWierszu("ID", odp.ID);
            }
        }

        private void chkRozl_CheckedChanged(object sender, EventArgs e)
        {
            
            // Unchecking only disables the group and keeps the amounts. Checking it resets both
            // amounts to 0.
            pnlRozliczenie.Enabled = this.chkRozl.Checked;
            if (pnlRozliczenie.Enabled)
            {
                nudKwotaProc.Enabled = true;
                nudKwotaProc.Value = 0;
                nudKwotaZl.Enabled = true;
                nudKwotaZl.Value = 0;
                
            }
        }

        private void dg_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // The grid has 2 fixed header rows, so only data rows are relabelled. Codes other than
            // T, L and D are shown unchanged.
            if ((e.Row >= dg.Rows.Fixed) && (e.Col == dg.Cols["TypDanych"].Index))
            {
                switch (e.Text)
                {
                    case "T": { e.Text = "T - Tekst"; break; }
                    case "L": { e.Text = "L - Logiczne (Tak/Nie)"; break; }
                    case "D": { e.Text = "D - Data"; break; }
                }
            }
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            
            // Current is null when the detail list is empty.
            if (bdsDaneSzcz.Current == null)
            {return; }
            var daneSzcz = (DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow)((DataRowView)this.bdsDaneSzcz.Current).Row;
            if (daneSzcz != null)
            {
                FrmRodzajeZdarzeniaSzcegolyDM frm = new FrmRodzajeZdarzeniaSzcegolyDM(ds);
                var odp  =frm.Modyfikuj(daneSzcz);
                if (odp != null)
                {
                    dg._UstawNaWierszu("ID", odp.ID);
                }
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
         
            if (bdsDaneSzcz.Current == null)
            { return;}
            var daneSzcz = (DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow)((DataRowView)this.bdsDaneSzcz.Current).Row;
            if (daneSzcz != null)
            {
                if (OknaDialogowe.Usunac(this) == DialogResult.Yes)
                {
                    // The row is removed from `ds` only. Nothing is written here, and the change
                    // travels with `ds` when OK passes it to the controller.
                    ds.RodzajeZdarzeniaSzczegoly.RemoveRodzajeZdarzeniaSzczegolyRow(daneSzcz);  
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Validation covers the custom checks on both amount fields. On failure the dialog
            // stays open.
            if (!InfraFormExtender.Validate(this))
            { return; }

            // Index 0 is the header row added by Dopisz or Modyfikuj, and it supplies the ID for
            // the entity.
            var nowyWiersz = ds.RodzajeZdarzenia[0];
            Kontraktor.Data.RodzajeZdarzenia ent = new Kontraktor.Data.RodzajeZdarzenia(nowyWiersz.ID, txtNazwa.Text, txtOpis.Text, chkRozl.Checked, (decimal)nudKwotaProc.Value, (decimal)nudKwotaZl.Value, chkKoniec.Checked, chkWczytajTrenera.Checked, chkWczytajMiejsce.Checked, chkWczytajGodzine.Checked);
            if (modyfikacja == false)
            {
                try
                {
                    // Only a new event type is saved together with the application's selected
                    // order. If saving throws, the dialog stays open and `ret` keeps its value.
                    cntrl.ZapiszRodzajeZdarzenia(this.ds, ent, Aplikacja.WybraneZlecenie);
                    this.ret = ent;
                    Close();
                }
                catch (Exception ex)
                {
                    OknaDialogowe.DodawanieNiePowiodloSie(this, ex);
                }
            }
            else
            {
                try
                {
                    cntrl.ModyfikujRodzajeZdarzenia(this.ds, ent);
                    ret = ent;
                    Close();
                }
                catch (Exception ex)
                {
                    OknaDialogowe.ModyfikacjaNiePowiodlaSie(this, ex);
                }
            }
        }
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.ret = null;
            Close();
        }

        /// <summary>
        /// Example: 15 % with 0 zł passes, 120 % fails the range check, and 15 % with 200 zł fails
        /// the second check.
        /// </summary>
        private void nudKwotaProc__CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if ((decimal)nudKwotaProc.Value < 0 || (decimal)nudKwotaProc.Value > 100)
            {
                e.CriticalError = true;
                e.ErrorMessage = "Wartość musi być z zakresu 0-100";
                return;
            }
            // Both validators carry this mutual-exclusion check, so the error shows whichever
            // field is validated.
            if ((decimal)nudKwotaProc.Value > 0 && (decimal)nudKwotaZl.Value > 0)
            {
                e.CriticalError = true;
                e.ErrorMessage = "Nie można wprowadzić jednocześnie wartości % i zł";
            }
        }

        private void nudKwotaZl__CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if ((decimal)nudKwotaZl.Value < 0)
            {
                e.CriticalError = true;
                e.ErrorMessage = "Wartość musi być większa bądź równa 0";
                return;
            }
            if ((decimal)nudKwotaProc.Value > 0 && (decimal)nudKwotaZl.Value > 0)
            {
                e.CriticalError = true;
                e.ErrorMessage = "Nie można wprowadzić jednocześnie wartości % i zł";
            }
        }

        private void FrmRodzajeZdarzeniaDM_Shown(object sender, EventArgs e)
        {
            // Reads the organisation's own institution through a new controller built from the
            // current configuration's connection string.
            CntrlInstytucje cntrlInst = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var wlasna = cntrlInst.DajInstytucjeWlasna();
            // The settlement inputs are locked unless the institution's own type is a labour
            // office (PUP).
            if (wlasna != null && wlasna.rodzaj.Value != Kontraktor.Data.Ulotne.RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
            {
                // Disabling the checkbox keeps the user from reopening the settlement group.
                chkRozl.Enabled = false;
                nudKwotaProc.Enabled = false;
                nudKwotaZl.Enabled = false;
            }

            if (ent != null)
            {
                txtNazwa.Text = ent.nazwa;
                txtOpis.Text = ent.opis;
                this.chkKoniec.Checked = ent.koniecUdzialu.Value;
                // Checked is set before the amounts because checking it resets both amounts to 0.
                // With the order reversed, the loaded amounts would be overwritten.
                this.chkRozl.Checked = ent.dotyczyRozliczenia.Value;
                this.nudKwotaProc.Value = ent.kwotaRozlProc.Value;
                this.nudKwotaZl.Value = ent.kwotaRozlZl.Value;

                this.chkWczytajTrenera.Checked = ent.wczytajTrenera.Value;
                this.chkWczytajMiejsce.Checked = ent.wczytajMiejsce.Value;
                this.chkWczytajGodzine.Checked = ent.wczytajGodzine.Value;

                // When this event type is already in use, adding, changing and deleting detail
                // rows is blocked.
                if (Kontraktor.Data.RodzajeZdarzenia.CzyRodzajZdarzeniaWykorzystany(ent.iD))
                {
                    btnDopisz.Enabled = false;
                    btnUsun.Enabled = false;
                    btnZmien.Enabled = false;
                }
            }
        }
    }
}
