namespace Kontraktor.App.RodzajeZdarzenia
{
    public partial class FrmRodzajeZdarzeniaDM : System.Windows.Forms.Form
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRodzajeZdarzeniaDM));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.ds = new Kontraktor.Logika.RodzajeZdarzenia.DSRodzajeZdarzenia();
            this.bdsDaneSzcz = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDopisz = new System.Windows.Forms.Button();
            this.btnZmien = new System.Windows.Forms.Button();
            this.btnUsun = new System.Windows.Forms.Button();
            this.dg = new Infra.Formy.InfraFlexGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkKoniec = new System.Windows.Forms.CheckBox();
            this.chkRozl = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlRozliczenie = new System.Windows.Forms.GroupBox();
            this.nudKwotaProc = new Infra.Formy.InfraNumericEdit();
            this.nudKwotaZl = new Infra.Formy.InfraNumericEdit();
            this.txtOpis = new Infra.Formy.InfraTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNazwa = new Infra.Formy.InfraTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkWczytajGodzine = new System.Windows.Forms.CheckBox();
            this.chkWczytajMiejsce = new System.Windows.Forms.CheckBox();
            this.chkWczytajTrenera = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaneSzcz)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pnlRozliczenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKwotaProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKwotaZl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(412, 494);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(496, 494);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 12;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "DSRodzajeZdarzenia";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bdsDaneSzcz
            // 
            this.bdsDaneSzcz.DataMember = "RodzajeZdarzeniaSzczegoly";
            this.bdsDaneSzcz.DataSource = this.ds;
            this.bdsDaneSzcz.Filter = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUsun);
            this.panel1.Controls.Add(this.btnZmien);
            this.panel1.Controls.Add(this.btnDopisz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(473, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(83, 121);
            this.panel1.TabIndex = 1;
            // 
            // btnDopisz
            // 
            this.btnDopisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDopisz.Image = global::Kontraktor.App.Properties.Resources.Dopisywanie;
            this.btnDopisz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDopisz.Location = new System.Drawing.Point(5, 3);
            this.btnDopisz.Name = "btnDopisz";
            this.btnDopisz.Size = new System.Drawing.Size(75, 23);
            this.btnDopisz.TabIndex = 0;
            this.btnDopisz.Text = "&Dopisz";
            this.btnDopisz.UseVisualStyleBackColor = true;
            this.btnDopisz.Click += new System.EventHandler(this.btnDopisz_Click);
            // 
            // btnZmien
            // 
            this.btnZmien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmien.Image = global::Kontraktor.App.Properties.Resources.Modyfikacja;
            this.btnZmien.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZmien.Location = new System.Drawing.Point(5, 48);
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(75, 23);
            this.btnZmien.TabIndex = 1;
            this.btnZmien.Text = "&Zmień";
            this.btnZmien.UseVisualStyleBackColor = true;
            this.btnZmien.Click += new System.EventHandler(this.btnZmien_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsun.Image = global::Kontraktor.App.Properties.Resources.Usuwanie;
            this.btnUsun.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUsun.Location = new System.Drawing.Point(5, 95);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(75, 23);
            this.btnUsun.TabIndex = 2;
            this.btnUsun.Text = "&Usuń";
            this.btnUsun.UseVisualStyleBackColor = true;
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // dg
            // 
            this.dg.AutoGenerateColumns = true;
            this.dg.AutoSearchDelay = 5D;
            this.dg.ColumnInfo = resources.GetString("dg.ColumnInfo");
            this.dg.DataSource = this.bdsDaneSzcz;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.dg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dg.Location = new System.Drawing.Point(3, 16);
            this.dg.Name = "dg";
            this.dg.OriginalFilter = "";
            this.dg.Rows.Count = 2;
            this.dg.Rows.DefaultSize = 17;
            this.dg.Rows.Fixed = 2;
            this.dg.Size = new System.Drawing.Size(470, 121);
            this.dg.StyleInfo = resources.GetString("dg.StyleInfo");
            this.dg.TabIndex = 0;
            this.dg.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.dg_OwnerDrawCell);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dg);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(12, 348);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(559, 140);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dane szczegółowe";
            // 
            // chkKoniec
            // 
            this.chkKoniec.AutoSize = true;
            this.chkKoniec.Location = new System.Drawing.Point(78, 133);
            this.chkKoniec.Name = "chkKoniec";
            this.chkKoniec.Size = new System.Drawing.Size(161, 17);
            this.chkKoniec.TabIndex = 4;
            this.chkKoniec.Text = "Koniec udziału w kontrakcie";
            this.chkKoniec.UseVisualStyleBackColor = true;
            // 
            // chkRozl
            // 
            this.chkRozl.AutoSize = true;
            this.chkRozl.Location = new System.Drawing.Point(78, 156);
            this.chkRozl.Name = "chkRozl";
            this.chkRozl.Size = new System.Drawing.Size(116, 17);
            this.chkRozl.TabIndex = 5;
            this.chkRozl.Text = "Dotyczy rozliczenia";
            this.chkRozl.UseVisualStyleBackColor = true;
            this.chkRozl.CheckedChanged += new System.EventHandler(this.chkRozl_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kwota rozl %";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Kwota rozl zł";
            // 
            // pnlRozliczenie
            // 
            this.pnlRozliczenie.Controls.Add(this.nudKwotaZl);
            this.pnlRozliczenie.Controls.Add(this.nudKwotaProc);
            this.pnlRozliczenie.Controls.Add(this.label4);
            this.pnlRozliczenie.Controls.Add(this.label3);
            this.pnlRozliczenie.Enabled = false;
            this.pnlRozliczenie.Location = new System.Drawing.Point(71, 155);
            this.pnlRozliczenie.Name = "pnlRozliczenie";
            this.pnlRozliczenie.Size = new System.Drawing.Size(494, 115);
            this.pnlRozliczenie.TabIndex = 6;
            this.pnlRozliczenie.TabStop = false;
            // 
            // nudKwotaProc
            // 
            this.nudKwotaProc._CyfrPoPrzecinku = 0;
            this.nudKwotaProc._NazwaPola = "Kwota rozl %";
            this.nudKwotaProc._Wymagane = false;
            this.nudKwotaProc.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage1")));
            this.nudKwotaProc.Enabled = false;
            this.nudKwotaProc.Location = new System.Drawing.Point(107, 33);
            this.nudKwotaProc.Name = "nudKwotaProc";
            this.nudKwotaProc.Size = new System.Drawing.Size(138, 20);
            this.nudKwotaProc.TabIndex = 1;
            this.nudKwotaProc.Tag = null;
            this.nudKwotaProc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudKwotaProc._CustomValidation += new Infra.Formy.ValidateControl(this.nudKwotaProc__CustomValidation);
            // 
            // nudKwotaZl
            // 
            this.nudKwotaZl._NazwaPola = "Kwota rozl zł";
            this.nudKwotaZl._Wymagane = false;
            this.nudKwotaZl.ButtonImages.DropImage = ((System.Drawing.Image)(resources.GetObject("resource.DropImage")));
            this.nudKwotaZl.Location = new System.Drawing.Point(107, 72);
            this.nudKwotaZl.Name = "nudKwotaZl";
            this.nudKwotaZl.Size = new System.Drawing.Size(138, 20);
            this.nudKwotaZl.TabIndex = 3;
            this.nudKwotaZl.Tag = null;
            this.nudKwotaZl.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudKwotaZl._CustomValidation += new Infra.Formy.ValidateControl(this.nudKwotaZl__CustomValidation);
            // 
            // txtOpis
            // 
            this.txtOpis._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.txtOpis._NazwaPola = "Opis";
            this.txtOpis._PoleWymagane = true;
            this.txtOpis._PowiekszajPierwszaLitere = false;
            this.txtOpis.EditMask = null;
            this.txtOpis.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.txtOpis.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.txtOpis.ErrorInfo.ShowErrorMessage = false;
            this.txtOpis.Location = new System.Drawing.Point(78, 42);
            this.txtOpis.Multiline = true;
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.NullText = null;
            this.txtOpis.Size = new System.Drawing.Size(487, 81);
            this.txtOpis.TabIndex = 3;
            this.txtOpis.Tag = null;
            this.txtOpis.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Opis";
            // 
            // txtNazwa
            // 
            this.txtNazwa._ErrorText = "Proszę wypełnić poprawną wartością.";
            this.txtNazwa._NazwaPola = "Nazwa";
            this.txtNazwa._PoleWymagane = true;
            this.txtNazwa._PowiekszajPierwszaLitere = false;
            this.txtNazwa.EditMask = null;
            this.txtNazwa.ErrorInfo.ErrorMessage = "Wartość nie pasuje do maski";
            this.txtNazwa.ErrorInfo.ErrorMessageCaption = "Błąd maski";
            this.txtNazwa.ErrorInfo.ShowErrorMessage = false;
            this.txtNazwa.Location = new System.Drawing.Point(78, 6);
            this.txtNazwa.MaxLength = 150;
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.NullText = null;
            this.txtNazwa.Size = new System.Drawing.Size(487, 20);
            this.txtNazwa.TabIndex = 1;
            this.txtNazwa.Tag = null;
            this.txtNazwa.Value = "";
            this.txtNazwa.TextChanged += new System.EventHandler(this.txtNazwa_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa";
            // 
            // chkWczytajGodzine
            // 
            this.chkWczytajGodzine.AutoSize = true;
            this.chkWczytajGodzine.Checked = true;
            this.chkWczytajGodzine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWczytajGodzine.Location = new System.Drawing.Point(78, 322);
            this.chkWczytajGodzine.Name = "chkWczytajGodzine";
            this.chkWczytajGodzine.Size = new System.Drawing.Size(186, 17);
            this.chkWczytajGodzine.TabIndex = 9;
            this.chkWczytajGodzine.Text = "Udostępnij wprowadzenie godziny";
            this.chkWczytajGodzine.UseVisualStyleBackColor = true;
            // 
            // chkWczytajMiejsce
            // 
            this.chkWczytajMiejsce.AutoSize = true;
            this.chkWczytajMiejsce.Checked = true;
            this.chkWczytajMiejsce.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWczytajMiejsce.Location = new System.Drawing.Point(78, 299);
            this.chkWczytajMiejsce.Name = "chkWczytajMiejsce";
            this.chkWczytajMiejsce.Size = new System.Drawing.Size(185, 17);
            this.chkWczytajMiejsce.TabIndex = 8;
            this.chkWczytajMiejsce.Text = "Udostępnij wprowadzanie miejsca";
            this.chkWczytajMiejsce.UseVisualStyleBackColor = true;
            // 
            // chkWczytajTrenera
            // 
            this.chkWczytajTrenera.AutoSize = true;
            this.chkWczytajTrenera.Checked = true;
            this.chkWczytajTrenera.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWczytajTrenera.Location = new System.Drawing.Point(78, 276);
            this.chkWczytajTrenera.Name = "chkWczytajTrenera";
            this.chkWczytajTrenera.Size = new System.Drawing.Size(183, 17);
            this.chkWczytajTrenera.TabIndex = 7;
            this.chkWczytajTrenera.Text = "Udostępnij wprowadzenie trenera";
            this.chkWczytajTrenera.UseVisualStyleBackColor = true;
            // 
            // FrmRodzajeZdarzeniaDM
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(583, 526);
            this.ControlBox = false;
            this.Controls.Add(this.chkWczytajGodzine);
            this.Controls.Add(this.chkWczytajMiejsce);
            this.Controls.Add(this.chkWczytajTrenera);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chkKoniec);
            this.Controls.Add(this.chkRozl);
            this.Controls.Add(this.pnlRozliczenie);
            this.Controls.Add(this.txtOpis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmRodzajeZdarzeniaDM";
            this.Text = "Rodzaj zdarzenia";
            this.Shown += new System.EventHandler(this.FrmRodzajeZdarzeniaDM_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaneSzcz)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.pnlRozliczenie.ResumeLayout(false);
            this.pnlRozliczenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKwotaProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKwotaZl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
        private Kontraktor.Logika.RodzajeZdarzenia.DSRodzajeZdarzenia ds;
        private System.Windows.Forms.BindingSource bdsDaneSzcz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnUsun;
        private System.Windows.Forms.Button btnZmien;
        private System.Windows.Forms.Button btnDopisz;
        private Infra.Formy.InfraFlexGrid dg;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkKoniec;
        private System.Windows.Forms.CheckBox chkRozl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox pnlRozliczenie;
        private Infra.Formy.InfraNumericEdit nudKwotaZl;
        private Infra.Formy.InfraNumericEdit nudKwotaProc;
        private Infra.Formy.InfraTextBox txtOpis;
        private System.Windows.Forms.Label label2;
        private Infra.Formy.InfraTextBox txtNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkWczytajGodzine;
        private System.Windows.Forms.CheckBox chkWczytajMiejsce;
        private System.Windows.Forms.CheckBox chkWczytajTrenera;
    }
}
