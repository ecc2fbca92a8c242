namespace Kontraktor.App.WymianaDanych
{
    partial class FrmImportPliku
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportPliku));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkImportZPliku = new System.Windows.Forms.LinkLabel();
            this.lblKomentarz = new System.Windows.Forms.Label();
            this.picInformacja = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgKontrakty = new Infra.Formy.InfraFlexGrid();
            this.bdsKontrakty = new System.Windows.Forms.BindingSource(this.components);
            this.pnlBrakDanychPolaczenia = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPrzyciski = new System.Windows.Forms.Panel();
            this.infraFormExtender1 = new Infra.Formy.InfraFormExtender(this.components);
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnImportuj = new System.Windows.Forms.Button();
            this.ofdPlikWymiany = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInformacja)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKontrakty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsKontrakty)).BeginInit();
            this.pnlBrakDanychPolaczenia.SuspendLayout();
            this.pnlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkImportZPliku);
            this.panel1.Controls.Add(this.lblKomentarz);
            this.panel1.Controls.Add(this.picInformacja);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(838, 37);
            this.panel1.TabIndex = 0;
            // 
            // lnkImportZPliku
            // 
            this.lnkImportZPliku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkImportZPliku.AutoSize = true;
            this.lnkImportZPliku.Location = new System.Drawing.Point(749, 12);
            this.lnkImportZPliku.Name = "lnkImportZPliku";
            this.lnkImportZPliku.Size = new System.Drawing.Size(77, 13);
            this.lnkImportZPliku.TabIndex = 0;
            this.lnkImportZPliku.TabStop = true;
            this.lnkImportZPliku.Text = "Importuj z pliku";
            this.lnkImportZPliku.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkImportZPliku_LinkClicked);
            // 
            // lblKomentarz
            // 
            this.lblKomentarz.AutoSize = true;
            this.lblKomentarz.Location = new System.Drawing.Point(34, 12);
            this.lblKomentarz.Name = "lblKomentarz";
            this.lblKomentarz.Size = new System.Drawing.Size(384, 13);
            this.lblKomentarz.TabIndex = 3;
            this.lblKomentarz.Text = "Poniższa lista zawiera listę dostępnych dla instytucji plików z danymi kontraktów." +
                "";
            // 
            // picInformacja
            // 
            this.picInformacja.Image = global::Kontraktor.App.Properties.Resources.Information;
            this.picInformacja.Location = new System.Drawing.Point(12, 12);
            this.picInformacja.Name = "picInformacja";
            this.picInformacja.Size = new System.Drawing.Size(15, 15);
            this.picInformacja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInformacja.TabIndex = 2;
            this.picInformacja.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgKontrakty);
            this.panel2.Controls.Add(this.pnlBrakDanychPolaczenia);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(838, 423);
            this.panel2.TabIndex = 1;
            // 
            // dgKontrakty
            // 
            this.dgKontrakty.AutoSearchDelay = 5D;
            this.dgKontrakty.ColumnInfo = resources.GetString("dgKontrakty.ColumnInfo");
            this.dgKontrakty.DataSource = this.bdsKontrakty;
            this.dgKontrakty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKontrakty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgKontrakty.Location = new System.Drawing.Point(0, 0);
            this.dgKontrakty.Name = "dgKontrakty";
            this.dgKontrakty.OriginalFilter = "";
            this.dgKontrakty.Rows.Count = 2;
            this.dgKontrakty.Rows.DefaultSize = 17;
            this.dgKontrakty.Rows.Fixed = 2;
            this.dgKontrakty.Size = new System.Drawing.Size(838, 423);
            this.dgKontrakty.StyleInfo = resources.GetString("dgKontrakty.StyleInfo");
            this.dgKontrakty.TabIndex = 0;
            // 
            // bdsKontrakty
            // 
            this.bdsKontrakty.DataSource = typeof(Kontraktor.Data.Ulotne.PlikWymiany);
            this.bdsKontrakty.Filter = "";
            // 
            // pnlBrakDanychPolaczenia
            // 
            this.pnlBrakDanychPolaczenia.ColumnCount = 1;
            this.pnlBrakDanychPolaczenia.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlBrakDanychPolaczenia.Controls.Add(this.label2, 0, 0);
            this.pnlBrakDanychPolaczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBrakDanychPolaczenia.Location = new System.Drawing.Point(0, 0);
            this.pnlBrakDanychPolaczenia.Name = "pnlBrakDanychPolaczenia";
            this.pnlBrakDanychPolaczenia.RowCount = 1;
            this.pnlBrakDanychPolaczenia.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnlBrakDanychPolaczenia.Size = new System.Drawing.Size(838, 423);
            this.pnlBrakDanychPolaczenia.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(540, 52);
            this.label2.TabIndex = 0;
            this.label2.Text = resources.GetString("label2.Text");
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.Controls.Add(this.infraFormExtender1);
            this.pnlPrzyciski.Controls.Add(this.btnAnuluj);
            this.pnlPrzyciski.Controls.Add(this.btnImportuj);
            this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPrzyciski.Location = new System.Drawing.Point(0, 460);
            this.pnlPrzyciski.Name = "pnlPrzyciski";
            this.pnlPrzyciski.Size = new System.Drawing.Size(838, 37);
            this.pnlPrzyciski.TabIndex = 2;
            // 
            // infraFormExtender1
            // 
            this.infraFormExtender1.Location = new System.Drawing.Point(30, 14);
            this.infraFormExtender1.Name = "infraFormExtender1";
            this.infraFormExtender1.Size = new System.Drawing.Size(446, 16);
            this.infraFormExtender1.SupressKeyEvents = false;
            this.infraFormExtender1.TabIndex = 2;
            this.infraFormExtender1.TabStop = false;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(751, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // btnImportuj
            // 
            this.btnImportuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportuj.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnImportuj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportuj.Location = new System.Drawing.Point(661, 6);
            this.btnImportuj.Name = "btnImportuj";
            this.btnImportuj.Size = new System.Drawing.Size(84, 23);
            this.btnImportuj.TabIndex = 0;
            this.btnImportuj.Text = "&Importuj";
            this.btnImportuj.UseVisualStyleBackColor = true;
            this.btnImportuj.Click += new System.EventHandler(this.btnImportuj_Click);
            // 
            // ofdPlikWymiany
            // 
            this.ofdPlikWymiany.DefaultExt = "ktrwym";
            this.ofdPlikWymiany.Filter = "Pliki wymany systemu Kontraktor (*.ktrwym)|*.ktrwym|Wszystkie pliki|*.*";
            this.ofdPlikWymiany.Title = "Wskaż plik z danymi kontraktu";
            // 
            // FrmImportPliku
            // 
            this.AcceptButton = this.btnImportuj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(838, 497);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlPrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportPliku";
            this.Text = "Import pliku";
            this.Load += new System.EventHandler(this.FrmImportPliku_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInformacja)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKontrakty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsKontrakty)).EndInit();
            this.pnlBrakDanychPolaczenia.ResumeLayout(false);
            this.pnlBrakDanychPolaczenia.PerformLayout();
            this.pnlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlPrzyciski;
        private System.Windows.Forms.Label lblKomentarz;
        private System.Windows.Forms.PictureBox picInformacja;
        private System.Windows.Forms.TableLayoutPanel pnlBrakDanychPolaczenia;
        private System.Windows.Forms.Label label2;
        private Infra.Formy.InfraFlexGrid dgKontrakty;
        private System.Windows.Forms.LinkLabel lnkImportZPliku;
        private System.Windows.Forms.Button btnImportuj;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.BindingSource bdsKontrakty;
        private Infra.Formy.InfraFormExtender infraFormExtender1;
        private System.Windows.Forms.OpenFileDialog ofdPlikWymiany;
    }
}
