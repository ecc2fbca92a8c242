namespace Kontraktor.App.Grupy
{
    partial class FrmGrupy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGrupy));
            this.tlpGlowny = new System.Windows.Forms.TableLayoutPanel();
            this.grpGrupy = new System.Windows.Forms.GroupBox();
            this.dgGrupy = new Infra.Formy.InfraFlexGrid();
            this.pnlGrupy = new System.Windows.Forms.Panel();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.txtNazwa = new System.Windows.Forms.TextBox();
            this.btnDopisz = new System.Windows.Forms.Button();
            this.btnZmien = new System.Windows.Forms.Button();
            this.btnUsun = new System.Windows.Forms.Button();
            this.tlpOsoby = new System.Windows.Forms.TableLayoutPanel();
            this.grpCzlonkowie = new System.Windows.Forms.GroupBox();
            this.dgOsobyWGrupie = new Infra.Formy.InfraFlexGrid();
            this.pnlOsoby = new System.Windows.Forms.Panel();
            this.btnDodajOsobe = new System.Windows.Forms.Button();
            this.btnUsunOsobe = new System.Windows.Forms.Button();
            this.chkPrzepiszZdarzenia = new System.Windows.Forms.CheckBox();
            this.grpOsoby = new System.Windows.Forms.GroupBox();
            this.dgOsoby = new Infra.Formy.InfraFlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.bdsGrupy = new System.Windows.Forms.BindingSource(this.components);
            this.bdsOsobyWGrupie = new System.Windows.Forms.BindingSource(this.components);
            this.bdsOsoby = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new Kontraktor.Logika.Grupy.DSGrupy();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOsobyWGrupie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsobyWGrupie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.tlpGlowny.SuspendLayout();
            this.grpGrupy.SuspendLayout();
            this.pnlGrupy.SuspendLayout();
            this.tlpOsoby.SuspendLayout();
            this.grpCzlonkowie.SuspendLayout();
            this.pnlOsoby.SuspendLayout();
            this.grpOsoby.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpGlowny
            // 
            this.tlpGlowny.ColumnCount = 2;
            this.tlpGlowny.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpGlowny.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpGlowny.Controls.Add(this.grpGrupy, 0, 0);
            this.tlpGlowny.Controls.Add(this.tlpOsoby, 1, 0);
            this.tlpGlowny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGlowny.Location = new System.Drawing.Point(0, 0);
            this.tlpGlowny.Name = "tlpGlowny";
            this.tlpGlowny.RowCount = 1;
            this.tlpGlowny.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGlowny.Size = new System.Drawing.Size(800, 445);
            this.tlpGlowny.TabIndex = 0;
            // 
            // grpGrupy
            // 
            this.grpGrupy.Controls.Add(this.dgGrupy);
            this.grpGrupy.Controls.Add(this.pnlGrupy);
            this.grpGrupy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrupy.Name = "grpGrupy";
            this.grpGrupy.TabIndex = 0;
            this.grpGrupy.TabStop = false;
            this.grpGrupy.Text = "Grupy";
            // 
            // dgGrupy
            // 
            this.dgGrupy.AutoSearchDelay = 5D;
            this.dgGrupy.ColumnInfo = resources.GetString("dgGrupy.ColumnInfo");
            this.dgGrupy.DataSource = this.bdsGrupy;
            this.dgGrupy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGrupy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgGrupy.Location = new System.Drawing.Point(3, 16);
            this.dgGrupy.Name = "dgGrupy";
            this.dgGrupy.OriginalFilter = "";
            this.dgGrupy.Rows.Count = 2;
            this.dgGrupy.Rows.DefaultSize = 17;
            this.dgGrupy.Rows.Fixed = 2;
            this.dgGrupy.Size = new System.Drawing.Size(308, 343);
            this.dgGrupy.TabIndex = 0;
            // 
            // pnlGrupy
            // 
            this.pnlGrupy.Controls.Add(this.lblNazwa);
            this.pnlGrupy.Controls.Add(this.txtNazwa);
            this.pnlGrupy.Controls.Add(this.btnDopisz);
            this.pnlGrupy.Controls.Add(this.btnZmien);
            this.pnlGrupy.Controls.Add(this.btnUsun);
            this.pnlGrupy.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrupy.Name = "pnlGrupy";
            this.pnlGrupy.Size = new System.Drawing.Size(308, 62);
            this.pnlGrupy.TabIndex = 1;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(3, 9);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(43, 13);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwa.Location = new System.Drawing.Point(52, 6);
            this.txtNazwa.MaxLength = 255;
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(250, 20);
            this.txtNazwa.TabIndex = 1;
            // 
            // btnDopisz
            // 
            this.btnDopisz.Image = global::Kontraktor.App.Properties.Resources.Dopisywanie;
            this.btnDopisz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDopisz.Location = new System.Drawing.Point(3, 33);
            this.btnDopisz.Name = "btnDopisz";
            this.btnDopisz.Size = new System.Drawing.Size(75, 23);
            this.btnDopisz.TabIndex = 2;
            this.btnDopisz.Text = "&Dopisz";
            this.btnDopisz.UseVisualStyleBackColor = true;
            this.btnDopisz.Click += new System.EventHandler(this.btnDopisz_Click);
            // 
            // btnZmien
            // 
            this.btnZmien.Image = global::Kontraktor.App.Properties.Resources.Modyfikacja;
            this.btnZmien.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZmien.Location = new System.Drawing.Point(84, 33);
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(75, 23);
            this.btnZmien.TabIndex = 3;
            this.btnZmien.Text = "&Zmień";
            this.btnZmien.UseVisualStyleBackColor = true;
            this.btnZmien.Click += new System.EventHandler(this.btnZmien_Click);
            // 
            // btnUsun
            // 
            this.btnUsun.Image = global::Kontraktor.App.Properties.Resources.Usuwanie;
            this.btnUsun.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUsun.Location = new System.Drawing.Point(165, 33);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(75, 23);
            this.btnUsun.TabIndex = 4;
            this.btnUsun.Text = "&Usuń";
            this.btnUsun.UseVisualStyleBackColor = true;
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // tlpOsoby
            // 
            this.tlpOsoby.ColumnCount = 1;
            this.tlpOsoby.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOsoby.Controls.Add(this.grpCzlonkowie, 0, 0);
            this.tlpOsoby.Controls.Add(this.pnlOsoby, 0, 1);
            this.tlpOsoby.Controls.Add(this.grpOsoby, 0, 2);
            this.tlpOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOsoby.Name = "tlpOsoby";
            this.tlpOsoby.RowCount = 3;
            this.tlpOsoby.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOsoby.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tlpOsoby.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOsoby.TabIndex = 1;
            // 
            // grpCzlonkowie
            // 
            this.grpCzlonkowie.Controls.Add(this.dgOsobyWGrupie);
            this.grpCzlonkowie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCzlonkowie.Name = "grpCzlonkowie";
            this.grpCzlonkowie.TabIndex = 0;
            this.grpCzlonkowie.TabStop = false;
            this.grpCzlonkowie.Text = "Osoby w grupie";
            // 
            // dgOsobyWGrupie
            // 
            this.dgOsobyWGrupie.AutoSearchDelay = 5D;
            this.dgOsobyWGrupie.ColumnInfo = resources.GetString("dgOsobyWGrupie.ColumnInfo");
            this.dgOsobyWGrupie.DataSource = this.bdsOsobyWGrupie;
            this.dgOsobyWGrupie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOsobyWGrupie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgOsobyWGrupie.Location = new System.Drawing.Point(3, 16);
            this.dgOsobyWGrupie.Name = "dgOsobyWGrupie";
            this.dgOsobyWGrupie.OriginalFilter = "";
            this.dgOsobyWGrupie.Rows.Count = 2;
            this.dgOsobyWGrupie.Rows.DefaultSize = 17;
            this.dgOsobyWGrupie.Rows.Fixed = 2;
            this.dgOsobyWGrupie.Size = new System.Drawing.Size(462, 147);
            this.dgOsobyWGrupie.TabIndex = 0;
            // 
            // pnlOsoby
            // 
            this.pnlOsoby.Controls.Add(this.btnDodajOsobe);
            this.pnlOsoby.Controls.Add(this.btnUsunOsobe);
            this.pnlOsoby.Controls.Add(this.chkPrzepiszZdarzenia);
            this.pnlOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOsoby.Name = "pnlOsoby";
            this.pnlOsoby.TabIndex = 1;
            // 
            // btnDodajOsobe
            // 
            this.btnDodajOsobe.Location = new System.Drawing.Point(3, 3);
            this.btnDodajOsobe.Name = "btnDodajOsobe";
            this.btnDodajOsobe.Size = new System.Drawing.Size(130, 23);
            this.btnDodajOsobe.TabIndex = 0;
            this.btnDodajOsobe.Text = "▲ Dopisz do grupy";
            this.btnDodajOsobe.UseVisualStyleBackColor = true;
            this.btnDodajOsobe.Click += new System.EventHandler(this.btnDodajOsobe_Click);
            // 
            // btnUsunOsobe
            // 
            this.btnUsunOsobe.Location = new System.Drawing.Point(139, 3);
            this.btnUsunOsobe.Name = "btnUsunOsobe";
            this.btnUsunOsobe.Size = new System.Drawing.Size(130, 23);
            this.btnUsunOsobe.TabIndex = 1;
            this.btnUsunOsobe.Text = "▼ Usuń z grupy";
            this.btnUsunOsobe.UseVisualStyleBackColor = true;
            this.btnUsunOsobe.Click += new System.EventHandler(this.btnUsunOsobe_Click);
            // 
            // chkPrzepiszZdarzenia
            // 
            this.chkPrzepiszZdarzenia.AutoSize = true;
            this.chkPrzepiszZdarzenia.Location = new System.Drawing.Point(6, 32);
            this.chkPrzepiszZdarzenia.Name = "chkPrzepiszZdarzenia";
            this.chkPrzepiszZdarzenia.Size = new System.Drawing.Size(260, 17);
            this.chkPrzepiszZdarzenia.TabIndex = 2;
            this.chkPrzepiszZdarzenia.Text = "Dopisz dopisywanej osobie zdarzenia grupy";
            this.chkPrzepiszZdarzenia.UseVisualStyleBackColor = true;
            // 
            // grpOsoby
            // 
            this.grpOsoby.Controls.Add(this.dgOsoby);
            this.grpOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOsoby.Name = "grpOsoby";
            this.grpOsoby.TabIndex = 2;
            this.grpOsoby.TabStop = false;
            this.grpOsoby.Text = "Pozostałe osoby kontraktu";
            // 
            // dgOsoby
            // 
            this.dgOsoby.AutoSearchDelay = 5D;
            this.dgOsoby.ColumnInfo = resources.GetString("dgOsoby.ColumnInfo");
            this.dgOsoby.DataSource = this.bdsOsoby;
            this.dgOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOsoby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgOsoby.Location = new System.Drawing.Point(3, 16);
            this.dgOsoby.Name = "dgOsoby";
            this.dgOsoby.OriginalFilter = "";
            this.dgOsoby.Rows.Count = 2;
            this.dgOsoby.Rows.DefaultSize = 17;
            this.dgOsoby.Rows.Fixed = 2;
            this.dgOsoby.Size = new System.Drawing.Size(462, 147);
            this.dgOsoby.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnAnuluj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 445);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 35);
            this.panel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(632, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(713, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Visible = false;
            // 
            // bdsGrupy
            // 
            this.bdsGrupy.DataMember = "Grupy";
            this.bdsGrupy.DataSource = this.ds;
            this.bdsGrupy.CurrentChanged += new System.EventHandler(this.bdsGrupy_CurrentChanged);
            // 
            // bdsOsobyWGrupie
            // 
            this.bdsOsobyWGrupie.DataMember = "OsobyWGrupie";
            this.bdsOsobyWGrupie.DataSource = this.ds;
            // 
            // bdsOsoby
            // 
            this.bdsOsoby.DataMember = "Osoby";
            this.bdsOsoby.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "DSGrupy";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmGrupy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tlpGlowny);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FrmGrupy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupy";
            ((System.ComponentModel.ISupportInitialize)(this.dgGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOsobyWGrupie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGrupy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsobyWGrupie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.tlpGlowny.ResumeLayout(false);
            this.grpGrupy.ResumeLayout(false);
            this.pnlGrupy.ResumeLayout(false);
            this.tlpOsoby.ResumeLayout(false);
            this.grpCzlonkowie.ResumeLayout(false);
            this.pnlOsoby.ResumeLayout(false);
            this.grpOsoby.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlGrupy.PerformLayout();
            this.pnlOsoby.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpGlowny;
        private System.Windows.Forms.GroupBox grpGrupy;
        private Infra.Formy.InfraFlexGrid dgGrupy;
        private System.Windows.Forms.Panel pnlGrupy;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.TextBox txtNazwa;
        private System.Windows.Forms.Button btnDopisz;
        private System.Windows.Forms.Button btnZmien;
        private System.Windows.Forms.Button btnUsun;
        private System.Windows.Forms.TableLayoutPanel tlpOsoby;
        private System.Windows.Forms.GroupBox grpCzlonkowie;
        private Infra.Formy.InfraFlexGrid dgOsobyWGrupie;
        private System.Windows.Forms.Panel pnlOsoby;
        private System.Windows.Forms.Button btnDodajOsobe;
        private System.Windows.Forms.Button btnUsunOsobe;
        private System.Windows.Forms.CheckBox chkPrzepiszZdarzenia;
        private System.Windows.Forms.GroupBox grpOsoby;
        private Infra.Formy.InfraFlexGrid dgOsoby;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.BindingSource bdsGrupy;
        private System.Windows.Forms.BindingSource bdsOsobyWGrupie;
        private System.Windows.Forms.BindingSource bdsOsoby;
        private Kontraktor.Logika.Grupy.DSGrupy ds;
    }
}
