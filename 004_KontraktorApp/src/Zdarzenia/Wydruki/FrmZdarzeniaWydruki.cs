/*
 * Lets the user print or export to Excel the events of all persons, one chosen person or one group
 * within Aplikacja.WybraneZlecenie, optionally limited to events with registered attendance. Load
 * fills the person and group combos and wires handlers into the nested subreports of the two
 * designer reports. Those reports are driven by three chained binding sources (persons → events →
 * values): each report start rewinds its source, each finished detail section moves it one row on,
 * and the CurrentChanged handlers reload the child tables for the new row. The Excel export
 * instead builds its own dataset and hands it to a hidden grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infra.Formy;
using Infra.Standardy;
using Kontraktor.Logika.Zdarzenia;
using Kontraktor.Data;
using Kontraktor.App.Konfiguracja;

namespace Kontraktor.App.Zdarzenia.Wydruki
{
    using Grupy = Kontraktor.Data.Grupy;
    using Osoby = Kontraktor.Data.Osoby;
    using Zdarzenia = Kontraktor.Data.Zdarzenia;
    public partial class FrmZdarzeniaWydruki : Form
    {
        /// <summary>
        /// While true, bdsWydOsoby_CurrentChanged returns at once and loads no events for the new
        /// current person.
        /// </summary>
        private bool wczytywanieOsob = false;
        /// <summary>
        /// Set while the Zdarzenia table is being refilled, so CurrentChanged raised on the child
        /// source during the refill does not load values; afterwards the value load is run once by
        /// hand.
        /// </summary>
        private bool wczytywanieZdarzen = false;
        private bool wait3 = false;

        public FrmZdarzeniaWydruki()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ds feeds cmbOsoby and cmbGrupy through bdsOsoby and bdsGrupy, so both must be filled
        /// before the user can pick.
        /// </summary>
        private void FrmZdarzeniaWydruki_Load(object sender, EventArgs e)
        {
            // Pobieranie danych do wyboru osób
            Logika.Zdarzenia.CntrlZdarzenia zdarzenia = new Logika.Zdarzenia.CntrlZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Osoby.DajOsobyZeZleceniaFrmWydruk(zdarzenia.DajBaze(), Aplikacja.WybraneZlecenie, ds);
            Grupy.DajWszystkoZeZlecenia(ds, Aplikacja.WybraneZlecenie);

            // Dostosowanie wydruków 
            C1.Win.C1Report.Field subObsecnoscSzczegoly = repOsobySzczegoly.Fields["RepZdarzenia"];
            // The RepZdarzenia subreport is reached only through its field, so its handlers are
            // attached here; they step bdsWydZdarzenia through the current person's events.
            C1.Win.C1Report.C1Report repObsecnoscSzczegoly = subObsecnoscSzczegoly.Subreport;
            repObsecnoscSzczegoly.StartReport += new System.EventHandler(this.repZdarzeniaSzczegoly_StartReport);
            repObsecnoscSzczegoly.EndSection += new C1.Win.C1Report.ReportEventHandler(this.repZdarzeniaSzczegoly_EndSection);

            // The RepWartosci subreport nested in the events subreport steps bdsWydWartosci
            // through the current event's values.
            C1.Win.C1Report.Field subWartosciSzczegoly = repObsecnoscSzczegoly.Fields["RepWartosci"];
            C1.Win.C1Report.C1Report repWartoscSzczegoly = subWartosciSzczegoly.Subreport;
            repWartoscSzczegoly.StartReport += new System.EventHandler(this.repWartoscSzczegoly_StartReport);
            repWartoscSzczegoly.EndSection += new C1.Win.C1Report.ReportEventHandler(this.repWartoscSzczegoly_EndSection);

            // The general report reuses the event-level handlers; no values subreport is hooked
            // for it.
            C1.Win.C1Report.Field subObsecnoscOgolne = repOsobyOgolne.Fields["RepZdarzenia"];
            C1.Win.C1Report.C1Report repObsecnoscOgolne = subObsecnoscOgolne.Subreport;
            repObsecnoscOgolne.StartReport += new System.EventHandler(this.repZdarzeniaSzczegoly_StartReport);
            repObsecnoscOgolne.EndSection += new C1.Win.C1Report.ReportEventHandler(this.repZdarzeniaSzczegoly_EndSection);

            SkalowanieRaportow skal = new SkalowanieRaportow();
            skal.DostusujSzerokoscDoRaportu(repObsecnoscSzczegoly, repOsobySzczegoly);
            skal.DostusujSzerokoscDoRaportu(repObsecnoscOgolne, repOsobyOgolne);
            // Checking this unchecks rdbOsoby, whose handler clears and disables cmbOsoby;
            // cmbGrupy starts disabled, so the form opens with both combos off.
            rdbWszyscy.Checked = true;
        }

        /// <summary>
        /// Enabling the combo also sets _Wymagane; leaving this option clears the selection and
        /// text and drops _Wymagane, so no earlier choice carries over to a later print or export.
        /// </summary>
        private void rdbOsoby_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOsoby.Checked == true)
            {
                cmbOsoby.Enabled = true;
                cmbOsoby._Wymagane = true;
            }
            else
            {
                cmbOsoby.SelectedIndex = -1;
                cmbOsoby.Text = "";
                cmbOsoby.Enabled = false;
                cmbOsoby._Wymagane = false;
            }
        }

        /// <summary>
        /// Same rule as rdbOsoby_CheckedChanged, applied to cmbGrupy.
        /// </summary>
        private void rdbGrupy_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGrupy.Checked == true)
            {
                cmbGrupy.Enabled = true;
                cmbGrupy._Wymagane = true;
            }
            else
            {
                cmbGrupy.SelectedIndex = -1;
                cmbGrupy.Text = "";
                cmbGrupy.Enabled = false;
                cmbGrupy._Wymagane = false;
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validate runs first; SelectedValue of a combo is read only after it has passed.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // sprawdzanie czy poprawnie wypełniono pola
            if (!InfraFormExtender.Validate(this))
            {
                return;
            }

            Logika.Zdarzenia.CntrlZdarzenia zdarzenia = new Logika.Zdarzenia.CntrlZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Logika.Osoby.CntrlOsoby cntrlOsoby = new Logika.Osoby.CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            DSWydruk2 wyd = new DSWydruk2();
            // The "all persons" case calls the same loader as the single-person case but passes an
            // empty string instead of a person id.
            if (rdbOsoby.Checked == true)
            {
                Osoby.DajOsobyDoWydruku(zdarzenia.DajBaze(), wyd, cmbOsoby.SelectedValue.ToString(), Aplikacja.WybraneZlecenie);
            }
            else if (rdbGrupy.Checked == true)
            {
                Osoby.DajOsobyZGrupy(zdarzenia.DajBaze(), cmbGrupy.SelectedValue.ToString(), wyd, wyd.Osoby.TableName);
            }
            else
            {
                Osoby.DajOsobyDoWydruku(zdarzenia.DajBaze(), wyd, "", Aplikacja.WybraneZlecenie);
            }

            // True when rdbOgolny is checked; passed unchanged to every per-person event query.
            bool takiePoziomy = rdbOgolny.Checked;
            foreach (DSWydruk2.OsobyRow o in wyd.Osoby)
            {
                Zdarzenia.DajZdarzeniaOsobyDoWydruku2(wyd, wyd.ZdarzeniaIWartosci.TableName, o.Id, Aplikacja.WybraneZlecenie, takiePoziomy);
            }

            // Łączenie wartości
            var group = wyd.ZdarzeniaIWartosci
                .GroupBy(z => Tuple.Create(z.IDOsoby, z.IDZdarzenia))
                .Select(grupa => Tuple.Create(grupa.Key, grupa.ToArray()));

            // Rows are grouped by (IDOsoby, IDZdarzenia) so each event becomes one row. Example:
            // value rows "A"/"1" and "B"/"2" give Wartosc "A: 1; B: 2"; a row with a null name or
            // value is left out. Clearing first keeps rows of an earlier export from piling up.
            dsExcel.Clear();
            foreach (var grupa in group)
            {
                var wartosci = grupa.Item2.Where(s => !s.IsNazwaWartosciNull() && !s.IsWartoscNull()).Select(s => s.NazwaWartosci + ": " + s.Wartosc);
                var opis = String.Join("; ", wartosci);
                // The joined text overwrites Wartosc on the first row of the group, and ImportRow
                // copies that row into dsExcel; the group's other rows are not copied. Every group
                // has at least one row, so index 0 exists.
                grupa.Item2[0].Wartosc = opis;
                dsExcel.ZdarzeniaIWartosci.ImportRow(grupa.Item2[0]);
            }

            // Rows are ordered by surname, first name, PESEL, date, NazwaRZ, then NazwaWartosci
            // before the export.
            bdsExcel.DataSource = dsExcel;
            bdsExcel.DataMember = dsExcel.ZdarzeniaIWartosci.TableName;
            bdsExcel.Sort = dsExcel.ZdarzeniaIWartosci.NazwiskoColumn.ColumnName + ", "
                + dsExcel.ZdarzeniaIWartosci.ImieColumn.ColumnName + ", "
                + dsExcel.ZdarzeniaIWartosci.PESELColumn.ColumnName + ", "
                + dsExcel.ZdarzeniaIWartosci.DataColumn.ColumnName + ", "
                + dsExcel.ZdarzeniaIWartosci.NazwaRZColumn.ColumnName + ", "
                + dsExcel.ZdarzeniaIWartosci.NazwaWartosciColumn.ColumnName;
            // dgExcel is hidden and is bound to the sorted rows through bdsExcel.
            dgExcel.Excel();
        }

        /// <summary>
        /// Printing is delegated to RptRaportZdarzen with either a person id, a group id or no id,
        /// plus the attendance filter flag.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // sprawdzanie czy poprawnie wypełniono pola
            if (!InfraFormExtender.Validate(this))
            {
                return;
            }

            #region Wydruk
            try
            {

                bool takiePoziomy = rdbOgolny.Checked;
                RptRaportZdarzen rapZdarzen = new RptRaportZdarzen();
                if (rdbOsoby.Checked == true)
                {
                    rapZdarzen.PokazRaportOsoba(cmbOsoby.SelectedValue.ToString(), takiePoziomy);
                }
                else if (rdbGrupy.Checked == true)
                {
                    rapZdarzen.PokazRaportGrupa(cmbGrupy.SelectedValue.ToString(), takiePoziomy);
                }
                else
                {
                    rapZdarzen.PokazRaportWszyscy(takiePoziomy);
                }
            #endregion
            }
            catch (Exception ex)
            {
                // Any failure is traced and shown with its full text; the form stays open.
                KonsolaBledow.WypiszBladNaTrace("RptOsobySzczegoly2", ex);
                MessageBox.Show("Wystąpił błąd w funkcji wydruku zdarzeń." + Environment.NewLine
                    + "Dane dodatkowe: " + ex.ToString(), "Bład", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Refills the Zdarzenia table of dsWydrukOsoby for the current person, using the query
        /// that matches the chosen filter, then loads values for the current event.
        /// </summary>
        private void bdsWydOsoby_CurrentChanged(object sender, EventArgs e)
        {
            if (wczytywanieOsob == true)
                return;

            wczytywanieZdarzen = true;
            if (bdsWydOsoby.Current != null)
            {
                DSWydruk.OsobyRow osoba = (DSWydruk.OsobyRow)((DataRowView)bdsWydOsoby.Current).Row;
                if (rdbSzczegolowy.Checked == true)
                {
                    Zdarzenia.DajZdarzeniaOsobyDoWydruku(dsWydrukOsoby, "Zdarzenia", osoba.Id, Aplikacja.WybraneZlecenie);
                }
                if (rdbOgolny.Checked == true)
                {
                    Zdarzenia.DajZdarzeniaOsobyDoKtorychDoszloDoWydruku(dsWydrukOsoby, "Zdarzenia", osoba.Id, Aplikacja.WybraneZlecenie);
                }
                
                wczytywanieZdarzen = false;
                bdsWydZdarzenia_CurrentChanged(null, null);
            }
        }

        /// <summary>
        /// Refills the value rows of dsWydrukOsoby for the event now current in bdsWydZdarzenia.
        /// </summary>
        private void bdsWydZdarzenia_CurrentChanged(object sender, EventArgs e)
        {
            if (wczytywanieZdarzen == true)
                return;

            if (bdsWydZdarzenia.Current != null)
            {
                DSWydruk.ZdarzeniaRow zdjarzenie = (DSWydruk.ZdarzeniaRow)((DataRowView)bdsWydZdarzenia.Current).Row;
                ZdarzeniaWartosci.DajWszystkoIdZdarzeniaDoWydruku(dsWydrukOsoby, zdjarzenie.ID);
            }
        }

        private void repOsobySzczegoly_StartSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
        }

        /// <summary>
        /// Rewinds to the first person so the report's first detail section shows it; with no rows
        /// the position is left alone.
        /// </summary>
        private void repOsobySzczegoly_StartReport(object sender, EventArgs e)
        {
            if (bdsWydOsoby.Count > 0)
                bdsWydOsoby.Position = 0;
        }

        /// <summary>
        /// After each detail section the next person becomes current, which triggers
        /// bdsWydOsoby_CurrentChanged. Example with 3 persons: position goes 0 → 1 → 2 and stays 2
        /// after the last section.
        /// </summary>
        private void repOsobySzczegoly_EndSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail)
            {
                if (bdsWydOsoby.Position < (bdsWydOsoby.Count - 1))
                    bdsWydOsoby.Position = bdsWydOsoby.Position + 1;
            }
        }

        /// <summary>
        /// Rewinds the events of the current person when the events subreport starts.
        /// </summary>
        private void repZdarzeniaSzczegoly_StartReport(object sender, EventArgs e)
        {
            if (bdsWydZdarzenia.Count > 0)
                bdsWydZdarzenia.Position = 0;
        }

        /// <summary>
        /// Advances one event per detail section, stopping at the last; each move reloads that
        /// event's values.
        /// </summary>
        private void repZdarzeniaSzczegoly_EndSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail)
            {
                if (bdsWydZdarzenia.Position < (bdsWydZdarzenia.Count - 1))
                    bdsWydZdarzenia.Position = bdsWydZdarzenia.Position + 1;
            }
        }

        /// <summary>
        /// Rewinds the values of the current event when the values subreport starts.
        /// </summary>
        private void repWartoscSzczegoly_StartReport(object sender, EventArgs e)
        {
            if (bdsWydWartosci.Count > 0)
                bdsWydWartosci.Position = 0;
        }

        /// <summary>
        /// Advances one value per detail section, stopping at the last row.
        /// </summary>
        private void repWartoscSzczegoly_EndSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail)
            {
                if (bdsWydWartosci.Position < (bdsWydWartosci.Count - 1))
                    bdsWydWartosci.Position = bdsWydWartosci.Position + 1;
            }
        }
    }
}
