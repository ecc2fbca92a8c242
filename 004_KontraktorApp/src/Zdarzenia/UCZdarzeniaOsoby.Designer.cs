namespace Kontraktor.App.Zdarzenia
{
	partial class UCZdarzeniaOsoby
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCZdarzeniaOsoby));
			this.panel1 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnZalaczniki = new Infra.Formy.DropDownButton();
			this.btnObecnosc = new System.Windows.Forms.Button();
			this.infraForm4Buttons1 = new Infra.Formy.InfraForm4Buttons();
			this.btnGrupa = new System.Windows.Forms.Button();
			this.filterCheckBox1 = new Infra.Formy.FilterCheckBox();
			this.dgZdarzenia = new Infra.Formy.InfraFlexGrid();
			this.bdsZdarzenia = new System.Windows.Forms.BindingSource(this.components);
			this.ds = new Kontraktor.Logika.Zdarzenia.DSPodgladZdarzen();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.infraExpanderPanel1 = new Infra.Formy.InfraExpanderPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgWartosci = new Infra.Formy.InfraFlexGrid();
			this.bdsWartosci = new System.Windows.Forms.BindingSource(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.infraFlexGrid1 = new Infra.Formy.InfraFlexGrid();
			this.bdsDokumenty = new System.Windows.Forms.BindingSource(this.components);
			this.dsDokumenty = new Kontraktor.Logika.Dokumenty.DSDokumenty();
			this.panel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgZdarzenia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsZdarzenia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infraExpanderPanel1)).BeginInit();
			this.infraExpanderPanel1.ZawartoscGora.SuspendLayout();
			this.infraExpanderPanel1.ZawartoscRozwinieta.SuspendLayout();
			this.infraExpanderPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgWartosci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsWartosci)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infraFlexGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsDokumenty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDokumenty)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.flowLayoutPanel1);
			this.panel1.Controls.Add(this.filterCheckBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 351);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(752, 34);
			this.panel1.TabIndex = 0;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btnZalaczniki);
			this.flowLayoutPanel1.Controls.Add(this.btnObecnosc);
			this.flowLayoutPanel1.Controls.Add(this.infraForm4Buttons1);
			this.flowLayoutPanel1.Controls.Add(this.btnGrupa);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(63, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(689, 34);
			this.flowLayoutPanel1.TabIndex = 5;
			// 
			// btnZalaczniki
			// 
			this.btnZalaczniki.ButtonText = "Z&ałączniki";
			this.btnZalaczniki.Commands = new string[] {
				"Załączniki wybranego zdarzenia",
				"Wszystkie załączniki osoby"};
			this.btnZalaczniki.Location = new System.Drawing.Point(556, 3);
			this.btnZalaczniki.Name = "btnZalaczniki";
			this.btnZalaczniki.Size = new System.Drawing.Size(130, 23);
			this.btnZalaczniki.TabIndex = 4;
			this.btnZalaczniki.Text = "Z&ałączniki";
			this.btnZalaczniki.UseVisualStyleBackColor = true;
			this.btnZalaczniki.CommandClick += new Infra.Formy.DropDownButton.DropDownClick(this.btnZalaczniki_CommandClick);
			// 
			// btnObecnosc
			// 
			this.btnObecnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnObecnosc.Location = new System.Drawing.Point(475, 3);
			this.btnObecnosc.Name = "btnObecnosc";
			this.btnObecnosc.Size = new System.Drawing.Size(75, 23);
			this.btnObecnosc.TabIndex = 2;
			this.btnObecnosc.Text = "Obecność";
			this.btnObecnosc.UseVisualStyleBackColor = true;
			this.btnObecnosc.Click += new System.EventHandler(this.btnObecnosc_Click);
			// 
			// infraForm4Buttons1
			// 
			this.infraForm4Buttons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// 
			// 
			this.infraForm4Buttons1.BtnDopisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.infraForm4Buttons1.BtnDopisz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.infraForm4Buttons1.BtnDopisz.ImageIndex = 1;
			this.infraForm4Buttons1.BtnDopisz.Location = new System.Drawing.Point(15, 0);
			this.infraForm4Buttons1.BtnDopisz.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.infraForm4Buttons1.BtnDopisz.Name = "btnDopisz";
			this.infraForm4Buttons1.BtnDopisz.TabIndex = 2;
			this.infraForm4Buttons1.BtnDopisz.Text = "&Dopisz";
			this.infraForm4Buttons1.BtnDopisz.UseVisualStyleBackColor = true;
			// 
			// 
			// 
			this.infraForm4Buttons1.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.infraForm4Buttons1.BtnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.infraForm4Buttons1.BtnOk.ImageIndex = 0;
			this.infraForm4Buttons1.BtnOk.Location = new System.Drawing.Point(1, 6);
			this.infraForm4Buttons1.BtnOk.Margin = new System.Windows.Forms.Padding(0);
			this.infraForm4Buttons1.BtnOk.Name = "btnOk";
			this.infraForm4Buttons1.BtnOk.TabIndex = 1;
			this.infraForm4Buttons1.BtnOk.Text = "&OK";
			this.infraForm4Buttons1.BtnOk.UseVisualStyleBackColor = true;
			this.infraForm4Buttons1.BtnOk.Visible = false;
			this.infraForm4Buttons1.BtnOkVisible = false;
			// 
			// 
			// 
			this.infraForm4Buttons1.BtnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.infraForm4Buttons1.BtnUsun.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.infraForm4Buttons1.BtnUsun.ImageIndex = 3;
			this.infraForm4Buttons1.BtnUsun.Location = new System.Drawing.Point(177, 0);
			this.infraForm4Buttons1.BtnUsun.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.infraForm4Buttons1.BtnUsun.Name = "btnUsun";
			this.infraForm4Buttons1.BtnUsun.TabIndex = 4;
			this.infraForm4Buttons1.BtnUsun.Text = "&Usuń";
			this.infraForm4Buttons1.BtnUsun.UseVisualStyleBackColor = true;
			// 
			// 
			// 
			this.infraForm4Buttons1.BtnZmien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.infraForm4Buttons1.BtnZmien.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.infraForm4Buttons1.BtnZmien.ImageIndex = 2;
			this.infraForm4Buttons1.BtnZmien.Location = new System.Drawing.Point(96, 0);
			this.infraForm4Buttons1.BtnZmien.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.infraForm4Buttons1.BtnZmien.Name = "btnZmien";
			this.infraForm4Buttons1.BtnZmien.TabIndex = 3;
			this.infraForm4Buttons1.BtnZmien.Text = "&Zmień";
			this.infraForm4Buttons1.BtnZmien.UseVisualStyleBackColor = true;
			this.infraForm4Buttons1.Location = new System.Drawing.Point(217, 3);
			this.infraForm4Buttons1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.infraForm4Buttons1.Name = "infraForm4Buttons1";
			this.infraForm4Buttons1.Size = new System.Drawing.Size(252, 24);
			this.infraForm4Buttons1.TabIndex = 0;
			this.infraForm4Buttons1.OkClick += new System.EventHandler(this.infraForm4Buttons1_OkClick);
			this.infraForm4Buttons1.DopiszClick += new System.EventHandler(this.infraForm4Buttons1_DopiszClick);
			this.infraForm4Buttons1.ZmienClick += new System.EventHandler(this.infraForm4Buttons1_ZmienClick);
			this.infraForm4Buttons1.UsunClick += new System.EventHandler(this.infraForm4Buttons1_UsunClick);
			// 
			// btnGrupa
			// 
			this.btnGrupa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGrupa.Location = new System.Drawing.Point(139, 3);
			this.btnGrupa.Name = "btnGrupa";
			this.btnGrupa.Size = new System.Drawing.Size(75, 23);
			this.btnGrupa.TabIndex = 3;
			this.btnGrupa.Text = "Grupa";
			this.btnGrupa.UseVisualStyleBackColor = true;
			this.btnGrupa.Click += new System.EventHandler(this.btnGrupa_Click);
			// 
			// filterCheckBox1
			// 
			this.filterCheckBox1.AutoSize = true;
			this.filterCheckBox1.Grid = this.dgZdarzenia;
			this.filterCheckBox1.Location = new System.Drawing.Point(3, 8);
			this.filterCheckBox1.Name = "filterCheckBox1";
			this.filterCheckBox1.Size = new System.Drawing.Size(42, 17);
			this.filterCheckBox1.TabIndex = 1;
			this.filterCheckBox1.TabStop = false;
			this.filterCheckBox1.Text = "Filtr";
			this.filterCheckBox1.UseVisualStyleBackColor = true;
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
			this.dgZdarzenia.OriginalFilter = "";
			this.dgZdarzenia.Rows.Count = 2;
			this.dgZdarzenia.Rows.DefaultSize = 17;
			this.dgZdarzenia.Rows.Fixed = 2;
			this.dgZdarzenia.Size = new System.Drawing.Size(520, 170);
			this.dgZdarzenia.StyleInfo = resources.GetString("dgZdarzenia.StyleInfo");
			this.dgZdarzenia.TabIndex = 0;
			this.dgZdarzenia.Click += new System.EventHandler(this.dgZdarzenia_Click);
			this.dgZdarzenia.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgZdarzenia_MouseMove);
			// 
			// bdsZdarzenia
			// 
			this.bdsZdarzenia.DataMember = "Zdarzenia";
			this.bdsZdarzenia.DataSource = this.ds;
			this.bdsZdarzenia.CurrentChanged += new System.EventHandler(this.bdsZdarzenia_CurrentChanged);
			// 
			// ds
			// 
			this.ds.DataSetName = "DSPodgladZdarzen";
			this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.Controls.Add(this.dgZdarzenia, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.infraExpanderPanel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(752, 351);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// infraExpanderPanel1
			// 
			this.infraExpanderPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.infraExpanderPanel1.Location = new System.Drawing.Point(3, 179);
			this.infraExpanderPanel1.Name = "infraExpanderPanel1";
			this.infraExpanderPanel1.Size = new System.Drawing.Size(520, 169);
			this.infraExpanderPanel1.TabIndex = 2;
			// 
			// infraExpanderPanel1.ZawartoscGora
			// 
			this.infraExpanderPanel1.ZawartoscGora.BackColor = System.Drawing.Color.Transparent;
			this.infraExpanderPanel1.ZawartoscGora.Controls.Add(this.label1);
			this.infraExpanderPanel1.ZawartoscGora.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infraExpanderPanel1.ZawartoscGora.Location = new System.Drawing.Point(0, 0);
			this.infraExpanderPanel1.ZawartoscGora.Margin = new System.Windows.Forms.Padding(0);
			this.infraExpanderPanel1.ZawartoscGora.Name = "ZawartoscGora";
			this.infraExpanderPanel1.ZawartoscGora.Size = new System.Drawing.Size(490, 30);
			this.infraExpanderPanel1.ZawartoscGora.TabIndex = 0;
			// 
			// infraExpanderPanel1.ZawartoscRozwinieta
			// 
			this.infraExpanderPanel1.ZawartoscRozwinieta.Controls.Add(this.textBox1);
			this.infraExpanderPanel1.ZawartoscRozwinieta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infraExpanderPanel1.ZawartoscRozwinieta.Location = new System.Drawing.Point(0, 30);
			this.infraExpanderPanel1.ZawartoscRozwinieta.Margin = new System.Windows.Forms.Padding(0);
			this.infraExpanderPanel1.ZawartoscRozwinieta.Name = "ZawartoscRozwinieta";
			this.infraExpanderPanel1.ZawartoscRozwinieta.Size = new System.Drawing.Size(520, 139);
			this.infraExpanderPanel1.ZawartoscRozwinieta.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.TabIndex = 0;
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
			this.textBox1.Size = new System.Drawing.Size(520, 139);
			this.textBox1.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(529, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(220, 345);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.dgWartosci);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(214, 166);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Szczegóły zdarzenia";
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
			this.dgWartosci.Size = new System.Drawing.Size(208, 147);
			this.dgWartosci.StyleInfo = resources.GetString("dgWartosci.StyleInfo");
			this.dgWartosci.TabIndex = 1;
			this.dgWartosci.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.dgWartosci_OwnerDrawCell);
			// 
			// bdsWartosci
			// 
			this.bdsWartosci.DataMember = "Wartosci";
			this.bdsWartosci.DataSource = this.ds;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.infraFlexGrid1);
			this.groupBox2.Location = new System.Drawing.Point(3, 175);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(214, 167);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Załączniki";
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
			this.infraFlexGrid1.Size = new System.Drawing.Size(208, 148);
			this.infraFlexGrid1.StyleInfo = resources.GetString("infraFlexGrid1.StyleInfo");
			this.infraFlexGrid1.TabIndex = 0;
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
			// UCZdarzeniaOsoby
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.Name = "UCZdarzeniaOsoby";
			this.Size = new System.Drawing.Size(752, 385);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgZdarzenia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsZdarzenia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.infraExpanderPanel1.ZawartoscGora.ResumeLayout(false);
			this.infraExpanderPanel1.ZawartoscGora.PerformLayout();
			this.infraExpanderPanel1.ZawartoscRozwinieta.ResumeLayout(false);
			this.infraExpanderPanel1.ZawartoscRozwinieta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.infraExpanderPanel1)).EndInit();
			this.infraExpanderPanel1.ResumeLayout(false);
			this.infraExpanderPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgWartosci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsWartosci)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.infraFlexGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsDokumenty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDokumenty)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infra.Formy.InfraFlexGrid dgWartosci;
		private Infra.Formy.InfraFlexGrid dgZdarzenia;
		private Kontraktor.Logika.Zdarzenia.DSPodgladZdarzen ds;
		private System.Windows.Forms.BindingSource bdsZdarzenia;
		private System.Windows.Forms.BindingSource bdsWartosci;
		private System.Windows.Forms.Button btnGrupa;
		private System.Windows.Forms.Button btnObecnosc;
		private Infra.Formy.FilterCheckBox filterCheckBox1;
		private Infra.Formy.InfraForm4Buttons infraForm4Buttons1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private Infra.Formy.InfraExpanderPanel infraExpanderPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private Infra.Formy.DropDownButton btnZalaczniki;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infra.Formy.InfraFlexGrid infraFlexGrid1;
		private System.Windows.Forms.BindingSource bdsDokumenty;
		private Kontraktor.Logika.Dokumenty.DSDokumenty dsDokumenty;
	}
}
