namespace Kontraktor.App.Zdarzenia.Wydruki
{
    partial class FrmZdarzeniaWydruki
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            C1.Win.C1List.Style style1 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style2 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style3 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style4 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style5 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZdarzeniaWydruki));
            C1.Win.C1List.Style style6 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style7 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style8 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style9 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style10 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style11 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style12 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style13 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style14 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style15 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style16 = new C1.Win.C1List.Style();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgExcel = new Infra.Formy.InfraFlexGrid();
            this.bdsExcel = new System.Windows.Forms.BindingSource(this.components);
            this.dsExcel = new Kontraktor.App.DSWydruk2();
            this.cmbGrupy = new Infra.Formy.InfraC1Combo();
            this.bdsGrupy = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new Kontraktor.App.Zdarzenia.Wydruki.DSZdarzeniaWydruki();
            this.cmbOsoby = new Infra.Formy.InfraC1Combo();
            this.bdsOsoby = new System.Windows.Forms.BindingSource(this.components);
            this.rdbWszyscy = new System.Windows.Forms.RadioButton();
            this.rdbGrupy = new System.Windows.Forms.RadioButton();
            this.rdbOsoby = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbSzczegolowy = new System.Windows.Forms.RadioButton();
            this.rdbOgolny = new System.Windows.Forms.RadioButton();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dsWydrukOsoby = new Kontraktor.App.DSWydruk();
            this.repOsobySzczegoly = new C1.Win.C1Report.C1Report();
            this.bdsWydOsoby = new System.Windows.Forms.BindingSource(this.components);
            this.bdsWydZdarzenia = new System.Windows.Forms.BindingSource(this.components);
            this.bdsWydWartosci = new System.Windows.Forms.BindingSource(this.components);
            this.repOsobyOgolne = new C1.Win.C1Report.C1Report();
            this.btnExcel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsoby)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsWydrukOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOsobySzczegoly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWydOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWydZdarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWydWartosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOsobyOgolne)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbGrupy);
            this.groupBox1.Controls.Add(this.cmbOsoby);
            this.groupBox1.Controls.Add(this.rdbWszyscy);
            this.groupBox1.Controls.Add(this.rdbGrupy);
            this.groupBox1.Controls.Add(this.rdbOsoby);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 117);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wybór osób";
            // 
            // dgExcel
            // 
            this.dgExcel.AutoSearchDelay = 5D;
            this.dgExcel.ColumnInfo = resources.GetString("dgExcel.ColumnInfo");
            this.dgExcel.DataSource = this.bdsExcel;
            this.dgExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgExcel.Location = new System.Drawing.Point(328, 19);
            this.dgExcel.Name = "dgExcel";
            this.dgExcel.OriginalFilter = "";
            this.dgExcel.Rows.Count = 2;
            this.dgExcel.Rows.DefaultSize = 17;
            this.dgExcel.Rows.Fixed = 2;
            this.dgExcel.Size = new System.Drawing.Size(96, 58);
            this.dgExcel.StyleInfo = resources.GetString("dgExcel.StyleInfo");
            this.dgExcel.TabIndex = 5;
            this.dgExcel.Visible = false;
            // 
            // bdsExcel
            // 
            this.bdsExcel.DataMember = "ZdarzeniaIWartosci";
            this.bdsExcel.DataSource = this.dsExcel;
            // 
            // dsExcel
            // 
            this.dsExcel.DataSetName = "DSWydruk2";
            this.dsExcel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbGrupy
            // 
            this.cmbGrupy._NazwaPola = "Grupa";
            this.cmbGrupy._PierwszaWartosc = -1;
            this.cmbGrupy._Wymagane = false;
            this.cmbGrupy.AddItemSeparator = ';';
            this.cmbGrupy.AutoCompletion = true;
            this.cmbGrupy.AutoDropDown = true;
            this.cmbGrupy.Caption = "";
            this.cmbGrupy.CaptionHeight = 17;
            this.cmbGrupy.CaptionStyle = style1;
            this.cmbGrupy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbGrupy.ColumnCaptionHeight = 17;
            this.cmbGrupy.ColumnFooterHeight = 17;
            this.cmbGrupy.ColumnWidth = 100;
            this.cmbGrupy.ContentHeight = 15;
            this.cmbGrupy.DataSource = this.bdsGrupy;
            this.cmbGrupy.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbGrupy.DisplayMember = "Nazwa";
            this.cmbGrupy.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbGrupy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbGrupy.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGrupy.EditorHeight = 15;
            this.cmbGrupy.Enabled = false;
            this.cmbGrupy.EvenRowStyle = style2;
            this.cmbGrupy.ExtendRightColumn = true;
            this.cmbGrupy.FooterStyle = style3;
            this.cmbGrupy.HeadingStyle = style4;
            this.cmbGrupy.HighLightRowStyle = style5;
            this.cmbGrupy.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbGrupy.Images"))));
            this.cmbGrupy.ItemHeight = 15;
            this.cmbGrupy.KolumnaOpisu = null;
            this.cmbGrupy.KontrolkaOpisu = null;
            this.cmbGrupy.LimitToList = true;
            this.cmbGrupy.Location = new System.Drawing.Point(149, 85);
            this.cmbGrupy.MatchEntryTimeout = ((long)(2000));
            this.cmbGrupy.MaxDropDownItems = ((short)(25));
            this.cmbGrupy.MaxLength = 32767;
            this.cmbGrupy.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbGrupy.Name = "cmbGrupy";
            this.cmbGrupy.NullText = null;
            this.cmbGrupy.OddRowStyle = style6;
            this.cmbGrupy.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.cmbGrupy.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGrupy.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbGrupy.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cmbGrupy.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbGrupy.SelectedStyle = style7;
            this.cmbGrupy.Size = new System.Drawing.Size(256, 21);
            this.cmbGrupy.Style = style8;
            this.cmbGrupy.TabIndex = 4;
            this.cmbGrupy.ValueMember = "ID";
            this.cmbGrupy.PropBag = resources.GetString("cmbGrupy.PropBag");
            // 
            // bdsGrupy
            // 
            this.bdsGrupy.DataMember = "Grupy";
            this.bdsGrupy.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "DSZdarzeniaWydruki";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbOsoby
            // 
            this.cmbOsoby._NazwaPola = "Osoba";
            this.cmbOsoby._PierwszaWartosc = -1;
            this.cmbOsoby._Wymagane = true;
            this.cmbOsoby.AddItemSeparator = ';';
            this.cmbOsoby.AutoCompletion = true;
            this.cmbOsoby.AutoDropDown = true;
            this.cmbOsoby.Caption = "";
            this.cmbOsoby.CaptionHeight = 17;
            this.cmbOsoby.CaptionStyle = style9;
            this.cmbOsoby.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbOsoby.ColumnCaptionHeight = 17;
            this.cmbOsoby.ColumnFooterHeight = 17;
            this.cmbOsoby.ContentHeight = 15;
            this.cmbOsoby.DataSource = this.bdsOsoby;
            this.cmbOsoby.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbOsoby.DisplayMember = "ImieNazwisko";
            this.cmbOsoby.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbOsoby.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbOsoby.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbOsoby.EditorHeight = 15;
            this.cmbOsoby.EvenRowStyle = style10;
            this.cmbOsoby.ExtendRightColumn = true;
            this.cmbOsoby.FooterStyle = style11;
            this.cmbOsoby.HeadingStyle = style12;
            this.cmbOsoby.HighLightRowStyle = style13;
            this.cmbOsoby.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbOsoby.Images"))));
            this.cmbOsoby.ItemHeight = 15;
            this.cmbOsoby.KolumnaOpisu = null;
            this.cmbOsoby.KontrolkaOpisu = null;
            this.cmbOsoby.LimitToList = true;
            this.cmbOsoby.Location = new System.Drawing.Point(149, 54);
            this.cmbOsoby.MatchEntryTimeout = ((long)(2000));
            this.cmbOsoby.MaxDropDownItems = ((short)(25));
            this.cmbOsoby.MaxLength = 32767;
            this.cmbOsoby.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbOsoby.Name = "cmbOsoby";
            this.cmbOsoby.NullText = null;
            this.cmbOsoby.OddRowStyle = style14;
            this.cmbOsoby.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.cmbOsoby.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbOsoby.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbOsoby.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cmbOsoby.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbOsoby.SelectedStyle = style15;
            this.cmbOsoby.Size = new System.Drawing.Size(256, 21);
            this.cmbOsoby.Style = style16;
            this.cmbOsoby.TabIndex = 3;
            this.cmbOsoby.ValueMember = "Id";
            this.cmbOsoby.PropBag = resources.GetString("cmbOsoby.PropBag");
            // 
            // bdsOsoby
            // 
            this.bdsOsoby.DataMember = "Osoby";
            this.bdsOsoby.DataSource = this.ds;
            // 
            // rdbWszyscy
            // 
            this.rdbWszyscy.AutoSize = true;
            this.rdbWszyscy.Location = new System.Drawing.Point(12, 24);
            this.rdbWszyscy.Name = "rdbWszyscy";
            this.rdbWszyscy.Size = new System.Drawing.Size(104, 17);
            this.rdbWszyscy.TabIndex = 2;
            this.rdbWszyscy.Text = "Wszystkie osoby";
            this.rdbWszyscy.UseVisualStyleBackColor = true;
            // 
            // rdbGrupy
            // 
            this.rdbGrupy.AutoSize = true;
            this.rdbGrupy.Location = new System.Drawing.Point(12, 88);
            this.rdbGrupy.Name = "rdbGrupy";
            this.rdbGrupy.Size = new System.Drawing.Size(83, 17);
            this.rdbGrupy.TabIndex = 1;
            this.rdbGrupy.Text = "Grupa osób:";
            this.rdbGrupy.UseVisualStyleBackColor = true;
            this.rdbGrupy.CheckedChanged += new System.EventHandler(this.rdbGrupy_CheckedChanged);
            // 
            // rdbOsoby
            // 
            this.rdbOsoby.AutoSize = true;
            this.rdbOsoby.Checked = true;
            this.rdbOsoby.Location = new System.Drawing.Point(12, 56);
            this.rdbOsoby.Name = "rdbOsoby";
            this.rdbOsoby.Size = new System.Drawing.Size(103, 17);
            this.rdbOsoby.TabIndex = 0;
            this.rdbOsoby.TabStop = true;
            this.rdbOsoby.Text = "Wybrana osoba:";
            this.rdbOsoby.UseVisualStyleBackColor = true;
            this.rdbOsoby.CheckedChanged += new System.EventHandler(this.rdbOsoby_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgExcel);
            this.groupBox3.Controls.Add(this.rdbSzczegolowy);
            this.groupBox3.Controls.Add(this.rdbOgolny);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 117);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 80);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Filtr zdarzeń";
            // 
            // rdbSzczegolowy
            // 
            this.rdbSzczegolowy.AutoSize = true;
            this.rdbSzczegolowy.Checked = true;
            this.rdbSzczegolowy.Location = new System.Drawing.Point(12, 19);
            this.rdbSzczegolowy.Name = "rdbSzczegolowy";
            this.rdbSzczegolowy.Size = new System.Drawing.Size(135, 17);
            this.rdbSzczegolowy.TabIndex = 3;
            this.rdbSzczegolowy.TabStop = true;
            this.rdbSzczegolowy.Text = "Pełny dziennik zdarzeń";
            this.rdbSzczegolowy.UseVisualStyleBackColor = true;
            // 
            // rdbOgolny
            // 
            this.rdbOgolny.AutoSize = true;
            this.rdbOgolny.Location = new System.Drawing.Point(12, 51);
            this.rdbOgolny.Name = "rdbOgolny";
            this.rdbOgolny.Size = new System.Drawing.Size(239, 17);
            this.rdbOgolny.TabIndex = 2;
            this.rdbOgolny.Text = "Tylko zdarzenia z zarejestrowaną obecnością";
            this.rdbOgolny.UseVisualStyleBackColor = true;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(350, 203);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 4;
            this.btnAnuluj.Text = "&Zamknij";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.Drukowanie;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(188, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&Drukuj";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dsWydrukOsoby
            // 
            this.dsWydrukOsoby.DataSetName = "DSWydruk";
            this.dsWydrukOsoby.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repOsobySzczegoly
            // 
            this.repOsobySzczegoly.ReportDefinition = resources.GetString("repOsobySzczegoly.ReportDefinition");
            this.repOsobySzczegoly.ReportName = "7";
            this.repOsobySzczegoly.StartReport += new System.EventHandler(this.repOsobySzczegoly_StartReport);
            this.repOsobySzczegoly.StartSection += new C1.Win.C1Report.ReportEventHandler(this.repOsobySzczegoly_StartSection);
            this.repOsobySzczegoly.EndSection += new C1.Win.C1Report.ReportEventHandler(this.repOsobySzczegoly_EndSection);
            // 
            // bdsWydOsoby
            // 
            this.bdsWydOsoby.DataMember = "Osoby";
            this.bdsWydOsoby.DataSource = this.dsWydrukOsoby;
            this.bdsWydOsoby.CurrentChanged += new System.EventHandler(this.bdsWydOsoby_CurrentChanged);
            // 
            // bdsWydZdarzenia
            // 
            this.bdsWydZdarzenia.DataMember = "FK_Osoby_Zdarzenia";
            this.bdsWydZdarzenia.DataSource = this.bdsWydOsoby;
            this.bdsWydZdarzenia.CurrentChanged += new System.EventHandler(this.bdsWydZdarzenia_CurrentChanged);
            // 
            // bdsWydWartosci
            // 
            this.bdsWydWartosci.DataMember = "FK_ZdarzeniaWartosci_Zdarzenia";
            this.bdsWydWartosci.DataSource = this.bdsWydZdarzenia;
            // 
            // repOsobyOgolne
            // 
            this.repOsobyOgolne.ReportDefinition = resources.GetString("repOsobyOgolne.ReportDefinition");
            this.repOsobyOgolne.ReportName = "Osoby Report";
            this.repOsobyOgolne.StartReport += new System.EventHandler(this.repOsobySzczegoly_StartReport);
            this.repOsobyOgolne.EndSection += new C1.Win.C1Report.ReportEventHandler(this.repOsobySzczegoly_EndSection);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::Kontraktor.App.Properties.Resources.tlbExcel_Image;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcel.Location = new System.Drawing.Point(269, 203);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "&Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // FrmZdarzeniaWydruki
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(430, 230);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmZdarzeniaWydruki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport zdarzeń";
            this.Load += new System.EventHandler(this.FrmZdarzeniaWydruki_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsoby)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsWydrukOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOsobySzczegoly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWydOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWydZdarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsWydWartosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOsobyOgolne)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infra.Formy.InfraC1Combo cmbGrupy;
        private Infra.Formy.InfraC1Combo cmbOsoby;
        private System.Windows.Forms.RadioButton rdbWszyscy;
        private System.Windows.Forms.RadioButton rdbGrupy;
        private System.Windows.Forms.RadioButton rdbOsoby;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbSzczegolowy;
        private System.Windows.Forms.RadioButton rdbOgolny;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.BindingSource bdsOsoby;
        private DSZdarzeniaWydruki ds;
        private System.Windows.Forms.BindingSource bdsGrupy;
        private DSWydruk dsWydrukOsoby;
        private C1.Win.C1Report.C1Report repOsobySzczegoly;
        private System.Windows.Forms.BindingSource bdsWydOsoby;
        private System.Windows.Forms.BindingSource bdsWydZdarzenia;
        private System.Windows.Forms.BindingSource bdsWydWartosci;
        private C1.Win.C1Report.C1Report repOsobyOgolne;
        private System.Windows.Forms.Button btnExcel;
        private Infra.Formy.InfraFlexGrid dgExcel;
        private System.Windows.Forms.BindingSource bdsExcel;
        private DSWydruk2 dsExcel;
    }
}
