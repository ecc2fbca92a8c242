/*
 * A dialog for moving people between two grids: everyone still available, and those assigned to
 * the contract whose id is in IdZlecenia. On load it shows the contract name and fills both
 * datasets. It then drops from the available set anyone already assigned. The arrow buttons move
 * the selected rows by importing each into the other dataset and deleting it from its own. OK
 * copies the assigned ids into WybraneOsoby and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Infra.Formy;
using Kontraktor.Admin.Konfiguracja;
using Kontraktor.Data;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.Zlecenia;

namespace Kontraktor.Admin.Zlecenia
{
    public class FrmZleceniaOsobyZmiana : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btnDodaj;
        private Button btnUsun;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private Panel panel2;
        private TextBox txtNazwaKontraktu;
        private Label label3;
        private PictureBox picInformacja;
        private Label lblInformacja;
        private ToolTip toolTip;
        private InfraFlexGrid dgDostepne;
        private InfraFlexGrid dgWybrane;
        private Button btnAnuluj;
        private Button btnOK;
        private BindingSource bdsDostepne;
        private BindingSource bdsWybrane;
        private DSOsoby dsDostepne;
        private DSOsoby dsWybrane;
        private InfraFormExtender infraFormExtender1;

        public FrmZleceniaOsobyZmiana()
        {
            InitializeComponent();
            ((Bitmap)picInformacja.Image).MakeTransparent(Color.Magenta);
            infraFormExtender1.ExtendForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmZleceniaOsobyZmiana));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label1 = new Label();
            this.dgDostepne = new InfraFlexGrid();
            this.bdsDostepne = new BindingSource(this.components);
            this.dsDostepne = new DSOsoby();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label2 = new Label();
            this.dgWybrane = new InfraFlexGrid();
            this.bdsWybrane = new BindingSource(this.components);
            this.dsWybrane = new DSOsoby();
            this.btnDodaj = new Button();
            this.btnUsun = new Button();
            this.panel1 = new Panel();
            this.infraFormExtender1 = new InfraFormExtender(this.components);
            this.btnAnuluj = new Button();
            this.btnOK = new Button();
            this.panel2 = new Panel();
            this.picInformacja = new PictureBox();
            this.lblInformacja = new Label();
            this.txtNazwaKontraktu = new TextBox();
            this.label3 = new Label();
            this.toolTip = new ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dgDostepne)).BeginInit();
            ((ISupportInitialize)(this.bdsDostepne)).BeginInit();
            ((ISupportInitialize)(this.dsDostepne)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.dgWybrane)).BeginInit();
            ((ISupportInitialize)(this.bdsWybrane)).BeginInit();
            ((ISupportInitialize)(this.dsWybrane)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.picInformacja)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.00001F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDodaj, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnUsun, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 65);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(856, 409);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgDostepne, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(409, 409);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dostępne osoby";
            // 
            // dgDostepne
            // 
            this.dgDostepne.AutoGenerateColumns = true;
            this.dgDostepne.AutoSearchDelay = 5D;
            this.dgDostepne.ColumnInfo = resources.GetString("dgDostepne.ColumnInfo");
            this.dgDostepne.DataSource = this.bdsDostepne;
            this.dgDostepne.Dock = DockStyle.Fill;
            this.dgDostepne.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgDostepne.Location = new Point(3, 16);
            this.dgDostepne.Name = "dgDostepne";
            this.dgDostepne.OriginalFilter = "";
            this.dgDostepne.Rows.Count = 2;
            this.dgDostepne.Rows.DefaultSize = 17;
            this.dgDostepne.Rows.Fixed = 2;
            this.dgDostepne.SelectionMode = SelectionModeEnum.ListBox;
            this.dgDostepne.Size = new Size(403, 390);
            this.dgDostepne.StyleInfo = resources.GetString("dgDostepne.StyleInfo");
            this.dgDostepne.TabIndex = 1;
            this.dgDostepne.SelChange += new EventHandler(this.dgDostepneWybrane_SelChange);
            // 
            // bdsDostepne
            // 
            this.bdsDostepne.DataMember = "Osoby";
            this.bdsDostepne.DataSource = this.dsDostepne;
            this.bdsDostepne.Filter = "";
            // 
            // dsDostepne
            // 
            this.dsDostepne.DataSetName = "DSOsoby";
            this.dsDostepne.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dgWybrane, 0, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(445, 0);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(411, 409);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(139, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Osoby dodane do kontraktu";
            // 
            // dgWybrane
            // 
            this.dgWybrane.AutoGenerateColumns = true;
            this.dgWybrane.AutoSearchDelay = 5D;
            this.dgWybrane.ColumnInfo = resources.GetString("dgWybrane.ColumnInfo");
            this.dgWybrane.DataSource = this.bdsWybrane;
            this.dgWybrane.Dock = DockStyle.Fill;
            this.dgWybrane.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgWybrane.Location = new Point(3, 16);
            this.dgWybrane.Name = "dgWybrane";
            this.dgWybrane.OriginalFilter = "";
            this.dgWybrane.Rows.Count = 2;
            this.dgWybrane.Rows.DefaultSize = 17;
            this.dgWybrane.Rows.Fixed = 2;
            this.dgWybrane.SelectionMode = SelectionModeEnum.ListBox;
            this.dgWybrane.Size = new Size(405, 390);
            this.dgWybrane.StyleInfo = resources.GetString("dgWybrane.StyleInfo");
            this.dgWybrane.TabIndex = 1;
            this.dgWybrane.SelChange += new EventHandler(this.dgWybrane_SelChange);
            // 
            // bdsWybrane
            // 
            this.bdsWybrane.DataMember = "Osoby";
            this.bdsWybrane.DataSource = this.dsWybrane;
            this.bdsWybrane.Filter = "";
            // 
            // dsWybrane
            // 
            this.dsWybrane.DataSetName = "DSOsoby";
            this.dsWybrane.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // btnDodaj
            // 
            this.btnDodaj.Anchor = AnchorStyles.Bottom;
            this.btnDodaj.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDodaj.Image = Kontraktor.Admin.Properties.Resources.Move_right;
            this.btnDodaj.Location = new Point(412, 171);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new Size(30, 30);
            this.btnDodaj.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnDodaj, "Dodaj osoby do kontraktu");
            this.btnDodaj.UseVisualStyleBackColor = true;
            this.btnDodaj.Click += new EventHandler(this.btnDodaj_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = AnchorStyles.Top;
            this.btnUsun.Image = Kontraktor.Admin.Properties.Resources.Move_left;
            this.btnUsun.Location = new Point(412, 207);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new Size(30, 30);
            this.btnUsun.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnUsun, "Usuń osoby z kontraktu");
            this.btnUsun.UseVisualStyleBackColor = true;
            this.btnUsun.Click += new EventHandler(this.btnUsun_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infraFormExtender1);
            this.panel1.Controls.Add(this.btnAnuluj);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 474);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(856, 35);
            this.panel1.TabIndex = 1;
            // 
            // infraFormExtender1
            // 
            this.infraFormExtender1.Location = new Point(6, 7);
            this.infraFormExtender1.Name = "infraFormExtender1";
            this.infraFormExtender1.Size = new Size(446, 16);
            this.infraFormExtender1.SupressKeyEvents = false;
            this.infraFormExtender1.TabIndex = 4;
            this.infraFormExtender1.TabStop = false;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAnuluj.DialogResult = DialogResult.Cancel;
            this.btnAnuluj.Image = Kontraktor.Admin.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new Point(769, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new Size(75, 23);
            this.btnAnuluj.TabIndex = 3;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.Image = Kontraktor.Admin.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = ContentAlignment.MiddleRight;
            this.btnOK.Location = new Point(688, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picInformacja);
            this.panel2.Controls.Add(this.lblInformacja);
            this.panel2.Controls.Add(this.txtNazwaKontraktu);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(856, 65);
            this.panel2.TabIndex = 2;
            // 
            // picInformacja
            // 
            this.picInformacja.Image = Kontraktor.Admin.Properties.Resources.Information;
            this.picInformacja.Location = new Point(15, 35);
            this.picInformacja.Name = "picInformacja";
            this.picInformacja.Size = new Size(15, 15);
            this.picInformacja.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picInformacja.TabIndex = 7;
            this.picInformacja.TabStop = false;
            // 
            // lblInformacja
            // 
            this.lblInformacja.AutoSize = true;
            this.lblInformacja.Location = new Point(36, 36);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Size = new Size(399, 13);
            this.lblInformacja.TabIndex = 8;
            this.lblInformacja.Text = "Aby przypisać osoby do kontraktu, należy przenieść je do listy z prawej strony okna.";
            // 
            // txtNazwaKontraktu
            // 
            this.txtNazwaKontraktu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNazwaKontraktu.Location = new Point(109, 6);
            this.txtNazwaKontraktu.Name = "txtNazwaKontraktu";
            this.txtNazwaKontraktu.ReadOnly = true;
            this.txtNazwaKontraktu.Size = new Size(735, 20);
            this.txtNazwaKontraktu.TabIndex = 1;
            this.txtNazwaKontraktu.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(91, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Nazwa kontraktu:";
            // 
            // FrmZleceniaOsobyZmiana
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new Size(856, 509);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmZleceniaOsobyZmiana";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Przydzielenie osób do kontraktu";
            this.Load += new EventHandler(this.FrmZleceniaOsobyZmiana_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)(this.dgDostepne)).EndInit();
            ((ISupportInitialize)(this.bdsDostepne)).EndInit();
            ((ISupportInitialize)(this.dsDostepne)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.dgWybrane)).EndInit();
            ((ISupportInitialize)(this.bdsWybrane)).EndInit();
            ((ISupportInitialize)(this.dsWybrane)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.picInformacja)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must be set before the form loads, because the Load handler and OdswiezDane both query
        /// by it.
        /// </summary>
        public string IdZlecenia { get; set; }
        /// <summary>
        /// Stays null unless the user confirms with OK.
        /// </summary>
        public string[] WybraneOsoby { get; private set; }

        private void OdswiezDane()
        {
            CntrlOsoby cntrlOsoby = new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            cntrlOsoby.DajWszystkieOsoby(dsDostepne);
            cntrlOsoby.DajOsobyZeZlecenia(IdZlecenia, dsWybrane);
            // Iterates over a snapshot array because rows are removed from the same table inside
            // the loop. Example: all people {A, B, C} with B assigned leaves {A, C} available.
            foreach (var osoba in dsDostepne.Osoby.ToArray())
            {
                DSOsoby.OsobyRow osobaWybrana = dsWybrane.Osoby.FindById(osoba.Id);
                if (osobaWybrana != null)
                {
                    dsDostepne.Osoby.RemoveOsobyRow(osoba);
                }
            }
            // Marks the remaining loaded rows as unchanged, so later moves start from a committed
            // state.
            dsDostepne.AcceptChanges();
        }

        private Row[] DajZaznaczoneWierszeDostepne()
        {
            return dgDostepne.Rows.Cast<Row>().Where(r => r.Selected).ToArray();
        }

        private Row[] DajZaznaczoneWierszeWybrane()
        {
            return dgWybrane.Rows.Cast<Row>().Where(r => r.Selected).ToArray();
        }

        private void WlaczWylaczPrzyciskiPrzenoszenia()
        {
            int ileZaznaczenDostepne = DajZaznaczoneWierszeDostepne().Length;
            int ileZaznaczenWybrane = DajZaznaczoneWierszeWybrane().Length;

            // Each arrow is enabled only while its source grid has at least one selected row.
            btnDodaj.Enabled = ileZaznaczenDostepne > 0;
            btnUsun.Enabled = ileZaznaczenWybrane > 0;
        }

        private void DodajWybrane()
        {
            var zaznaczoneWiersze = DajZaznaczoneWierszeDostepne();

            const bool czyPrzenosic = true;
            foreach (var zaznaczonyRow in zaznaczoneWiersze)
            {
                // Each bound grid row carries a DataRowView; its Row is the typed person row that
                // gets moved.
                DSOsoby.OsobyRow osobaRow = (DSOsoby.OsobyRow) ((DataRowView) zaznaczonyRow.DataSource).Row;

                Dodaj(czyPrzenosic, osobaRow);
            }

            // Delete only marks rows as deleted; AcceptChanges removes them from the table, and so
            // from the grid. It also commits the newly imported rows.
            dsDostepne.AcceptChanges();
            dsWybrane.AcceptChanges();
        }

        private void Dodaj(bool czyPrzenosic, DSOsoby.OsobyRow osobaRow)
        {
            // ImportRow copies the row together with its state, so it must run before Delete;
            // importing afterwards would bring in a deleted row.
            dsWybrane.Osoby.ImportRow(osobaRow);

            if (czyPrzenosic)
                osobaRow.Delete();
        }

        private void UsunWybrane()
        {
            Row[] zaznaczoneWiersze = DajZaznaczoneWierszeWybrane();

            bool czyPrzenosic = true;
            foreach (var zaznaczonyRow in zaznaczoneWiersze)
            {
                var osobaRow = (DSOsoby.OsobyRow)((DataRowView)zaznaczonyRow.DataSource).Row;

                Usun(czyPrzenosic, osobaRow);
            }

            dsDostepne.Osoby.AcceptChanges();
            dsWybrane.Osoby.AcceptChanges();
        }

        private void Usun(bool czyPrzenosic, DSOsoby.OsobyRow osobaRow)
        {
            // With czyPrzenosic false, the person would only leave the assigned list without
            // returning to the available one; both callers pass true.
            if (czyPrzenosic)
                dsDostepne.Osoby.ImportRow(osobaRow);

            osobaRow.Delete();
        }

        private void FrmZleceniaOsobyZmiana_Load(object sender, EventArgs e)
        {
            CntrlZlecenia cntrl = new CntrlZlecenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

            Kontraktor.Data.Zlecenia zlecenia = cntrl.DajZlecenie(IdZlecenia);

            // The contract name is shown read-only in the header.
            txtNazwaKontraktu.Text = zlecenia.nazwa;

            OdswiezDane();
            WlaczWylaczPrzyciskiPrzenoszenia();
        }

        /// <summary>
        /// Attached to the available grid, but it re-evaluates both buttons.
        /// </summary>
        private void dgDostepneWybrane_SelChange(object sender, EventArgs e)
        {
            WlaczWylaczPrzyciskiPrzenoszenia();
        }

        private void dgWybrane_SelChange(object sender, EventArgs e)
        {
            WlaczWylaczPrzyciskiPrzenoszenia();
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            DodajWybrane();
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            UsunWybrane();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty assignment needs confirmation; answering No keeps the dialog open for more
            // changes.
            if (dsWybrane.Osoby.Count == 0)
            {
                var result = MessageBox.Show("Nie wybrano osób, czy zamknąć mino to?", "Wybór osób", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // The ids come from whatever rows remain in the assigned table after all moves.
            WybraneOsoby = dsWybrane.Osoby.Select(o => o.Id).ToArray();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
