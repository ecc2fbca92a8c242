namespace Kontraktor.App.Zdarzenia
{
    partial class FrmRejestracjaZdarzen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            C1.Win.C1List.Style style1 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style2 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style3 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style4 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style5 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRejestracjaZdarzen));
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
            C1.Win.C1List.Style style17 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style18 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style19 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style20 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style21 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style22 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style23 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style24 = new C1.Win.C1List.Style();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.infraFormExtender1 = new Infra.Formy.InfraFormExtender(this.components);
            this.pnlDotyczy = new System.Windows.Forms.GroupBox();
            this.cmbGrupy = new Infra.Formy.InfraC1Combo();
            this.bdsGrupy = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new Kontraktor.Logika.Zdarzenia.DSRejestracjaZdarzen();
            this.cmbOsoby = new Infra.Formy.InfraC1Combo();
            this.bdsOsoby = new System.Windows.Forms.BindingSource(this.components);
            this.rdbGrupa = new System.Windows.Forms.RadioButton();
            this.rdbOsoba = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRodzaj = new Infra.Formy.InfraC1Combo();
            this.bdsRodzajZdarzenia = new System.Windows.Forms.BindingSource(this.components);
            this.pnlData = new System.Windows.Forms.GroupBox();
            this.dgDaty = new Infra.Formy.InfraFlexGrid();
            this.bdsDaty = new System.Windows.Forms.BindingSource(this.components);
            this.dtpDataZdarzenia = new Infra.Formy.InfraDateEdit();
            this.rdpWielokrotne = new System.Windows.Forms.RadioButton();
            this.rdpJednokrotne = new System.Windows.Forms.RadioButton();
            this.lblTrener = new System.Windows.Forms.Label();
            this.txtTrener = new Infra.Formy.InfraTextBox();
            this.nudKoszt = new Infra.Formy.InfraNumericEdit();
            this.lblKoszt = new System.Windows.Forms.Label();
            this.lblGodzinaOd = new System.Windows.Forms.Label();
            this.dtpCzasOd = new Infra.Formy.InfraDateEdit();
            this.lblGodzinaDo = new System.Windows.Forms.Label();
            this.dtpCzasDo = new Infra.Formy.InfraDateEdit();
            this.txtMiejsce = new Infra.Formy.InfraTextBox();
            this.lblMiejsce = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpEdit = new System.Windows.Forms.DateTimePicker();
            this.txtEdit = new System.Windows.Forms.TextBox();
            this.chkEdit = new System.Windows.Forms.CheckBox();
            this.dgSzczegoly = new Infra.Formy.InfraFlexGrid();
            this.bdsSzczegoly = new System.Windows.Forms.BindingSource(this.components);
            this.txtOpis = new System.Windows.Forms.TextBox();
            this.walOpis = new Infra.Formy.KomponentDoWalidacji(this.components);
            this.panel1.SuspendLayout();
            this.pnlDotyczy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRodzajZdarzenia)).BeginInit();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZdarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKoszt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCzasOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCzasDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsce)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSzczegoly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSzczegoly)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnAnuluj);
            this.panel1.Controls.Add(this.infraFormExtender1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 605);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(721, 31);
            this.panel1.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(491, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(603, 3);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(106, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // infraFormExtender1
            // 
            this.infraFormExtender1.Location = new System.Drawing.Point(15, 6);
            this.infraFormExtender1.Name = "infraFormExtender1";
            this.infraFormExtender1.Size = new System.Drawing.Size(446, 16);
            this.infraFormExtender1.SupressKeyEvents = false;
            this.infraFormExtender1.TabIndex = 0;
            this.infraFormExtender1.TabStop = false;
            // 
            // pnlDotyczy
            // 
            this.pnlDotyczy.Controls.Add(this.cmbGrupy);
            this.pnlDotyczy.Controls.Add(this.cmbOsoby);
            this.pnlDotyczy.Controls.Add(this.rdbGrupa);
            this.pnlDotyczy.Controls.Add(this.rdbOsoba);
            this.pnlDotyczy.Location = new System.Drawing.Point(0, 0);
            this.pnlDotyczy.Name = "pnlDotyczy";
            this.pnlDotyczy.Size = new System.Drawing.Size(466, 69);
            this.pnlDotyczy.TabIndex = 0;
            this.pnlDotyczy.TabStop = false;
            this.pnlDotyczy.Text = "Dotyczy";
            // 
            // cmbGrupy
            // 
            this.cmbGrupy._NazwaPola = "Grupa";
            this.cmbGrupy._PierwszaWartosc = -1;
            this.cmbGrupy._Wymagane = true;
            this.cmbGrupy.AddItemSeparator = ';';
            this.cmbGrupy.BtnSzukajVisible = true;
            this.cmbGrupy.Caption = "";
            this.cmbGrupy.CaptionHeight = 17;
            this.cmbGrupy.CaptionStyle = style1;
            this.cmbGrupy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbGrupy.ColumnCaptionHeight = 17;
            this.cmbGrupy.ColumnFooterHeight = 17;
            this.cmbGrupy.ColumnWidth = 100;
            this.cmbGrupy.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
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
            this.cmbGrupy.Location = new System.Drawing.Point(123, 39);
            this.cmbGrupy.MatchEntryTimeout = ((long)(2000));
            this.cmbGrupy.MaxDropDownItems = ((short)(5));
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
            this.cmbGrupy.Size = new System.Drawing.Size(317, 21);
            this.cmbGrupy.Style = style8;
            this.cmbGrupy.TabIndex = 3;
            this.cmbGrupy.ValueMember = "ID";
            this.cmbGrupy.BtnSzukajClick += new System.EventHandler(this.cmbGrupy_BtnSzukajClick);
            this.cmbGrupy.PropBag = resources.GetString("cmbGrupy.PropBag");
            // 
            // bdsGrupy
            // 
            this.bdsGrupy.DataMember = "Grupy";
            this.bdsGrupy.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "DSRejestracjaZdarzen";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbOsoby
            // 
            this.cmbOsoby._NazwaPola = "Osoba";
            this.cmbOsoby._PierwszaWartosc = -1;
            this.cmbOsoby._Wymagane = true;
            this.cmbOsoby.AddItemSeparator = ';';
            this.cmbOsoby.BtnSzukajVisible = true;
            this.cmbOsoby.Caption = "";
            this.cmbOsoby.CaptionHeight = 17;
            this.cmbOsoby.CaptionStyle = style9;
            this.cmbOsoby.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbOsoby.ColumnCaptionHeight = 17;
            this.cmbOsoby.ColumnFooterHeight = 17;
            this.cmbOsoby.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbOsoby.ContentHeight = 15;
            this.cmbOsoby.DataSource = this.bdsOsoby;
            this.cmbOsoby.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbOsoby.DisplayMember = "Opis";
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
            this.cmbOsoby.Location = new System.Drawing.Point(123, 13);
            this.cmbOsoby.MatchEntryTimeout = ((long)(2000));
            this.cmbOsoby.MaxDropDownItems = ((short)(5));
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
            this.cmbOsoby.Size = new System.Drawing.Size(317, 21);
            this.cmbOsoby.Style = style16;
            this.cmbOsoby.TabIndex = 1;
            this.cmbOsoby.ValueMember = "ID";
            this.cmbOsoby.BtnSzukajClick += new System.EventHandler(this.cmbOsoby_BtnSzukajClick);
            this.cmbOsoby.PropBag = resources.GetString("cmbOsoby.PropBag");
            // 
            // bdsOsoby
            // 
            this.bdsOsoby.DataMember = "Osoby";
            this.bdsOsoby.DataSource = this.ds;
            // 
            // rdbGrupa
            // 
            this.rdbGrupa.AutoSize = true;
            this.rdbGrupa.Location = new System.Drawing.Point(12, 43);
            this.rdbGrupa.Name = "rdbGrupa";
            this.rdbGrupa.Size = new System.Drawing.Size(54, 17);
            this.rdbGrupa.TabIndex = 2;
            this.rdbGrupa.TabStop = true;
            this.rdbGrupa.Text = "Grupa";
            this.rdbGrupa.UseVisualStyleBackColor = true;
            this.rdbGrupa.CheckedChanged += new System.EventHandler(this.rdbGrupa_CheckedChanged);
            // 
            // rdbOsoba
            // 
            this.rdbOsoba.AutoSize = true;
            this.rdbOsoba.Checked = true;
            this.rdbOsoba.Location = new System.Drawing.Point(12, 17);
            this.rdbOsoba.Name = "rdbOsoba";
            this.rdbOsoba.Size = new System.Drawing.Size(56, 17);
            this.rdbOsoba.TabIndex = 0;
            this.rdbOsoba.TabStop = true;
            this.rdbOsoba.Text = "Osoba";
            this.rdbOsoba.UseVisualStyleBackColor = true;
            this.rdbOsoba.CheckedChanged += new System.EventHandler(this.rdbOsoba_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Rodzaj zdarzenia";
            // 
            // cmbRodzaj
            // 
            this.cmbRodzaj._NazwaPola = "Rodzaj zdarzenia";
            this.cmbRodzaj._PierwszaWartosc = -1;
            this.cmbRodzaj._Wymagane = true;
            this.cmbRodzaj.AddItemSeparator = ';';
            this.cmbRodzaj.BtnSzukajVisible = true;
            this.cmbRodzaj.Caption = "";
            this.cmbRodzaj.CaptionHeight = 17;
            this.cmbRodzaj.CaptionStyle = style17;
            this.cmbRodzaj.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbRodzaj.ColumnCaptionHeight = 17;
            this.cmbRodzaj.ColumnFooterHeight = 17;
            this.cmbRodzaj.ColumnWidth = 100;
            this.cmbRodzaj.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbRodzaj.ContentHeight = 15;
            this.cmbRodzaj.DataSource = this.bdsRodzajZdarzenia;
            this.cmbRodzaj.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbRodzaj.DisplayMember = "Nazwa";
            this.cmbRodzaj.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbRodzaj.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbRodzaj.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRodzaj.EditorHeight = 15;
            this.cmbRodzaj.EvenRowStyle = style18;
            this.cmbRodzaj.ExtendRightColumn = true;
            this.cmbRodzaj.FooterStyle = style19;
            this.cmbRodzaj.HeadingStyle = style20;
            this.cmbRodzaj.HighLightRowStyle = style21;
            this.cmbRodzaj.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbRodzaj.Images"))));
            this.cmbRodzaj.ItemHeight = 15;
            this.cmbRodzaj.KolumnaOpisu = null;
            this.cmbRodzaj.KontrolkaOpisu = null;
            this.cmbRodzaj.LimitToList = true;
            this.cmbRodzaj.Location = new System.Drawing.Point(123, 74);
            this.cmbRodzaj.MatchEntryTimeout = ((long)(2000));
            this.cmbRodzaj.MaxDropDownItems = ((short)(5));
            this.cmbRodzaj.MaxLength = 32767;
            this.cmbRodzaj.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbRodzaj.Name = "cmbRodzaj";
            this.cmbRodzaj.NullText = null;
            this.cmbRodzaj.OddRowStyle = style22;
            this.cmbRodzaj.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.cmbRodzaj.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRodzaj.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbRodzaj.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cmbRodzaj.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbRodzaj.SelectedStyle = style23;
            this.cmbRodzaj.Size = new System.Drawing.Size(317, 21);
            this.cmbRodzaj.Style = style24;
            this.cmbRodzaj.TabIndex = 2;
            this.cmbRodzaj.ValueMember = "ID";
            this.cmbRodzaj.BtnSzukajClick += new System.EventHandler(this.cmbRodzaj_BtnSzukajClick);
            this.cmbRodzaj.SelectedValueChanged += new System.EventHandler(this.cmbRodzaj_SelectedValueChanged);
            this.cmbRodzaj.PropBag = resources.GetString("cmbRodzaj.PropBag");
            // 
            // bdsRodzajZdarzenia
            // 
            this.bdsRodzajZdarzenia.DataMember = "RodzajeZdarzenia";
            this.bdsRodzajZdarzenia.DataSource = this.ds;
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.dgDaty);
            this.pnlData.Controls.Add(this.dtpDataZdarzenia);
            this.pnlData.Controls.Add(this.rdpWielokrotne);
            this.pnlData.Controls.Add(this.rdpJednokrotne);
            this.pnlData.Location = new System.Drawing.Point(472, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(220, 217);
            this.pnlData.TabIndex = 15;
            this.pnlData.TabStop = false;
            this.pnlData.Text = "Data zdarzenia";
            // 
            // dgDaty
            // 
            this.dgDaty.AllowAddNew = true;
            this.dgDaty.AllowDelete = true;
            this.dgDaty.AllowEditing = true;
            this.dgDaty.AutoGenerateColumns = true;
            this.dgDaty.AutoSearchDelay = 5D;
            this.dgDaty.ColumnInfo = "2,1,0,0,0,85,Columns:0{Width:20;AllowEditing:False;}\t1{Name:\"Data\";Caption:\"Data\";Style:\"Format:\"d\";DataType:System.DateTime;TextAlign:LeftCenter;\";}\t";
            this.dgDaty.DataSource = this.bdsDaty;
            this.dgDaty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgDaty.Enabled = false;
            this.dgDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgDaty.Location = new System.Drawing.Point(3, 85);
            this.dgDaty.Name = "dgDaty";
            this.dgDaty.OriginalFilter = "";
            this.dgDaty.Rows.Count = 2;
            this.dgDaty.Rows.DefaultSize = 17;
            this.dgDaty.Rows.Fixed = 2;
            this.dgDaty.Size = new System.Drawing.Size(214, 129);
            this.dgDaty.StyleInfo = resources.GetString("dgDaty.StyleInfo");
            this.dgDaty.TabIndex = 3;
            // 
            // bdsDaty
            // 
            this.bdsDaty.DataMember = "Daty";
            this.bdsDaty.DataSource = this.ds;
            // 
            // dtpDataZdarzenia
            // 
            this.dtpDataZdarzenia._NazwaPola = "Data zdarzenia";
            this.dtpDataZdarzenia._Wymagane = true;
            this.dtpDataZdarzenia.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage")));
            this.dtpDataZdarzenia.ButtonImages.ModalImage = ((System.Drawing.Image)(resources.GetObject("resource.ModalImage")));
            this.dtpDataZdarzenia.Calendar.UIStrings.Content = new string[] {
        "&Clear:&Wyczyść",
        "&Today:&Dziś"};
            this.dtpDataZdarzenia.EmptyAsNull = true;
            this.dtpDataZdarzenia.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpDataZdarzenia.Location = new System.Drawing.Point(25, 39);
            this.dtpDataZdarzenia.Name = "dtpDataZdarzenia";
            this.dtpDataZdarzenia.Size = new System.Drawing.Size(169, 20);
            this.dtpDataZdarzenia.TabIndex = 1;
            this.dtpDataZdarzenia.Tag = null;
            // 
            // rdpWielokrotne
            // 
            this.rdpWielokrotne.AutoSize = true;
            this.rdpWielokrotne.Location = new System.Drawing.Point(6, 62);
            this.rdpWielokrotne.Name = "rdpWielokrotne";
            this.rdpWielokrotne.Size = new System.Drawing.Size(129, 17);
            this.rdpWielokrotne.TabIndex = 2;
            this.rdpWielokrotne.Text = "Zdarzenie wielokrotne";
            this.rdpWielokrotne.UseVisualStyleBackColor = true;
            this.rdpWielokrotne.CheckedChanged += new System.EventHandler(this.rdpWielokrotne_CheckedChanged);
            // 
            // rdpJednokrotne
            // 
            this.rdpJednokrotne.AutoSize = true;
            this.rdpJednokrotne.Checked = true;
            this.rdpJednokrotne.Location = new System.Drawing.Point(6, 19);
            this.rdpJednokrotne.Name = "rdpJednokrotne";
            this.rdpJednokrotne.Size = new System.Drawing.Size(131, 17);
            this.rdpJednokrotne.TabIndex = 0;
            this.rdpJednokrotne.TabStop = true;
            this.rdpJednokrotne.Text = "Zdarzenie jednokrotne";
            this.rdpJednokrotne.UseVisualStyleBackColor = true;
            this.rdpJednokrotne.CheckedChanged += new System.EventHandler(this.rdpJednokrotne_CheckedChanged);
            // 
            // lblTrener
            // 
            this.lblTrener.AutoSize = true;
            this.lblTrener.Location = new System.Drawing.Point(12, 108);
            this.lblTrener.Name = "lblTrener";
            this.lblTrener.Size = new System.Drawing.Size(87, 13);
            this.lblTrener.TabIndex = 3;
            this.lblTrener.Text = "Trener / opiekun";
            // 
            // txtTrener
            // 
            this.txtTrener._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.txtTrener._NazwaPola = "Trener / opiekun";
            this.txtTrener._PoleWymagane = false;
            this.txtTrener._PowiekszajPierwszaLitere = false;
            this.txtTrener.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTrener.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTrener.EditMask = null;
            this.txtTrener.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.txtTrener.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.txtTrener.ErrorInfo.ShowErrorMessage = false;
            this.txtTrener.Location = new System.Drawing.Point(123, 105);
            this.txtTrener.Name = "txtTrener";
            this.txtTrener.NullText = null;
            this.txtTrener.Size = new System.Drawing.Size(317, 20);
            this.txtTrener.TabIndex = 4;
            this.txtTrener.Tag = null;
            this.txtTrener.Value = "";
            // 
            // nudKoszt
            // 
            this.nudKoszt._NazwaPola = "Koszt";
            this.nudKoszt._Wymagane = false;
            this.nudKoszt.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage1")));
            this.nudKoszt.Location = new System.Drawing.Point(123, 136);
            this.nudKoszt.Name = "nudKoszt";
            this.nudKoszt.Size = new System.Drawing.Size(317, 20);
            this.nudKoszt.TabIndex = 6;
            this.nudKoszt.Tag = null;
            // 
            // lblKoszt
            // 
            this.lblKoszt.AutoSize = true;
            this.lblKoszt.Location = new System.Drawing.Point(12, 139);
            this.lblKoszt.Name = "lblKoszt";
            this.lblKoszt.Size = new System.Drawing.Size(33, 13);
            this.lblKoszt.TabIndex = 5;
            this.lblKoszt.Text = "Koszt";
            // 
            // lblGodzinaOd
            // 
            this.lblGodzinaOd.AutoSize = true;
            this.lblGodzinaOd.Location = new System.Drawing.Point(12, 170);
            this.lblGodzinaOd.Name = "lblGodzinaOd";
            this.lblGodzinaOd.Size = new System.Drawing.Size(61, 13);
            this.lblGodzinaOd.TabIndex = 7;
            this.lblGodzinaOd.Text = "Godzina od";
            // 
            // dtpCzasOd
            // 
            this.dtpCzasOd._NazwaPola = "Godzina od";
            this.dtpCzasOd._Wymagane = false;
            this.dtpCzasOd.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage2")));
            this.dtpCzasOd.ButtonImages.ModalImage = ((System.Drawing.Image)(resources.GetObject("resource.ModalImage1")));
            this.dtpCzasOd.Calendar.Enabled = false;
            this.dtpCzasOd.Calendar.ShowClearButton = false;
            this.dtpCzasOd.Calendar.ShowTodayButton = false;
            this.dtpCzasOd.Calendar.ShowTodayCircle = false;
            this.dtpCzasOd.Calendar.UIStrings.Content = new string[] {
        "&Clear:&Wyczyść",
        "&Today:&Dziś"};
            this.dtpCzasOd.EmptyAsNull = true;
            this.dtpCzasOd.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.dtpCzasOd.Location = new System.Drawing.Point(123, 167);
            this.dtpCzasOd.Name = "dtpCzasOd";
            this.dtpCzasOd.Size = new System.Drawing.Size(131, 20);
            this.dtpCzasOd.TabIndex = 8;
            this.dtpCzasOd.Tag = null;
            this.dtpCzasOd.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            // 
            // lblGodzinaDo
            // 
            this.lblGodzinaDo.AutoSize = true;
            this.lblGodzinaDo.Location = new System.Drawing.Point(282, 170);
            this.lblGodzinaDo.Name = "lblGodzinaDo";
            this.lblGodzinaDo.Size = new System.Drawing.Size(19, 13);
            this.lblGodzinaDo.TabIndex = 9;
            this.lblGodzinaDo.Text = "do";
            // 
            // dtpCzasDo
            // 
            this.dtpCzasDo._NazwaPola = "Godzina do";
            this.dtpCzasDo._Wymagane = false;
            this.dtpCzasDo.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage3")));
            this.dtpCzasDo.ButtonImages.ModalImage = ((System.Drawing.Image)(resources.GetObject("resource.ModalImage2")));
            this.dtpCzasDo.Calendar.Enabled = false;
            this.dtpCzasDo.Calendar.ShowClearButton = false;
            this.dtpCzasDo.Calendar.ShowTodayButton = false;
            this.dtpCzasDo.Calendar.ShowTodayCircle = false;
            this.dtpCzasDo.Calendar.UIStrings.Content = new string[] {
        "&Clear:&Wyczyść",
        "&Today:&Dziś"};
            this.dtpCzasDo.EmptyAsNull = true;
            this.dtpCzasDo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.dtpCzasDo.Location = new System.Drawing.Point(317, 167);
            this.dtpCzasDo.Name = "dtpCzasDo";
            this.dtpCzasDo.Size = new System.Drawing.Size(123, 20);
            this.dtpCzasDo.TabIndex = 10;
            this.dtpCzasDo.Tag = null;
            this.dtpCzasDo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            // 
            // txtMiejsce
            // 
            this.txtMiejsce._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.txtMiejsce._NazwaPola = "Miejsce";
            this.txtMiejsce._PoleWymagane = false;
            this.txtMiejsce._PowiekszajPierwszaLitere = false;
            this.txtMiejsce.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtMiejsce.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtMiejsce.EditMask = null;
            this.txtMiejsce.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.txtMiejsce.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.txtMiejsce.ErrorInfo.ShowErrorMessage = false;
            this.txtMiejsce.Location = new System.Drawing.Point(123, 197);
            this.txtMiejsce.Name = "txtMiejsce";
            this.txtMiejsce.NullText = null;
            this.txtMiejsce.Size = new System.Drawing.Size(317, 20);
            this.txtMiejsce.TabIndex = 12;
            this.txtMiejsce.Tag = null;
            this.txtMiejsce.Value = "";
            // 
            // lblMiejsce
            // 
            this.lblMiejsce.AutoSize = true;
            this.lblMiejsce.Location = new System.Drawing.Point(12, 200);
            this.lblMiejsce.Name = "lblMiejsce";
            this.lblMiejsce.Size = new System.Drawing.Size(43, 13);
            this.lblMiejsce.TabIndex = 11;
            this.lblMiejsce.Text = "Miejsce";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 230);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Opis";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dtpEdit);
            this.groupBox3.Controls.Add(this.txtEdit);
            this.groupBox3.Controls.Add(this.chkEdit);
            this.groupBox3.Controls.Add(this.dgSzczegoly);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 416);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(721, 189);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Szczegóły";
            // 
            // dtpEdit
            // 
            this.dtpEdit.Location = new System.Drawing.Point(446, 110);
            this.dtpEdit.Name = "dtpEdit";
            this.dtpEdit.Size = new System.Drawing.Size(200, 20);
            this.dtpEdit.TabIndex = 3;
            this.dtpEdit.Visible = false;
            // 
            // txtEdit
            // 
            this.txtEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEdit.Location = new System.Drawing.Point(357, 56);
            this.txtEdit.Name = "txtEdit";
            this.txtEdit.Size = new System.Drawing.Size(100, 13);
            this.txtEdit.TabIndex = 2;
            this.txtEdit.Visible = false;
            // 
            // chkEdit
            // 
            this.chkEdit.AutoSize = true;
            this.chkEdit.Location = new System.Drawing.Point(303, 85);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(15, 14);
            this.chkEdit.TabIndex = 1;
            this.chkEdit.UseVisualStyleBackColor = true;
            this.chkEdit.Visible = false;
            this.chkEdit.TextChanged += new System.EventHandler(this.chkEdit_TextChanged);
            // 
            // dgSzczegoly
            // 
            this.dgSzczegoly._EdycjaPoWejsciu = true;
            this.dgSzczegoly.AllowEditing = true;
            this.dgSzczegoly.AutoGenerateColumns = true;
            this.dgSzczegoly.AutoSearchDelay = 5D;
            this.dgSzczegoly.ColumnInfo = resources.GetString("dgSzczegoly.ColumnInfo");
            this.dgSzczegoly.DataSource = this.bdsSzczegoly;
            this.dgSzczegoly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSzczegoly.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.dgSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSzczegoly.Location = new System.Drawing.Point(3, 16);
            this.dgSzczegoly.Name = "dgSzczegoly";
            this.dgSzczegoly.OriginalFilter = "";
            this.dgSzczegoly.Rows.Count = 2;
            this.dgSzczegoly.Rows.DefaultSize = 17;
            this.dgSzczegoly.Rows.Fixed = 2;
            this.dgSzczegoly.Size = new System.Drawing.Size(715, 170);
            this.dgSzczegoly.StyleInfo = resources.GetString("dgSzczegoly.StyleInfo");
            this.dgSzczegoly.TabIndex = 0;
            this.dgSzczegoly.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.dgSzczegoly_BeforeEdit);
            this.dgSzczegoly.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.dgSzczegoly_AfterEdit);
            this.dgSzczegoly.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.dgSzczegoly_OwnerDrawCell);
            // 
            // bdsSzczegoly
            // 
            this.bdsSzczegoly.DataMember = "RodzajeZdarzeniaSzczegoly";
            this.bdsSzczegoly.DataSource = this.ds;
            // 
            // txtOpis
            // 
            this.txtOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOpis.Location = new System.Drawing.Point(123, 227);
            this.txtOpis.Multiline = true;
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOpis.Size = new System.Drawing.Size(569, 186);
            this.txtOpis.TabIndex = 14;
            this.txtOpis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpis_KeyPress);
            // 
            // walOpis
            // 
            this.walOpis._Kontrolka = this.txtOpis;
            this.walOpis._NazwaKontrolki = "Opis";
            this.walOpis._WymaganeValidation += new Infra.Formy.ValidateControl(this.walOpis__WymaganeValidation);
            // 
            // FrmRejestracjaZdarzen
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(721, 636);
            this.Controls.Add(this.txtOpis);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMiejsce);
            this.Controls.Add(this.lblMiejsce);
            this.Controls.Add(this.dtpCzasDo);
            this.Controls.Add(this.lblGodzinaDo);
            this.Controls.Add(this.dtpCzasOd);
            this.Controls.Add(this.lblGodzinaOd);
            this.Controls.Add(this.lblKoszt);
            this.Controls.Add(this.nudKoszt);
            this.Controls.Add(this.txtTrener);
            this.Controls.Add(this.lblTrener);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.cmbRodzaj);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlDotyczy);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FrmRejestracjaZdarzen";
            this.Text = "Rejestracja  zdarzeń";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRejestracjaZdarzen_FormClosing);
            this.Shown += new System.EventHandler(this.FrmRejestracjaZdarzen_Shown);
            this.panel1.ResumeLayout(false);
            this.pnlDotyczy.ResumeLayout(false);
            this.pnlDotyczy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRodzaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRodzajZdarzenia)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataZdarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKoszt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCzasOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCzasDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsce)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSzczegoly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSzczegoly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox pnlDotyczy;
        private Infra.Formy.InfraC1Combo cmbGrupy;
        private Infra.Formy.InfraC1Combo cmbOsoby;
        private System.Windows.Forms.RadioButton rdbGrupa;
        private System.Windows.Forms.RadioButton rdbOsoba;
        private System.Windows.Forms.BindingSource bdsOsoby;
        private Kontraktor.Logika.Zdarzenia.DSRejestracjaZdarzen ds;
        private System.Windows.Forms.BindingSource bdsGrupy;
        private System.Windows.Forms.Label label1;
        private Infra.Formy.InfraC1Combo cmbRodzaj;
        private System.Windows.Forms.BindingSource bdsRodzajZdarzenia;
        private System.Windows.Forms.GroupBox pnlData;
        private Infra.Formy.InfraDateEdit dtpDataZdarzenia;
        private System.Windows.Forms.RadioButton rdpWielokrotne;
        private System.Windows.Forms.RadioButton rdpJednokrotne;
        private Infra.Formy.InfraFlexGrid dgDaty;
        private System.Windows.Forms.BindingSource bdsDaty;
        private System.Windows.Forms.Label lblTrener;
        private Infra.Formy.InfraTextBox txtTrener;
        private Infra.Formy.InfraNumericEdit nudKoszt;
        private System.Windows.Forms.Label lblKoszt;
        private System.Windows.Forms.Label lblGodzinaOd;
        private Infra.Formy.InfraDateEdit dtpCzasOd;
        private System.Windows.Forms.Label lblGodzinaDo;
        private Infra.Formy.InfraDateEdit dtpCzasDo;
        private Infra.Formy.InfraTextBox txtMiejsce;
        private System.Windows.Forms.Label lblMiejsce;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infra.Formy.InfraFlexGrid dgSzczegoly;
        private System.Windows.Forms.BindingSource bdsSzczegoly;
        private System.Windows.Forms.DateTimePicker dtpEdit;
        private System.Windows.Forms.TextBox txtEdit;
        private System.Windows.Forms.CheckBox chkEdit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
        private Infra.Formy.InfraFormExtender infraFormExtender1;
        private System.Windows.Forms.TextBox txtOpis;
        private Infra.Formy.KomponentDoWalidacji walOpis;
    }
}
