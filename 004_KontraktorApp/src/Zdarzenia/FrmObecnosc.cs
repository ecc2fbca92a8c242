/*
 * Loads all events of the selected contract into a DataSet, narrows them to this event's id and
 * column number sorted by surname, and binds a copy of the person columns to the grid. Because
 * that copy is accepted after loading, only rows the user edits are marked Modified. OK writes
 * those rows' attendance inside one transaction, rolled back as a whole on any error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infra.Standardy;
using Kontraktor.Logika.Zdarzenia;

namespace Kontraktor.App.Zdarzenia
{
    /// <summary>
    /// Obecność osób na wybranym zdarzeniu: wszystkie osoby zdarzenia (grupa) w jego terminie (numer kolumny serii).
    /// Zapis w polu obecnosc zdarzeń.
    /// </summary>
    public partial class FrmObecnosc : Form
    {
        private readonly CntrlZdarzenia cntrl;
        private readonly Data.Zdarzenia zdarzenie;
        private readonly DataTable osoby;

        public FrmObecnosc(Data.Zdarzenia zdarzenie)
        {
            InitializeComponent();
            this.zdarzenie = zdarzenie;
            cntrl = new CntrlZdarzenia(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var ds = new DataSet();
            cntrl.DajZdarzenia(ds, Aplikacja.WybraneZlecenie, "Zdarzenia", Konfiguracja.Konfiguracja.TrybDemo);
            // NumKol przychodzi jako tekst liczony od 1, pusty dla zdarzenia pojedynczego.
            string numKol = zdarzenie.seryjne == true ? (zdarzenie.numKol + 1).ToString() : "";
            // For a serial event with numKol 2 the filter is NumKol = '3'; for a single event it
            // is NumKol = ''.
            var dv = new DataView(ds.Tables["Zdarzenia"], "id = '" + zdarzenie.iD + "' AND NumKol = '" + numKol + "'", "Nazwisko, Imie", DataViewRowState.CurrentRows);
            // With no matching rows the label stays empty and the grid shows no persons.
            if (dv.Count > 0)
                lblZdarzenie.Text = dv[0]["Nazwa"] + ", " + (zdarzenie.data.HasValue ? zdarzenie.data.Value.ToShortDateString() : "");
            osoby = dv.ToTable(false, "IdOsoby", "Nazwisko", "Imie", "PESEL", "Obecnosc");
            // Marks every copied row Unchanged, so the RowState check in btnOK_Click skips rows
            // the user did not touch.
            osoby.AcceptChanges();
            bds.DataSource = osoby;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pushes an edit still open in a grid cell into the table; without it the last change
            // would be missed.
            dg.EndEdit();
            var baza = cntrl.DajBaze();
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {
                foreach (DataRow r in osoby.Rows)
                {
                    r.EndEdit();
                    if (r.RowState != DataRowState.Modified)
                        continue;
                    // The stored column number is the event's own numKol, not the value plus one
                    // used in the filter.
                    var z = new Data.Zdarzenia { iD = zdarzenie.iD, iDOsoby = (string)r["IdOsoby"], numKol = zdarzenie.numKol, obecnosc = Convert.ToBoolean(r["Obecnosc"]) };
                    z.ZapiszObecnosc();
                }
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception ex)
            {
                // Rolls back every row written so far; the dialog stays open with the user's edits
                // intact.
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                OknaDialogowe.ModyfikacjaNiePowiodlaSie(this, ex);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
