/*
 * Registers a new event for a person or a group, or edits an existing one. The constructor loads
 * groups, persons, event kinds and hint lists into `ds` through `cntrl`. `Modyfikacja` switches
 * the form to edit mode and must be called before the form is shown, because the `Shown` handler
 * reads `zdarzenie` and `seria` to fill and lock the controls. Choosing an event kind loads its
 * detail rows, which the grid edits through hidden checkbox, date and text editors chosen by
 * `TypDanych`. OK validates and then updates or saves through `cntrl`, while `FormClosing` offers
 * to save unless OK or Cancel has already decided the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Zdarzenia;
using Infra.Formy;
using Infra.Standardy;
using Kontraktor.Data;

namespace Kontraktor.App.Zdarzenia
{
    public partial class FrmRejestracjaZdarzen : Form
    {
        /// <summary>
        /// All data loads and saves go through this controller, built from the current settings'
        /// connection string; it fills the `ds` tables that the binding sources expose to the
        /// combos and grids.
        /// </summary>
        private CntrlZdarzenia cntrl;
        /// <summary>
        /// Null means the form adds a new event; once set by `Modyfikacja` the form edits it, and
        /// visibility, detail values, the `Shown` setup and OK all branch on it.
        /// </summary>
        private Data.Zdarzenia zdarzenie;

        /// <summary>
        /// The selected order id; used to load groups and persons and stamped on new events.
        /// </summary>
        string idZlecenia = "";
        /// <summary>
        /// Person id to preselect; the `Shown` handler applies it only when it is neither null nor
        /// empty.
        /// </summary>
        string osoba = "";

        public FrmRejestracjaZdarzen(string osoba)
        {
            InitializeComponent();
            idZlecenia = Aplikacja.WybraneZlecenie;
            this.osoba = osoba;
            cntrl = new CntrlZdarzenia(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            // Must run after `InitializeComponent`, because `ds` and the binding sources bound to
            // the combos are created there.
            cntrl.GetGrupy(ds, idZlecenia);
            cntrl.GetOsoby(ds, idZlecenia);

            cntrl.GetRodzaje(ds, Aplikacja.WybraneZlecenie);
            cntrl.GetPodpowiedzi(ds);
            // Hint texts are copied into arrays because `AutoCompleteCustomSource.AddRange` takes
            // a `string[]`; an empty hint table just adds nothing.
            var miejsca = new string[ds.Miejsca.Rows.Count];
            var trenerzy = new string[ds.Trenerzy.Rows.Count];
            for (int i = 0; i < ds.Miejsca.Rows.Count; i++)
            {
                miejsca[i] = ds.Miejsca[i].Text;
            }
            for (int i = 0; i < ds.Trenerzy.Rows.Count; i++)
            {
                trenerzy[i] = ds.Trenerzy[i].Text;
            }
            txtMiejsce.AutoCompleteCustomSource.AddRange(miejsca);
            txtTrener.AutoCompleteCustomSource.AddRange(trenerzy);
            idZlecenia = Aplikacja.WybraneZlecenie;
            infraFormExtender1.ExtendForm();
        }

        /// <summary>
        /// Call before showing the form. `seria` true means a series is being edited, so the date
        /// panel is hidden and the date is not written back on OK.
        /// </summary>
        public void Modyfikacja(Data.Zdarzenia zdarzenie, bool seria)
        {
            this.zdarzenie = zdarzenie;
            this.seria = seria;
        }

        /// <summary>
        /// Pokazuje lub ukrywa pola trener, miejsce, godzina w zalezności od wybranego rodzaju zdarzenia
        /// </summary>
        private void PokazUkryjPolaDoWczytaniaDanych()
        {
            // Each field group is visible by default. It is hidden only when the kind says not to
            // read it and the edited event holds no value for it. For example, a kind with
            // `wczytajTrenera` false still shows the trainer field while editing an event whose
            // `trener` is set.
            bool pokazTrenera = true;
            bool pokazMiejsce = true;
            bool pokazGodzine = true;
            // The `as string` cast yields null when nothing is selected, so every field stays
            // visible then.
            var iDRodzZdarz = cmbRodzaj.SelectedValue as string;
            if (iDRodzZdarz != null)
            {
                Data.RodzajeZdarzenia rodzZdarz;
                rodzZdarz = Data.RodzajeZdarzenia.DajObiekt(iDRodzZdarz);
                if (rodzZdarz != null)
                {
                    if (!rodzZdarz.wczytajTrenera.Value && (zdarzenie == null || string.IsNullOrEmpty(zdarzenie.trener)))
                        pokazTrenera = false;
                    if (!rodzZdarz.wczytajMiejsce.Value && (zdarzenie == null || string.IsNullOrEmpty(zdarzenie.miejsce)))
                        pokazMiejsce = false;
                    // Hours are hidden only when both `godzinaOd` and `godzinaDo` are empty on the
                    // edited event.
                    if (!rodzZdarz.wczytajGodzine.Value && (zdarzenie == null || (!zdarzenie.godzinaOd.HasValue && !zdarzenie.godzinaDo.HasValue)))
                        pokazGodzine = false;
                }
            }
            lblTrener.Visible = pokazTrenera;
            txtTrener.Visible = pokazTrenera;
            lblGodzinaOd.Visible = pokazGodzine;
            dtpCzasOd.Visible = pokazGodzine;
            lblGodzinaDo.Visible = pokazGodzine;
            dtpCzasDo.Visible = pokazGodzine;
            lblMiejsce.Visible = pokazMiejsce;
            txtMiejsce.Visible = pokazMiejsce;
        }

        /// <summary>
        /// When the search dialog returns no person, the current selection is left unchanged.
        /// </summary>
        private void cmbOsoby_BtnSzukajClick(object sender, EventArgs e)
        {
            Osoby.FrmOsobySzukaj frm = new Osoby.FrmOsobySzukaj();
            Data.Osoby result = frm.Szukaj(this);
            if (result != null)
            {
                cmbOsoby.SelectedValue = result.id;
            }
        }

        /// <summary>
        /// Acts only on the newly checked button. The person choice is cleared, and its required
        /// flag and errors are removed, so validation does not flag a disabled combo.
        /// </summary>
        private void rdbGrupa_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGrupa.Checked)
            {
                cmbGrupy.Enabled = true;
                cmbGrupy._Wymagane = true;
                cmbOsoby.SelectedIndex = -1;
                cmbOsoby.Enabled = false;
                cmbOsoby._Wymagane = false;
                cmbOsoby._ClearErrors();
            }
        }

        private void rdbOsoba_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOsoba.Checked)
            {
                cmbOsoby.Enabled = true;
                cmbOsoby._Wymagane = true;
                cmbGrupy.SelectedIndex = -1;
                cmbGrupy.Enabled = false;
                cmbGrupy._Wymagane = false;
                cmbGrupy._ClearErrors();
            }
        }

        /// <summary>
        /// Groups are reloaded before selecting, so a group added from the search dialog is present
        /// in `ds` and can be matched by id.
        /// </summary>
        private void cmbGrupy_BtnSzukajClick(object sender, EventArgs e)
        {
            Grupy.FrmGrupyS frm = new Grupy.FrmGrupyS();
            Data.Grupy result = frm.Szukaj(this);
            if (result != null)
            {
                cntrl.GetGrupy(ds, idZlecenia);
                cmbGrupy.SelectedValue = result.iD;
            }
        }

        /// <summary>
        /// Kinds are reloaded for the same reason, so the returned kind can be selected by id.
        /// </summary>
        private void cmbRodzaj_BtnSzukajClick(object sender, EventArgs e)
        {
            RodzajeZdarzenia.FrmRodzajeZdarzenia frm = new RodzajeZdarzenia.FrmRodzajeZdarzenia();
            Data.RodzajeZdarzenia result = frm.Szukaj(this);
            if (result != null)
            {
                cntrl.GetRodzaje(ds, Aplikacja.WybraneZlecenie);
                cmbRodzaj.SelectedValue = result.iD;
            }
        }

        /// <summary>
        /// Switching back to a single date empties the `Daty` table, so dates already typed in the
        /// grid are lost.
        /// </summary>
        private void rdpJednokrotne_CheckedChanged(object sender, EventArgs e)
        {
            if (rdpJednokrotne.Checked)
            {
                dtpDataZdarzenia.Enabled = true;
                dtpDataZdarzenia._Wymagane = true;
                ds.Daty.Clear();
                dgDaty.Enabled = false;
            }
        }

        /// <summary>
        /// For repeated events the single date is blanked and made optional, and the dates grid
        /// becomes the source; OK refuses to save while that grid has no rows.
        /// </summary>
        private void rdpWielokrotne_CheckedChanged(object sender, EventArgs e)
        {
            if (rdpWielokrotne.Checked)
            {
                dtpDataZdarzenia.Text = "";
                dtpDataZdarzenia.Enabled = false;
                dtpDataZdarzenia._Wymagane = false;
                dgDaty.Enabled = true;
            }
        }

        private void cmbRodzaj_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reloads the detail rows for the chosen kind. When editing, each row's `Wartosc` is
            // then overwritten with the value stored for this event. Rows whose lookup throws keep
            // what was loaded, because the empty catch skips them.
            cntrl.GetRodzajeSzczegoly(ds, cmbRodzaj.SelectedValue.ToString());
            if (zdarzenie != null)
            {
                foreach (DSRejestracjaZdarzen.RodzajeZdarzeniaSzczegolyRow zdarzenieRodzajeSzczegoly in ds.RodzajeZdarzeniaSzczegoly.Rows)
                {
                    try
                    {
                        var wartosc = ZdarzeniaWartosci.DajObiekt(zdarzenie.iD, zdarzenie.iDOsoby, zdarzenie.numKol, zdarzenie.iDRodzZdarz, zdarzenieRodzajeSzczegoly.ID);
                        zdarzenieRodzajeSzczegoly.Wartosc = wartosc.wartosc;
                    }
                    catch
                    {
                    }
                }
            }
            // Visibility depends on the kind, so it is recomputed on every change.
            PokazUkryjPolaDoWczytaniaDanych();
        }

        /// <summary>
        /// Copies the value from the editor picked in `BeforeEdit` back into the current row as
        /// text. `L` stores `True`/`False`, `D` stores a culture-dependent short date (blank if
        /// reading fails), and `T` stores the raw text. Other types are left untouched.
        /// </summary>
        private void dgSzczegoly_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            var dr = (DSRejestracjaZdarzen.RodzajeZdarzeniaSzczegolyRow)((DataRowView)bdsSzczegoly.Current).Row;
            switch (dr.TypDanych)
            {
                case "L":
                    dr.Wartosc = chkEdit.Checked.ToString();
                    break;
                case "D":
                    try
                    {
                        dr.Wartosc = dtpEdit.Value.ToShortDateString();
                    }
                    catch
                    {
                        dr.Wartosc = "";
                    }
                    break;
                case "T":
                    dr.Wartosc = txtEdit.Text;
                    break;
            }
        }

        /// <summary>
        /// The row is taken from the binding source's current position rather than from `e.Row`.
        /// The `Wartosc` column's editor is swapped to match the row's type and preloaded; on a
        /// parse failure the editor keeps whatever value it had before.
        /// </summary>
        private void dgSzczegoly_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            var dr = (DSRejestracjaZdarzen.RodzajeZdarzeniaSzczegolyRow)((DataRowView)bdsSzczegoly.Current).Row;
            switch (dr.TypDanych)
            {
                case "L":
                    dgSzczegoly.Cols["Wartosc"].Editor = chkEdit;
                    try
                    {
                        chkEdit.Checked = bool.Parse(dr.Wartosc);
                        // The checkbox must stay captionless; `chkEdit_TextChanged` also blanks
                        // any text put into it.
                        chkEdit.Text = "";
                    }
                    catch
                    {
                    }
                    break;
                case "D":
                    dgSzczegoly.Cols["Wartosc"].Editor = dtpEdit;
                    try
                    {
                        dtpEdit.Value = DateTime.Parse(dr.Wartosc);
                    }
                    catch
                    {
                    }
                    break;
                case "T":
                    dgSzczegoly.Cols["Wartosc"].Editor = txtEdit;
                    txtEdit.Text = dr.Wartosc;
                    break;
            }
        }

        /// <summary>
        /// Cosmetic only: `L` cells that are exactly `True` or `False` are drawn as TAK or NIE, and
        /// `D` cells are redrawn as short dates or blank if unparsable. Header rows are skipped,
        /// and any exception is swallowed so drawing continues.
        /// </summary>
        private void dgSzczegoly_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            try
            {
                if (dgSzczegoly.Cols[e.Col].Name == "Wartosc" && e.Row >= dgSzczegoly.Rows.Fixed)
                    switch (dgSzczegoly[e.Row, "TypDanych"].ToString())
                    {
                        case "L":
                            if (dgSzczegoly[e.Row, "Wartosc"].ToString() == Boolean.TrueString)
                                e.Text = "TAK";
                            if (dgSzczegoly[e.Row, "Wartosc"].ToString() == Boolean.FalseString)
                                e.Text = "NIE";
                            break;
                        case "D":
                            dgSzczegoly.Cols["Wartosc"].Editor = dtpEdit;
                            try
                            {
                                e.Text = DateTime.Parse(dgSzczegoly[e.Row, "Wartosc"].ToString()).ToShortDateString();
                            }
                            catch
                            {
                                e.Text = "";
                            }
                            break;
                    }
            }
            catch
            {
            }
        }

        private void chkEdit_TextChanged(object sender, EventArgs e)
        {
            chkEdit.Text = "";
        }

        /// <summary>
        /// An empty description is reported as a critical validation error, so OK cannot proceed.
        /// </summary>
        private void walOpis__WymaganeValidation(object sender, CustomValidationEventArgs e)
        {
            if (string.IsNullOrEmpty(txtOpis.Text))
                e.CriticalError = true;
        }

        /// <summary>
        /// Character 1 is Ctrl+A; it selects all text in the multiline box and is marked handled so
        /// no further processing happens.
        /// </summary>
        private void txtOpis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 1)
            {
                ((TextBox)sender).SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Setting the flag first stops `FormClosing` from asking whether to save.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            ignorujZdarzenieFormClosing = true;
            this.Close();
        }

        private bool seria;
        private int nrKol;

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saves only if the form validates and a repeated event has at least one date. In the
            // else branch, only the missing-dates case gets a message here.
            if (InfraFormExtender.Validate(this) && !(rdpWielokrotne.Checked && ds.Daty.Rows.Count == 0))
            {
                if (zdarzenie != null)
                {
                    // EDYCJA
                    if (!seria)
                        zdarzenie.data = dtpDataZdarzenia.Value;
                    if (dtpCzasDo.Text != "")
                        zdarzenie.godzinaDo = dtpCzasDo.Value;
                    else
                        zdarzenie.godzinaDo = null;
                    if (dtpCzasOd.Text != "")
                        zdarzenie.godzinaOd = dtpCzasOd.Value;
                    else
                        zdarzenie.godzinaOd = null;
                    if (nudKoszt.Text != "")
                        zdarzenie.koszt = decimal.Parse(nudKoszt.Text);
                    else
                        zdarzenie.koszt = null;
                    zdarzenie.miejsce = txtMiejsce.Text;
                    zdarzenie.opis = txtOpis.Text;
                    zdarzenie.trener = txtTrener.Text;
                    try
                    {
                        // Success sets the flag before closing so no save prompt appears. On
                        // failure an error is shown, the flag is cleared and the form stays open.
                        cntrl.Modyfikuj(zdarzenie, ds, seria);
                        ignorujZdarzenieFormClosing = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        OknaDialogowe.ModyfikacjaNiePowiodlaSie(this, ex);
                        ignorujZdarzenieFormClosing = false;
                        return;
                    }
                }
                else
                { // DODANIE
                    // A new event gets a fresh GUID. Exactly one of person or group carries an id
                    // and the other is an empty string. `ds` is passed along, holding the grid
                    // dates and the detail rows.
                    var iD = Guid.NewGuid().ToString();
                    var osoba = rdbOsoba.Checked ? cmbOsoby.SelectedValue.ToString() : "";
                    var zAkt = 0;
                    var rodz = cmbRodzaj.SelectedValue.ToString();
                    var trener = txtTrener.Text;
                    var serRozp = rdpWielokrotne.Checked;
                    var gOd = dtpCzasOd.Text == "" ? null : (DateTime?)dtpCzasOd.Value;
                    var gDo = dtpCzasDo.Text == "" ? null : (DateTime?)dtpCzasDo.Value;
                    var miejsce = txtMiejsce.Text;
                    var opis = txtOpis.Text;
                    var koszt = nudKoszt.Text == "" ? null : (decimal?)decimal.Parse(nudKoszt.Text);
                    var DataDodZdarz = dtpDataZdarzenia.Value;
                    var grupa = rdbGrupa.Checked ? cmbGrupy.SelectedValue.ToString() : "";

                    var noweZdarzenie = new Data.Zdarzenia(iD, osoba, zAkt, rodz, trener, serRozp, gOd, gDo, miejsce, opis, koszt, idZlecenia, DataDodZdarz, grupa, false, DateTime.Now);

                    try
                    {
                        cntrl.Zapisz(noweZdarzenie, ds);
                        ignorujZdarzenieFormClosing = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        OknaDialogowe.DodawanieNiePowiodloSie(this, ex);
                        ignorujZdarzenieFormClosing = false;
                        return;
                    }
                }
            }
            else
            {
                if (rdpWielokrotne.Checked && ds.Daty.Rows.Count == 0)
                {
                    OknaDialogowe.ErrorSzablon("Proszę wprowadzić daty zdarzenia wielokrotnego");
                }
            }
        }


        /// <summary>
        /// In edit mode, loads the event into the controls and locks who it concerns and its kind.
        /// </summary>
        private void FrmRejestracjaZdarzen_Shown(object sender, EventArgs e)
        {
            if (osoba != null && osoba != "")
            {
                cmbOsoby.SelectedValue = osoba;
            }

            if (zdarzenie != null)
            {
                // A series hides the whole date panel and drops the date requirement. A single
                // event shows its date but hides the single/repeated choice and the dates grid.
                if (seria)
                {
                    pnlData.Visible = false;
                    dtpDataZdarzenia._Wymagane = false;
                }
                else
                {
                    dtpDataZdarzenia.Value = zdarzenie.data.Value;
                    rdpJednokrotne.Visible = false;
                    rdpWielokrotne.Visible = false;
                    dgDaty.Visible = false;
                }
                if (zdarzenie.idGrupy != null && zdarzenie.idGrupy != "")
                {
                    // Checking the group button runs `rdbGrupa_CheckedChanged`, which enables and
                    // requires the group combo and clears the person combo.
                    rdbGrupa.Checked = true;
                    cmbGrupy.SelectedValue = zdarzenie.idGrupy;
                }
                pnlDotyczy.Enabled = false;
                // Assigning the kind raises `SelectedValueChanged` when the value changes, which
                // loads the stored detail values.
                cmbRodzaj.SelectedValue = zdarzenie.iDRodzZdarz;
                cmbRodzaj.Enabled = false;
                txtTrener.Text = zdarzenie.trener;
                if (zdarzenie.koszt != null)
                    nudKoszt.Value = (decimal)zdarzenie.koszt;
                if (zdarzenie.godzinaOd != null)
                    dtpCzasOd.Value = zdarzenie.godzinaOd.Value;
                if (zdarzenie.godzinaDo != null)
                    dtpCzasDo.Value = zdarzenie.godzinaDo.Value;
                txtMiejsce.Text = zdarzenie.miejsce;
                txtOpis.Text = zdarzenie.opis;
            }

            var cntrlIns = new Logika.Instytucje.CntrlInstytucje(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var wlasna = cntrlIns.DajInstytucjeWlasna();
            // Cost is hidden when an own institution exists and its kind differs from the first
            // character of the agency code. Without an own institution, cost stays visible.
            if (wlasna != null && wlasna.rodzaj.Value != Kontraktor.Data.Ulotne.RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA)[0])
            {
                nudKoszt.Visible = false;
                lblKoszt.Visible = false;
            }

            // Run last, because hiding depends on the event's values loaded above and on the
            // selected kind.
            PokazUkryjPolaDoWczytaniaDanych();
        }

        /// <summary>
        /// True once OK has saved successfully or Cancel was pressed, so closing skips the save
        /// prompt; reset to false after a failed save.
        /// </summary>
        private bool ignorujZdarzenieFormClosing = false;

        private void FrmRejestracjaZdarzen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ignorujZdarzenieFormClosing)
                return;

            // Only user-initiated closes prompt. Yes cancels this close and clicks OK afterwards
            // through `BeginInvoke`, so a successful save closes the form again while a failed
            // check leaves it open. No closes without saving, and Cancel keeps the form open.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                DialogResult dialogResult = MessageBox.Show("Czy zapisać zmiany", "Zamknięcie okna",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    e.Cancel = true;
                    this.BeginInvoke((Action) (() => btnOK.PerformClick()));
                }
                else
                {
                    if (dialogResult == DialogResult.Cancel)
                        e.Cancel = true;
                }
            }
        }
    }
}
