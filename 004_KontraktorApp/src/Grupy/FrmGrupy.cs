/*
 * Shows the groups of the contract in Aplikacja.WybraneZlecenie and the people in the selected
 * group, saving each change straight away. The constructor builds a CntrlGrupy from the current
 * connection string and fills the shared dataset ds. Changing the selected group updates the name
 * box and reloads both people lists. Each button writes through Data.Grupy, GrupyOsoby or the
 * controller, then reloads from the database, and the work flag mutes selection events while ds is
 * being refilled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infra.Standardy;
using Kontraktor.Data;
using Kontraktor.Logika.Grupy;

namespace Kontraktor.App.Grupy
{
    /// <summary>
    /// Grupy osób wybranego kontraktu i ich członkowie. Zmiany zapisuje od razu (CntrlGrupy).
    /// </summary>
    public partial class FrmGrupy : Form
    {
        private readonly CntrlGrupy cntrl;
        /// <summary>
        /// Stays false until the first load, so bdsGrupy_CurrentChanged does nothing while GetData
        /// rebuilds ds.
        /// </summary>
        private bool work;

        public FrmGrupy()
        {
            InitializeComponent();
            cntrl = new CntrlGrupy(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            OdswiezGrupy(null);
        }

        /// <summary>
        /// Grupa zaznaczona na liście albo null.
        /// </summary>
        protected Data.Grupy WybranaGrupa
        {
            get
            {
                if (bdsGrupy.Current == null)
                    return null;
                var r = (DSGrupy.GrupyRow)((DataRowView)bdsGrupy.Current).Row;
                // Builds a new object on every read, so editing it changes nothing on screen until
                // the list is reloaded.
                return new Data.Grupy(r.ID, r.Nazwa, Aplikacja.WybraneZlecenie);
            }
        }

        private void OdswiezGrupy(string idGrupy)
        {
            // Turns off the selection handler while ds refills, so it does not run on rows that
            // are still loading.
            work = false;
            cntrl.GetData(ds, Aplikacja.WybraneZlecenie);
            work = true;
            if (idGrupy != null)
                dgGrupy._UstawNaWierszu("ID", idGrupy);
            // Called by hand because the handler was muted during the reload; this fills the name
            // box and the people lists for the final selection.
            bdsGrupy_CurrentChanged(null, null);
        }

        private void OdswiezOsoby()
        {
            var grupa = WybranaGrupa;
            // Both tables are cleared first, so with no group selected both people lists stay
            // empty.
            ds.Osoby.Clear();
            ds.OsobyWGrupie.Clear();
            if (grupa != null)
                cntrl.GetDataOsobyWGrupie(ds, grupa.iD, Aplikacja.WybraneZlecenie);
        }

        private void bdsGrupy_CurrentChanged(object sender, EventArgs e)
        {
            if (!work)
                return;
            var grupa = WybranaGrupa;
            txtNazwa.Text = grupa == null ? "" : grupa.nazwa;
            OdswiezOsoby();
        }

        private bool CzyNazwaWpisana()
        {
            // A name made only of spaces counts as empty: the user sees a message and the caller
            // stops.
            if (txtNazwa.Text.Trim() != "")
                return true;
            OknaDialogowe.AsteriskSzablon("Wpisz nazwę grupy");
            return false;
        }

        private void btnDopisz_Click(object sender, EventArgs e)
        {
            if (!CzyNazwaWpisana())
                return;
            var grupa = new Data.Grupy(Guid.NewGuid().ToString(), txtNazwa.Text.Trim(), Aplikacja.WybraneZlecenie);
            try
            {
                grupa.Dopisz();
            }
            catch (Exception ex)
            {
                OknaDialogowe.DodawanieNiePowiodloSie(this, ex);
            }
            // Runs even after a failed insert, so the list always matches the database and the new
            // group is selected when it was saved.
            OdswiezGrupy(grupa.iD);
        }

        private void btnZmien_Click(object sender, EventArgs e)
        {
            var grupa = WybranaGrupa;
            if (grupa == null || !CzyNazwaWpisana())
                return;
            grupa.nazwa = txtNazwa.Text.Trim();
            try
            {
                grupa.Modyfikuj();
            }
            catch (Exception ex)
            {
                OknaDialogowe.ModyfikacjaNiePowiodlaSie(this, ex);
            }
            OdswiezGrupy(grupa.iD);
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            var grupa = WybranaGrupa;
            if (grupa == null)
                return;
            // Checked before the confirmation prompt, so the user is not asked when the group
            // can't be deleted.
            if (Data.Grupy.CzyGrupaWykorzystana(grupa.iD))
            {
                OknaDialogowe.AsteriskSzablon("Grupa jest wykorzystana w zdarzeniach, nie można jej usunąć");
                return;
            }
            if (OknaDialogowe.Usunac(this) != DialogResult.Yes)
                return;
            try
            {
                // Deletes every membership loaded for this group, then the group; if one delete
                // throws, the rest, including the group, are skipped.
                foreach (DSGrupy.OsobyWGrupieRow r in ds.OsobyWGrupie)
                    new GrupyOsoby(grupa.iD, r.Id).Usun();
                grupa.Usun();
            }
            catch (Exception ex)
            {
                OknaDialogowe.UsuniecieNiePowiodloSie(this, ex);
            }
            // Given null because the deleted group's row is gone, so the first remaining row
            // becomes current.
            OdswiezGrupy(null);
        }

        private void btnDodajOsobe_Click(object sender, EventArgs e)
        {
            var grupa = WybranaGrupa;
            if (grupa == null || bdsOsoby.Current == null)
                return;
            var osoba = (DSGrupy.OsobyRow)((DataRowView)bdsOsoby.Current).Row;
            try
            {
                cntrl.DopiszOsobeDoGrupy(new GrupyOsoby(grupa.iD, osoba.Id), this, chkPrzepiszZdarzenia.Checked, grupa.iD, Aplikacja.WybraneZlecenie);
            }
            catch (Exception ex)
            {
                OknaDialogowe.DodawanieNiePowiodloSie(this, ex);
            }
            // Only the people lists change, so the group list and its selection are kept.
            OdswiezOsoby();
        }

        private void btnUsunOsobe_Click(object sender, EventArgs e)
        {
            var grupa = WybranaGrupa;
            if (grupa == null || bdsOsobyWGrupie.Current == null)
                return;
            var osoba = (DSGrupy.OsobyWGrupieRow)((DataRowView)bdsOsobyWGrupie.Current).Row;
            try
            {
                cntrl.UsunOsobeZGrupy(new GrupyOsoby(grupa.iD, osoba.Id), this, Aplikacja.WybraneZlecenie);
            }
            catch (Exception ex)
            {
                OknaDialogowe.UsuniecieNiePowiodloSie(this, ex);
            }
            OdswiezOsoby();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Sets OK so that FrmGrupyS.Szukaj returns the selected group.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
