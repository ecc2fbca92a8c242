/*
 * Shows the events recorded for the currently selected order, with a details pane and an
 * attachments pane for whichever event row is current. The constructor loads everything through
 * GetData, which fills the shared dataset ds, builds three checkbox lists (people, groups, event
 * types) and then applies the first filter. After that, every radio or checkbox change calls
 * DoTheFilter, which turns the checked items into a row-filter string for the events grid. Moving
 * the binding position reloads the value rows and linked documents through
 * OdswiezSzczegolyZdarzenia. The work flag keeps both handlers idle while GetData is still filling
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infra.Formy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Dokumenty;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Zdarzenia;
namespace Kontraktor.App.Zdarzenia
{
    /// <summary>
    /// Formularz zawierający przeglądarkę zdarzeń
    /// </summary>
    /// <remarks>Wykorzystuje inicjalizator</remarks>
    public class FrmPrzegladarkaZdarzen : Form
    {
        /// <summary>
        /// Logika biznesowa PRZEGLĄDAJ ZDARZENIA OSOBY
        /// </summary>
        private CntrlZdarzenia cntrl;
        /// <summary>
        /// Zmienna kontrolna
        /// </summary>
        private bool work;
        /// <summary>
        /// Manager notatek
        /// </summary>
        private CellNoteManager cmgr = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private Infra.Formy.InfraExpanderPanel infraExpanderPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shared dataset that GetData fills; bdsZdarzenia and bdsWartosci read their tables from
        /// it, and DoTheFilter's column names (IdOsoby, IdGrupy, Nazwa) must exist in its
        /// ZdarzeniaWszystkie table.
        /// </summary>
        private DSPodgladZdarzen ds;
        private System.Windows.Forms.BindingSource bdsZdarzenia;
        private System.Windows.Forms.BindingSource bdsWartosci;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infra.Formy.InfraFlexGrid dgWartosci;
        private Infra.Formy.InfraFlexGrid dgZdarzenia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lstOsoby;
        private System.Windows.Forms.RadioButton rdbOsoby;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView lstGrupy;
        private System.Windows.Forms.RadioButton rdbGrupy;
        private System.Windows.Forms.GroupBox grbRZ;
        private System.Windows.Forms.ListView lstRodzajeZdarzenia;
        private System.Windows.Forms.Label lblSelekcja;
        private Infra.Formy.InfraExpanderPanel infraExpanderPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infra.Formy.InfraFlexGrid infraFlexGrid1;
        private System.Windows.Forms.BindingSource bdsDokumenty;
        /// <summary>
        /// Holds only the documents of the current event; OdswiezSzczegolyZdarzenia clears and
        /// refills it on every position change.
        /// </summary>
        private DSDokumenty dsDokumenty;

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public FrmPrzegladarkaZdarzen()
        {
            // The designer must run first, because GetData writes into ds, the list views and
            // dgZdarzenia created there.
            InitializeComponent();
            
            // Any exception during loading or the institution check is caught and ignored, so the
            // form still opens, possibly with empty lists.
            try
            {
                cntrl = new CntrlZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                GetData();
                CntrlInstytucje instCntrl = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                Instytucje inst = instCntrl.DajInstytucjeWlasna();
                // The change-time column is hidden only when the own institution's rodzaj equals
                // element 0 of the code that DajKod returns for URZĄD_PRACY; otherwise it keeps
                // its designer visibility.
                if (inst.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                {
                    dgZdarzenia.Cols[ds.Zdarzenia.DataCzasZmianyColumn.ColumnName].Visible = false;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Czyta dane z bazy
        /// </summary>
        private void GetData()
        {
            // With work false, the ItemChecked events raised while items are added below, and any
            // CurrentChanged from clearing the tables, return at once instead of filtering or
            // loading details once per item.
            work = false;

            try
            {
                ds.ZdarzeniaWszystkie.Clear();
                ds.Osoby.Clear();
                ds.Grupy.Clear();
                // One call loads the preview for Aplikacja.WybraneZlecenie into ds, passing
                // ZdarzeniaWszystkie as the target table name; the Osoby, Grupy and
                // RodzajeZdarzenia rows read next are taken from ds after it returns.
                cntrl.DajZdarzeniaPodglad(ds, Aplikacja.WybraneZlecenie, ds.ZdarzeniaWszystkie.TableName, Konfiguracja.Konfiguracja.TrybDemo);
                ListViewItem it;
                foreach (DSPodgladZdarzen.OsobyRow row in ds.Osoby)
                {
                    it = new ListViewItem();
                    it.Text = row.Imie + " " + row.Nazwisko;
                    it.Checked = true;
                    // The person Id kept in Tag is the value DoTheFilter later quotes into the
                    // IdOsoby in-list.
                    it.Tag = row.Id;
                    lstOsoby.Items.Add(it);
                }
                ListViewItem it2;
                foreach (DSPodgladZdarzen.GrupyRow row in ds.Grupy)
                {
                    it2 = new ListViewItem();
                    it2.Text = row.Nazwa;
                    it2.Checked = true;
                    // The group ID in Tag feeds the IdGrupy in-list in DoTheFilter.
                    it2.Tag = row.ID;
                    lstGrupy.Items.Add(it2);
                }
                ListViewItem it3;
                foreach (DSPodgladZdarzen.RodzajeZdarzeniaRow row in ds.RodzajeZdarzenia)
                {
                    it3 = new ListViewItem();
                    it3.Text = row.Nazwa;
                    it3.Checked = true;
                    // Tag holds the ID, but DoTheFilter filters event types by the item Text (the
                    // Nazwa), not by this Tag.
                    it3.Tag = row.ID;
                    lstRodzajeZdarzenia.Items.Add(it3);
                }
                
            }
            catch
            {
            }

            // Loading is done, so the details of the first current row are loaded once explicitly,
            // because the CurrentChanged events raised during loading were ignored.
            work = true;
            bdsZdarzenia_CurrentChanged(null, null);
            // Disables the previous manager before a new one is attached, so a second GetData call
            // does not leave two managers active on the same grid.
            if (cmgr != null) cmgr.Enabled = false;
            cmgr = new CellNoteManager(dgZdarzenia, "Opis", "OpisInd");
            //
            // silnik filtrujący
            //
            DoTheFilter();
        }
        /// <summary>
        /// Wyświetla szczegóły zdarzenia w oparciu o pozycję bindingu
        /// </summary>
        private void OdswiezSzczegolyZdarzenia()
        {
            // Both detail tables are emptied before loading, so if the lookup below fails, the
            // panes stay empty rather than showing the previous event.
            ds.Wartosci.Clear();
            dsDokumenty.Clear();
            try
            {
                // Throws when there is no current row, for example when the filter hides every
                // event; the outer catch then leaves the details empty.
                DSPodgladZdarzen.ZdarzeniaWszystkieRow r = (DSPodgladZdarzen.ZdarzeniaWszystkieRow)((DataRowView)bdsZdarzenia.Current).Row;
                int numKol = 0;
                try
                {
                    // NumKol is stored as text and converted to a zero-based index, e.g. "3"
                    // becomes 2; if parsing fails the exception skips the decrement, so numKol
                    // stays 0.
                    numKol = int.Parse(r.NumKol);
                    numKol--;
                }
                catch
                {
                }
                // Values are looked up by person, event id and the zero-based index, and written
                // into ds.Wartosci, which bdsWartosci shows in dgWartosci.
                cntrl.DajSzczegolyZdarzeniaOsoby(ds, r.IdOsoby, r.id, numKol, ds.Wartosci.TableName);
                // The same three keys build the event object whose attached documents are then
                // loaded into dsDokumenty for infraFlexGrid1.
                Kontraktor.Data.Zdarzenia z = Kontraktor.Data.Zdarzenia.DajObiekt(r.id, r.IdOsoby, numKol);
                CntrlDokumenty cntrlDok = new CntrlDokumenty(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                cntrlDok.DajDokumentyZdarzenia(z, dsDokumenty, Konfiguracja.Konfiguracja.TrybDemo);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Metoda obsługuje zmiane pozycji binding source z którym powiązana jest siatka
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bdsZdarzenia_CurrentChanged(object sender, EventArgs e)
        {
            // Ignores position changes while GetData is filling or clearing tables.
            if (!work) return;

            OdswiezSzczegolyZdarzenia();
        }

        /// <summary>
        /// Obsługa zdarzeń rysowania siatki szczegółów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>Ma uproscic typy do postaci czytelnej</remarks>
        private void dgWartosci_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            try
            {
                // Only the displayed text of the Wartosc column in data rows changes; the stored
                // value is untouched, and the TypDanych column of the same row chooses the format.
                if (dgWartosci.Cols[e.Col].Name == "Wartosc")
                {
                    if (e.Row >= dgWartosci.Rows.Fixed)
                    {
                        switch (dgWartosci[e.Row, "TypDanych"].ToString())
                        {
                            // Type T is text and is drawn as stored, and any other code not listed
                            // falls through unchanged as well.
                            case "T":
                                //to ok
                                break;
                            case "L":
                                // Logical values stored as bool.ToString() text ("True"/"False")
                                // are shown as TAK/NIE; any other text is left as is.
                                if (dgWartosci[e.Row, "Wartosc"].ToString() == bool.TrueString) e.Text = "TAK";
                                if (dgWartosci[e.Row, "Wartosc"].ToString() == bool.FalseString) e.Text = "NIE";
                                break;
                            case "D":
                                try
                                {
                                    // Dates are parsed with the current culture and shown in short
                                    // form; text that does not parse is drawn as an empty cell.
                                    e.Text = DateTime.Parse(dgWartosci[e.Row, "Wartosc"].ToString()).ToShortDateString();
                                }
                                catch
                                {
                                    e.Text = "";
                                }
                                break;
                        }

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handlowanie zdarzeń zmiany flagi filtorwania osób
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbOsoby_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOsoby.Checked)
            {
                // The two radio buttons sit in different group boxes, so WinForms does not uncheck
                // the other one automatically; this line does it. The CheckedChanged that it
                // raises on rdbGrupy does nothing, because that handler acts only when its own
                // button becomes checked.
                rdbGrupy.Checked = false;

                // Only the list for the active mode can be edited, so the disabled list's checks
                // cannot change the filter.
                lstGrupy.Enabled = false;
                lstOsoby.Enabled = true;
                DoTheFilter();
            }
        }
        /// <summary>
        /// Handlowanie zdarzeń zmiany flagi filtorwania grup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbGrupy_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbGrupy.Checked)
            {
                // Same pairing as in rdbOsoby_CheckedChanged, with the roles of the two lists
                // swapped.
                rdbOsoby.Checked = false;
                lstGrupy.Enabled = true;
                lstOsoby.Enabled = false;
                DoTheFilter();
            }
        }

        /// <summary>
        /// Handlowanie zdarzeń zaznaczenia w poszczególnych filtrach
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>powielony kod</remarks>
        private void lstOsoby_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Any check change rebuilds the whole filter from scratch; nothing is updated
            // incrementally.
            DoTheFilter();
        }
        /// <summary>
        /// Handlowanie zdarzeń zaznaczenia w poszczególnych filtrach
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>powielony kod</remarks>
        private void lstGrupy_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            DoTheFilter();
        }
        /// <summary>
        /// Handlowanie zdarzeń zaznaczenia w poszczególnych filtrach
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>powielony kod</remarks>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            DoTheFilter();
        }

        /// <summary>
        /// Filtracja widoku zdarzeń
        /// </summary>
        private void DoTheFilter()
        {
            // Skipped while GetData is loading; GetData calls it once at the end instead.
            if (!work) return;
            lblSelekcja.Text = "";
            //
            // wybór osób
            //
            bool wszystkieOsoby = true; // flaga dla wszystkich
            bool wszystkieGrupy = true;
            bool wszystkieRZ = true;

            // Builds a DataView-style expression, e.g. people Ids 5 and 7 checked and type
            // "Wizyta" checked gives "IdOsoby in ('5', '7')  AND Nazwa in ('Wizyta') ".
            string filter = "";

            //lista osób
            if (rdbOsoby.Checked)
            {

                for (int i = 0; i < lstOsoby.Items.Count; i++)
                {
                    if (lstOsoby.Items[i].Checked)
                    {
                        if (filter != "") filter += ", ";
                        filter += "'" + lstOsoby.Items[i].Tag.ToString() + "'"; //konkatenuje łańcuch
                    }
                    else
                    {
                        wszystkieOsoby = false; // nie wszystkie
                    }
                }
                // When no person is checked, the in-list gets one fixed literal instead, so the
                // expression never contains an empty list.
                if (filter == "") filter = "'lkjhgfdsa'"; //idzie pionierski skrót filtrów
                filter = "IdOsoby in (" + filter + ") ";
            }
            //lista grup
            if (rdbGrupy.Checked)
            {
                for (int i = 0; i < lstGrupy.Items.Count; i++)
                {
                    if (lstGrupy.Items[i].Checked)
                    {
                        if (filter != "") filter += ", ";
                        filter += "'" + lstGrupy.Items[i].Tag.ToString() + "'"; //konkatenuje łańcuch
                    }
                    else
                    {
                        wszystkieGrupy = false; // nie wszystkie
                    }
                }
                if (filter == "") filter = "'lkjhgfdsa'"; //idzie pionierski skrót filtrów
                // Only one of the person or group clauses is built, because exactly one radio
                // button is checked in normal use.
                filter = "IdGrupy in (" + filter + ") ";
            }
            string typyzdarzen = "";
            //lista rodzajow zdarzen
            for (int i = 0; i < lstRodzajeZdarzenia.Items.Count; i++)
            {
                if (lstRodzajeZdarzenia.Items[i].Checked)
                {
                    if (typyzdarzen != "") typyzdarzen += ", ";
                    // Single quotes in a type name are doubled so the name stays inside its string
                    // literal, e.g. O'Neil becomes 'O''Neil'.
                    typyzdarzen += "'" + lstRodzajeZdarzenia.Items[i].Text.Replace("'", "''") + "'"; //konkatenuje łańcuch
                }
                else
                {
                    wszystkieRZ = false; // nie wszystkie
                }
            }
            // Same rule as for people: an empty list of types is replaced by the one fixed
            // literal.
            if (typyzdarzen == "") typyzdarzen = "'lkjhgfdsa'"; //idzie pionierski skrót filtrów
            typyzdarzen = "Nazwa in (" + typyzdarzen + ") ";

            filter += " AND " + typyzdarzen;

            // The built expression goes to the grid as its base filter; UpdateFilter then applies
            // it, together with whatever the grid adds itself, to the bound rows.
            dgZdarzenia.OriginalFilter = filter;
            //
            //oblicza filtr na nowo i przelicza on/off
            dgZdarzenia.UpdateFilter();
            //
            // okreslanie co w sumie sie dzieje
            if (rdbOsoby.Checked && wszystkieOsoby)
            {
                // The label summarises the state in two parts, person-or-group mode first and
                // event types second; exactly one of the four mode texts applies.
                lblSelekcja.Text = "Wybór osób: Wszystkie; ";
            }
            if (rdbOsoby.Checked && !wszystkieOsoby)
            {
                lblSelekcja.Text = "Wybór osób: Wybrane; ";
            }
            if (rdbGrupy.Checked && wszystkieGrupy)
            {
                lblSelekcja.Text = "Wybór grup: Wszystkie; ";
            }
            if (rdbGrupy.Checked && !wszystkieGrupy)
            {
                lblSelekcja.Text = "Wybór grup: Wybrane; ";
            }
            if (wszystkieRZ) lblSelekcja.Text += "Wybór rodzajów zdarzeń: Wszystkie";
            else lblSelekcja.Text += "Wybór rodzajów zdarzeń: Wybrane";
            // If the binding source filter after UpdateFilter differs from the string built here,
            // the grid has added its own conditions, and the label says so.
            if (bdsZdarzenia.Filter != filter)
            {
                lblSelekcja.Text += "; Dodatkowe ograniczenia na siatce";
            }

        }

        /// <summary>
        /// Obsługa zdarzeń myszki na siatce zdarzeń
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgZdarzenia_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor is shown only over an OpisInd cell of a data row whose Opis is not
            // blank, and only while the description panel is collapsed.
            bool wb = false;
            // informacja na temat celki 
            C1.Win.C1FlexGrid.HitTestInfo hti = dgZdarzenia.HitTest();
            if (hti.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell)
            {
                if (hti.Row >= dgZdarzenia.Rows.Fixed)
                {
                    if (dgZdarzenia.Col >= dgZdarzenia.Cols.Fixed)
                    {
                        if (hti.Column == dgZdarzenia.Cols["OpisInd"].Index)
                        {
                            // jest obiekt u źródła
                            if (dgZdarzenia.Rows[hti.Row].DataSource != null)
                            {
                                // Grid rows map to DataRowView objects of ZdarzeniaWszystkie, so
                                // the description is read from the bound row rather than from the
                                // cell text.
                                var o = (DSPodgladZdarzen.ZdarzeniaWszystkieRow)((DataRowView)dgZdarzenia.Rows[hti.Row].DataSource).Row;
                                if (!string.IsNullOrWhiteSpace(o.Opis)) wb = true;
                            }
                        }
                    }
                }
            }
            if (wb && !infraExpanderPanel2.Rozwiniety)
            {
                this.dgZdarzenia.Cursor = Cursors.Hand;
            }
            else
            {
                this.dgZdarzenia.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Obsługa kliknięcia na siatce zdarzeń
        /// A w zasadzie to wywoływane pośrednio po kliknięciu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgZdarzenia_Click(object sender, EventArgs e)
        {
            // informacja na temat celki 
            C1.Win.C1FlexGrid.HitTestInfo hti = dgZdarzenia.HitTest();
            if (hti.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell)
            {
                if (hti.Row >= dgZdarzenia.Rows.Fixed)
                {
                    if (dgZdarzenia.Col >= dgZdarzenia.Cols.Fixed)
                    {
                        if (hti.Column == dgZdarzenia.Cols["OpisInd"].Index)
                        {
                            // jest obiekt u źródła
                            if (dgZdarzenia.Rows[hti.Row].DataSource != null)
                            {
                                var o = (DSPodgladZdarzen.ZdarzeniaWszystkieRow)((DataRowView)dgZdarzenia.Rows[hti.Row].DataSource).Row;
                                // Expands the description panel, whose text box is bound to Opis
                                // of the current bdsZdarzenia row; it is never collapsed here,
                                // only expanded.
                                if (!string.IsNullOrWhiteSpace(o.Opis)) this.infraExpanderPanel2.Rozwiniety = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Zwalnia używane zasoby
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the three binding sources created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter expander with the three lists on top, the events grid and
        /// description expander on the left, and the details and attachments grids on the right.
        /// rdbOsoby starts checked and lstGrupy starts disabled, matching what
        /// rdbOsoby_CheckedChanged sets, and dgWartosci uses owner drawing so that
        /// dgWartosci_OwnerDrawCell runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrzegladarkaZdarzen));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgZdarzenia = new Infra.Formy.InfraFlexGrid();
            this.bdsZdarzenia = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new DSPodgladZdarzen();
            this.infraExpanderPanel2 = new Infra.Formy.InfraExpanderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgWartosci = new Infra.Formy.InfraFlexGrid();
            this.bdsWartosci = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.infraFlexGrid1 = new Infra.Formy.InfraFlexGrid();
            this.bdsDokumenty = new System.Windows.Forms.BindingSource(this.components);
            this.dsDokumenty = new DSDokumenty();
            this.infraExpanderPanel1 = new Infra.Formy.InfraExpanderPanel();
            this.lblSelekcja = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstOsoby = new System.Windows.Forms.ListView();
            this.rdbOsoby = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstGrupy = new System.Windows.Forms.ListView();
            this.rdbGrupy = new System.Windows.Forms.RadioButton();
            this.grbRZ = new System.Windows.Forms.GroupBox();
            this.lstRodzajeZdarzenia = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZdarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsZdarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infraExpanderPanel2)).BeginInit();
            this.infraExpanderPanel2.ZawartoscGora.SuspendLayout();
            this.infraExpanderPanel2.ZawartoscRozwinieta.SuspendLayout();
            this.infraExpanderPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWartosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWartosci)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infraFlexGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infraExpanderPanel1)).BeginInit();
            this.infraExpanderPanel1.ZawartoscGora.SuspendLayout();
            this.infraExpanderPanel1.ZawartoscRozwinieta.SuspendLayout();
            this.infraExpanderPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grbRZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tableLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.infraExpanderPanel1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(827, 639);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(827, 664);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.dgZdarzenia, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.infraExpanderPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 175);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(827, 463);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // dgZdarzenia
            // 
            this.dgZdarzenia.AutoSearchDelay = 5D;
            this.dgZdarzenia.ColumnInfo = resources.GetString("dgZdarzenia.ColumnInfo");
            this.dgZdarzenia.DataSource = this.bdsZdarzenia;
            this.dgZdarzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgZdarzenia.Location = new System.Drawing.Point(3, 3);
            this.dgZdarzenia.Name = "dgZdarzenia";
            this.dgZdarzenia.OriginalFilter = null;
            this.dgZdarzenia.Rows.Count = 2;
            this.dgZdarzenia.Rows.DefaultSize = 17;
            this.dgZdarzenia.Rows.Fixed = 2;
            this.dgZdarzenia.Size = new System.Drawing.Size(572, 282);
            this.dgZdarzenia.StyleInfo = resources.GetString("dgZdarzenia.StyleInfo");
            this.dgZdarzenia.TabIndex = 0;
            this.dgZdarzenia.Click += new System.EventHandler(this.dgZdarzenia_Click);
            this.dgZdarzenia.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgZdarzenia_MouseMove);
            // 
            // bdsZdarzenia
            // 
            this.bdsZdarzenia.DataMember = "ZdarzeniaWszystkie";
            this.bdsZdarzenia.DataSource = this.ds;
            this.bdsZdarzenia.CurrentChanged += new System.EventHandler(this.bdsZdarzenia_CurrentChanged);
            // 
            // ds
            // 
            this.ds.DataSetName = "DSPodgladZdarzen";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // infraExpanderPanel2
            // 
            this.infraExpanderPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infraExpanderPanel2.Location = new System.Drawing.Point(3, 291);
            this.infraExpanderPanel2.Name = "infraExpanderPanel2";
            this.infraExpanderPanel2.Size = new System.Drawing.Size(572, 169);
            this.infraExpanderPanel2.TabIndex = 2;
            // 
            // infraExpanderPanel2.ZawartoscGora
            // 
            this.infraExpanderPanel2.ZawartoscGora.BackColor = System.Drawing.Color.Transparent;
            this.infraExpanderPanel2.ZawartoscGora.Controls.Add(this.label1);
            this.infraExpanderPanel2.ZawartoscGora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infraExpanderPanel2.ZawartoscGora.Location = new System.Drawing.Point(0, 0);
            this.infraExpanderPanel2.ZawartoscGora.Margin = new System.Windows.Forms.Padding(0);
            this.infraExpanderPanel2.ZawartoscGora.Name = "ZawartoscGora";
            this.infraExpanderPanel2.ZawartoscGora.Size = new System.Drawing.Size(542, 30);
            this.infraExpanderPanel2.ZawartoscGora.TabIndex = 0;
            // 
            // infraExpanderPanel2.ZawartoscRozwinieta
            // 
            this.infraExpanderPanel2.ZawartoscRozwinieta.Controls.Add(this.textBox1);
            this.infraExpanderPanel2.ZawartoscRozwinieta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infraExpanderPanel2.ZawartoscRozwinieta.Location = new System.Drawing.Point(0, 30);
            this.infraExpanderPanel2.ZawartoscRozwinieta.Margin = new System.Windows.Forms.Padding(0);
            this.infraExpanderPanel2.ZawartoscRozwinieta.Name = "ZawartoscRozwinieta";
            this.infraExpanderPanel2.ZawartoscRozwinieta.Size = new System.Drawing.Size(572, 139);
            this.infraExpanderPanel2.ZawartoscRozwinieta.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Opis zdarzenia";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsZdarzenia, "Opis", true));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(572, 139);
            this.textBox1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox4, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(581, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(243, 457);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dgWartosci);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 222);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Szczegóły zdarzenia";
            // 
            // dgWartosci
            // 
            this.dgWartosci._ZmieniajWysokosc = true;
            this.dgWartosci.AutoSearchDelay = 5D;
            this.dgWartosci.ColumnInfo = resources.GetString("dgWartosci.ColumnInfo");
            this.dgWartosci.DataSource = this.bdsWartosci;
            this.dgWartosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWartosci.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.dgWartosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgWartosci.Location = new System.Drawing.Point(3, 16);
            this.dgWartosci.Name = "dgWartosci";
            this.dgWartosci.OriginalFilter = "";
            this.dgWartosci.Rows.Count = 2;
            this.dgWartosci.Rows.DefaultSize = 17;
            this.dgWartosci.Rows.Fixed = 2;
            this.dgWartosci.Size = new System.Drawing.Size(231, 203);
            this.dgWartosci.StyleInfo = resources.GetString("dgWartosci.StyleInfo");
            this.dgWartosci.TabIndex = 1;
            this.dgWartosci.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.dgWartosci_OwnerDrawCell);
            // 
            // bdsWartosci
            // 
            this.bdsWartosci.DataMember = "Wartosci";
            this.bdsWartosci.DataSource = this.ds;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.infraFlexGrid1);
            this.groupBox4.Location = new System.Drawing.Point(3, 231);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(237, 223);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Załączniki";
            // 
            // infraFlexGrid1
            // 
            this.infraFlexGrid1.AutoSearchDelay = 5D;
            this.infraFlexGrid1.ColumnInfo = resources.GetString("infraFlexGrid1.ColumnInfo");
            this.infraFlexGrid1.DataSource = this.bdsDokumenty;
            this.infraFlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infraFlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infraFlexGrid1.Location = new System.Drawing.Point(3, 16);
            this.infraFlexGrid1.Name = "infraFlexGrid1";
            this.infraFlexGrid1.OriginalFilter = "";
            this.infraFlexGrid1.Rows.Count = 2;
            this.infraFlexGrid1.Rows.DefaultSize = 17;
            this.infraFlexGrid1.Rows.Fixed = 2;
            this.infraFlexGrid1.Size = new System.Drawing.Size(231, 204);
            this.infraFlexGrid1.StyleInfo = resources.GetString("infraFlexGrid1.StyleInfo");
            this.infraFlexGrid1.TabIndex = 1;
            // 
            // bdsDokumenty
            // 
            this.bdsDokumenty.DataMember = "Dokumenty";
            this.bdsDokumenty.DataSource = this.dsDokumenty;
            // 
            // dsDokumenty
            // 
            this.dsDokumenty.DataSetName = "DSDokumenty";
            this.dsDokumenty.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // infraExpanderPanel1
            // 
            this.infraExpanderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.infraExpanderPanel1.Location = new System.Drawing.Point(0, 0);
            this.infraExpanderPanel1.Name = "infraExpanderPanel1";
            this.infraExpanderPanel1.Size = new System.Drawing.Size(827, 175);
            this.infraExpanderPanel1.TabIndex = 2;
            // 
            // infraExpanderPanel1.ZawartoscGora
            // 
            this.infraExpanderPanel1.ZawartoscGora.BackColor = System.Drawing.Color.Transparent;
            this.infraExpanderPanel1.ZawartoscGora.Controls.Add(this.lblSelekcja);
            this.infraExpanderPanel1.ZawartoscGora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infraExpanderPanel1.ZawartoscGora.Location = new System.Drawing.Point(0, 0);
            this.infraExpanderPanel1.ZawartoscGora.Margin = new System.Windows.Forms.Padding(0);
            this.infraExpanderPanel1.ZawartoscGora.Name = "ZawartoscGora";
            this.infraExpanderPanel1.ZawartoscGora.Size = new System.Drawing.Size(797, 30);
            this.infraExpanderPanel1.ZawartoscGora.TabIndex = 0;
            // 
            // infraExpanderPanel1.ZawartoscRozwinieta
            // 
            this.infraExpanderPanel1.ZawartoscRozwinieta.Controls.Add(this.tableLayoutPanel2);
            this.infraExpanderPanel1.ZawartoscRozwinieta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infraExpanderPanel1.ZawartoscRozwinieta.Location = new System.Drawing.Point(0, 30);
            this.infraExpanderPanel1.ZawartoscRozwinieta.Margin = new System.Windows.Forms.Padding(0);
            this.infraExpanderPanel1.ZawartoscRozwinieta.Name = "ZawartoscRozwinieta";
            this.infraExpanderPanel1.ZawartoscRozwinieta.Size = new System.Drawing.Size(827, 145);
            this.infraExpanderPanel1.ZawartoscRozwinieta.TabIndex = 1;
            // 
            // lblSelekcja
            // 
            this.lblSelekcja.AutoSize = true;
            this.lblSelekcja.Location = new System.Drawing.Point(6, 8);
            this.lblSelekcja.Name = "lblSelekcja";
            this.lblSelekcja.Size = new System.Drawing.Size(35, 13);
            this.lblSelekcja.TabIndex = 0;
            this.lblSelekcja.Text = "label1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.grbRZ, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(827, 145);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstOsoby);
            this.groupBox1.Controls.Add(this.rdbOsoby);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 139);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lstOsoby
            // 
            this.lstOsoby.CheckBoxes = true;
            this.lstOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstOsoby.FullRowSelect = true;
            this.lstOsoby.GridLines = true;
            this.lstOsoby.Location = new System.Drawing.Point(3, 16);
            this.lstOsoby.Name = "lstOsoby";
            this.lstOsoby.Size = new System.Drawing.Size(263, 120);
            this.lstOsoby.TabIndex = 3;
            this.lstOsoby.UseCompatibleStateImageBehavior = false;
            this.lstOsoby.View = System.Windows.Forms.View.List;
            this.lstOsoby.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstOsoby_ItemChecked);
            // 
            // rdbOsoby
            // 
            this.rdbOsoby.AutoSize = true;
            this.rdbOsoby.Checked = true;
            this.rdbOsoby.Location = new System.Drawing.Point(6, 0);
            this.rdbOsoby.Name = "rdbOsoby";
            this.rdbOsoby.Size = new System.Drawing.Size(55, 17);
            this.rdbOsoby.TabIndex = 0;
            this.rdbOsoby.TabStop = true;
            this.rdbOsoby.Text = "Osoby";
            this.rdbOsoby.UseVisualStyleBackColor = true;
            this.rdbOsoby.CheckedChanged += new System.EventHandler(this.rdbOsoby_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstGrupy);
            this.groupBox2.Controls.Add(this.rdbGrupy);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(278, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(269, 139);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lstGrupy
            // 
            this.lstGrupy.CheckBoxes = true;
            this.lstGrupy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstGrupy.Enabled = false;
            this.lstGrupy.FullRowSelect = true;
            this.lstGrupy.GridLines = true;
            this.lstGrupy.Location = new System.Drawing.Point(3, 16);
            this.lstGrupy.Name = "lstGrupy";
            this.lstGrupy.Size = new System.Drawing.Size(263, 120);
            this.lstGrupy.TabIndex = 2;
            this.lstGrupy.UseCompatibleStateImageBehavior = false;
            this.lstGrupy.View = System.Windows.Forms.View.List;
            this.lstGrupy.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstGrupy_ItemChecked);
            // 
            // rdbGrupy
            // 
            this.rdbGrupy.AutoSize = true;
            this.rdbGrupy.Location = new System.Drawing.Point(6, 0);
            this.rdbGrupy.Name = "rdbGrupy";
            this.rdbGrupy.Size = new System.Drawing.Size(53, 17);
            this.rdbGrupy.TabIndex = 1;
            this.rdbGrupy.TabStop = true;
            this.rdbGrupy.Text = "Grupy";
            this.rdbGrupy.UseVisualStyleBackColor = true;
            this.rdbGrupy.CheckedChanged += new System.EventHandler(this.rdbGrupy_CheckedChanged);
            // 
            // grbRZ
            // 
            this.grbRZ.Controls.Add(this.lstRodzajeZdarzenia);
            this.grbRZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbRZ.Location = new System.Drawing.Point(553, 3);
            this.grbRZ.Name = "grbRZ";
            this.grbRZ.Size = new System.Drawing.Size(271, 139);
            this.grbRZ.TabIndex = 2;
            this.grbRZ.TabStop = false;
            this.grbRZ.Text = "Rodzaj zdarzenia";
            // 
            // lstRodzajeZdarzenia
            // 
            this.lstRodzajeZdarzenia.CheckBoxes = true;
            this.lstRodzajeZdarzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRodzajeZdarzenia.FullRowSelect = true;
            this.lstRodzajeZdarzenia.GridLines = true;
            this.lstRodzajeZdarzenia.Location = new System.Drawing.Point(3, 16);
            this.lstRodzajeZdarzenia.Name = "lstRodzajeZdarzenia";
            this.lstRodzajeZdarzenia.Size = new System.Drawing.Size(265, 120);
            this.lstRodzajeZdarzenia.TabIndex = 3;
            this.lstRodzajeZdarzenia.UseCompatibleStateImageBehavior = false;
            this.lstRodzajeZdarzenia.View = System.Windows.Forms.View.List;
            this.lstRodzajeZdarzenia.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 638);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 1);
            this.panel1.TabIndex = 0;
            // 
            // FrmPrzegladarkaZdarzen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 664);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrzegladarkaZdarzen";
            this.Text = "Przeglądarka zdarzeń";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgZdarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsZdarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.infraExpanderPanel2.ZawartoscGora.ResumeLayout(false);
            this.infraExpanderPanel2.ZawartoscGora.PerformLayout();
            this.infraExpanderPanel2.ZawartoscRozwinieta.ResumeLayout(false);
            this.infraExpanderPanel2.ZawartoscRozwinieta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infraExpanderPanel2)).EndInit();
            this.infraExpanderPanel2.ResumeLayout(false);
            this.infraExpanderPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWartosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWartosci)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infraFlexGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDokumenty)).EndInit();
            this.infraExpanderPanel1.ZawartoscGora.ResumeLayout(false);
            this.infraExpanderPanel1.ZawartoscGora.PerformLayout();
            this.infraExpanderPanel1.ZawartoscRozwinieta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infraExpanderPanel1)).EndInit();
            this.infraExpanderPanel1.ResumeLayout(false);
            this.infraExpanderPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbRZ.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
