namespace Kontraktor.App.WymianaDanych
{
    partial class FrmEksportPliku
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEksportPliku));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDaneDoEksportuNaSerwer = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNazwaPliku = new System.Windows.Forms.TextBox();
            this.ideDataDo = new Infra.Formy.InfraDateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOpis = new System.Windows.Forms.TextBox();
            this.cmbInstytucja = new Infra.Formy.InfraCombo();
            this.bdsSkrzynki = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.pnlGora = new System.Windows.Forms.Panel();
            this.rbEksportSerwer = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rbEksportPlik = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnZapisz = new System.Windows.Forms.Button();
            this.dlgZapiszPlik = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.pnlDaneDoEksportuNaSerwer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ideDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSkrzynki)).BeginInit();
            this.pnlGora.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlDaneDoEksportuNaSerwer);
            this.panel1.Controls.Add(this.pnlGora);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(618, 213);
            this.panel1.TabIndex = 0;
            // 
            // pnlDaneDoEksportuNaSerwer
            // 
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.label1);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.txtNazwaPliku);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.ideDataDo);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.label2);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.label5);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.txtOpis);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.cmbInstytucja);
            this.pnlDaneDoEksportuNaSerwer.Controls.Add(this.label4);
            this.pnlDaneDoEksportuNaSerwer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDaneDoEksportuNaSerwer.Location = new System.Drawing.Point(8, 62);
            this.pnlDaneDoEksportuNaSerwer.Name = "pnlDaneDoEksportuNaSerwer";
            this.pnlDaneDoEksportuNaSerwer.Size = new System.Drawing.Size(602, 143);
            this.pnlDaneDoEksportuNaSerwer.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa pliku:";
            // 
            // txtNazwaPliku
            // 
            this.txtNazwaPliku.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwaPliku.Location = new System.Drawing.Point(179, 16);
            this.txtNazwaPliku.Name = "txtNazwaPliku";
            this.txtNazwaPliku.Size = new System.Drawing.Size(392, 20);
            this.txtNazwaPliku.TabIndex = 1;
            // 
            // ideDataDo
            // 
            this.ideDataDo._NazwaPola = "Udostępnij plik do dnia";
            this.ideDataDo._Wymagane = true;
            this.ideDataDo.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage")));
            this.ideDataDo.ButtonImages.ModalImage = ((System.Drawing.Image)(resources.GetObject("resource.ModalImage")));
            this.ideDataDo.Calendar.UIStrings.Content = new string[] {
        "&Clear:&Wyczyść",
        "&Today:&Dziś"};
            this.ideDataDo.EmptyAsNull = true;
            this.ideDataDo.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.ideDataDo.Location = new System.Drawing.Point(179, 99);
            this.ideDataDo.Name = "ideDataDo";
            this.ideDataDo.Size = new System.Drawing.Size(129, 20);
            this.ideDataDo.TabIndex = 10;
            this.ideDataDo.Tag = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Opis:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Udostępnij plik do dnia:";
            // 
            // txtOpis
            // 
            this.txtOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOpis.Location = new System.Drawing.Point(179, 42);
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.Size = new System.Drawing.Size(392, 20);
            this.txtOpis.TabIndex = 3;
            // 
            // cmbInstytucja
            // 
            this.cmbInstytucja._NazwaPola = "Plik skieruj do skrzynki instytucji";
            this.cmbInstytucja._PierwszaWartosc = -1;
            this.cmbInstytucja._Wymagane = true;
            this.cmbInstytucja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInstytucja.DataSource = this.bdsSkrzynki;
            this.cmbInstytucja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInstytucja.FormattingEnabled = true;
            this.cmbInstytucja.Location = new System.Drawing.Point(179, 68);
            this.cmbInstytucja.Name = "cmbInstytucja";
            this.cmbInstytucja.NullText = null;
            this.cmbInstytucja.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.cmbInstytucja.ReadOnlyForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbInstytucja.Size = new System.Drawing.Size(392, 21);
            this.cmbInstytucja.TabIndex = 8;
            this.cmbInstytucja.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbInstytucja_Format);
            // 
            // bdsSkrzynki
            // 
            this.bdsSkrzynki.DataSource = typeof(Kontraktor.Data.Ulotne.SkrzynkaInstytucjiWS);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(159, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Plik skieruj do skrzynki instytucji:";
            // 
            // pnlGora
            // 
            this.pnlGora.Controls.Add(this.rbEksportSerwer);
            this.pnlGora.Controls.Add(this.label3);
            this.pnlGora.Controls.Add(this.rbEksportPlik);
            this.pnlGora.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGora.Location = new System.Drawing.Point(8, 8);
            this.pnlGora.Name = "pnlGora";
            this.pnlGora.Size = new System.Drawing.Size(602, 54);
            this.pnlGora.TabIndex = 11;
            // 
            // rbEksportSerwer
            // 
            this.rbEksportSerwer.AutoSize = true;
            this.rbEksportSerwer.Location = new System.Drawing.Point(179, 3);
            this.rbEksportSerwer.Name = "rbEksportSerwer";
            this.rbEksportSerwer.Size = new System.Drawing.Size(246, 17);
            this.rbEksportSerwer.TabIndex = 5;
            this.rbEksportSerwer.TabStop = true;
            this.rbEksportSerwer.Text = "do serwera wymiany plików systemu Kontraktor";
            this.rbEksportSerwer.UseVisualStyleBackColor = true;
            this.rbEksportSerwer.CheckedChanged += new System.EventHandler(this.rbEksportPliku_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Eksport pliku:";
            // 
            // rbEksportPlik
            // 
            this.rbEksportPlik.AutoSize = true;
            this.rbEksportPlik.Location = new System.Drawing.Point(179, 26);
            this.rbEksportPlik.Name = "rbEksportPlik";
            this.rbEksportPlik.Size = new System.Drawing.Size(205, 17);
            this.rbEksportPlik.TabIndex = 6;
            this.rbEksportPlik.TabStop = true;
            this.rbEksportPlik.Text = "do pliku na lokalnym dysku komputera";
            this.rbEksportPlik.UseVisualStyleBackColor = true;
            this.rbEksportPlik.CheckedChanged += new System.EventHandler(this.rbEksportPliku_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAnuluj);
            this.panel2.Controls.Add(this.btnZapisz);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 213);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(618, 39);
            this.panel2.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(531, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 3;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapisz.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnZapisz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZapisz.Location = new System.Drawing.Point(450, 6);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 2;
            this.btnZapisz.Text = "&Zapisz";
            this.btnZapisz.UseVisualStyleBackColor = true;
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // dlgZapiszPlik
            // 
            this.dlgZapiszPlik.DefaultExt = "ktrwym";
            this.dlgZapiszPlik.Filter = "Pliki wymany systemu Kontraktor (*.ktrwym)|*.ktrwym|Wszystkie pliki|*.*";
            this.dlgZapiszPlik.Title = "Wskaż miejsce do zapisania pliku";
            // 
            // FrmEksportPliku
            // 
            this.AcceptButton = this.btnZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(618, 252);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEksportPliku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport pliku";
            this.Load += new System.EventHandler(this.FrmEksportPliku_Load);
            this.Shown += new System.EventHandler(this.FrmEksportPliku_Shown);
            this.panel1.ResumeLayout(false);
            this.pnlDaneDoEksportuNaSerwer.ResumeLayout(false);
            this.pnlDaneDoEksportuNaSerwer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ideDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSkrzynki)).EndInit();
            this.pnlGora.ResumeLayout(false);
            this.pnlGora.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOpis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNazwaPliku;
        private Infra.Formy.InfraCombo cmbInstytucja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbEksportPlik;
        private System.Windows.Forms.RadioButton rbEksportSerwer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnZapisz;
        private System.Windows.Forms.SaveFileDialog dlgZapiszPlik;
        private Infra.Formy.InfraDateEdit ideDataDo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlDaneDoEksportuNaSerwer;
        private System.Windows.Forms.Panel pnlGora;
        private System.Windows.Forms.BindingSource bdsSkrzynki;
        private int wysokoscPaneluEksportNaSerwer;
        private Infra.Formy.InfraFormExtender infraFormExtender;
    }
}
