namespace Kontraktor.App.Zdarzenia {
	partial class FrmZdarzenia {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZdarzenia));
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnAnuluj = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.filterCheckBox1 = new Infra.Formy.FilterCheckBox();
			this.dgZdarzenia = new Infra.Formy.InfraFlexGrid();
			this.bdsZdarzenia = new System.Windows.Forms.BindingSource(this.components);
			this.ds = new Kontraktor.Logika.Zdarzenia.DSPodgladZdarzen();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dgWartosci = new Infra.Formy.InfraFlexGrid();
			this.bdsWartosci = new System.Windows.Forms.BindingSource(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgZdarzenia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsZdarzenia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgWartosci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsWartosci)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnAnuluj);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.filterCheckBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 430);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(871, 35);
			this.panel1.TabIndex = 0;
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
			this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAnuluj.Location = new System.Drawing.Point(793, 6);
			this.btnAnuluj.Name = "btnAnuluj";
			this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
			this.btnAnuluj.TabIndex = 2;
			this.btnAnuluj.Text = "&Anuluj";
			this.btnAnuluj.UseVisualStyleBackColor = true;
			this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.Location = new System.Drawing.Point(712, 6);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// filterCheckBox1
			// 
			this.filterCheckBox1.AutoSize = true;
			this.filterCheckBox1.Grid = this.dgZdarzenia;
			this.filterCheckBox1.Location = new System.Drawing.Point(12, 10);
			this.filterCheckBox1.Name = "filterCheckBox1";
			this.filterCheckBox1.Size = new System.Drawing.Size(42, 17);
			this.filterCheckBox1.TabIndex = 0;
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
			this.dgZdarzenia.Size = new System.Drawing.Size(603, 424);
			this.dgZdarzenia.StyleInfo = resources.GetString("dgZdarzenia.StyleInfo");
			this.dgZdarzenia.TabIndex = 0;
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
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.Controls.Add(this.dgWartosci, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.dgZdarzenia, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 322F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(871, 430);
			this.tableLayoutPanel1.TabIndex = 2;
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
			this.dgWartosci.Location = new System.Drawing.Point(612, 3);
			this.dgWartosci.Name = "dgWartosci";
			this.dgWartosci.OriginalFilter = "";
			this.dgWartosci.Rows.Count = 2;
			this.dgWartosci.Rows.DefaultSize = 17;
			this.dgWartosci.Rows.Fixed = 2;
			this.dgWartosci.Size = new System.Drawing.Size(256, 424);
			this.dgWartosci.StyleInfo = resources.GetString("dgWartosci.StyleInfo");
			this.dgWartosci.TabIndex = 1;
			this.dgWartosci.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.dgWartosci_OwnerDrawCell);
			// 
			// bdsWartosci
			// 
			this.bdsWartosci.DataMember = "Wartosci";
			this.bdsWartosci.DataSource = this.ds;
			// 
			// FrmZdarzenia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(871, 465);
			this.ControlBox = false;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "FrmZdarzenia";
			this.ShowInTaskbar = false;
			this.Text = "Zdarzenia";
			this.Load += new System.EventHandler(this.FrmZdarzenia_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgZdarzenia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsZdarzenia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgWartosci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsWartosci)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private Kontraktor.Logika.Zdarzenia.DSPodgladZdarzen ds;
		private System.Windows.Forms.BindingSource bdsZdarzenia;
		private System.Windows.Forms.BindingSource bdsWartosci;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infra.Formy.InfraFlexGrid dgWartosci;
		private Infra.Formy.InfraFlexGrid dgZdarzenia;
		private System.Windows.Forms.Button btnAnuluj;
		private System.Windows.Forms.Button btnOK;
		private Infra.Formy.FilterCheckBox filterCheckBox1;
	}
}
