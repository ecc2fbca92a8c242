namespace Kontraktor.App.WymianaDanych
{
    partial class FrmMetadanePliku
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPytanie = new System.Windows.Forms.Label();
            this.lblNadawca = new System.Windows.Forms.Label();
            this.txtNadawca = new System.Windows.Forms.TextBox();
            this.lblAdresNadawcy = new System.Windows.Forms.Label();
            this.txtAdresNadawcy = new System.Windows.Forms.TextBox();
            this.lblAdresat = new System.Windows.Forms.Label();
            this.txtAdresat = new System.Windows.Forms.TextBox();
            this.lblDokument = new System.Windows.Forms.Label();
            this.txtDokument = new System.Windows.Forms.TextBox();
            this.lblDataPliku = new System.Windows.Forms.Label();
            this.txtDataPliku = new System.Windows.Forms.TextBox();
            this.lblInformacje = new System.Windows.Forms.Label();
            this.txtInformacje = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.infraFormExtender1 = new Infra.Formy.InfraFormExtender(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPytanie);
            this.panel1.Controls.Add(this.lblNadawca);
            this.panel1.Controls.Add(this.txtNadawca);
            this.panel1.Controls.Add(this.lblAdresNadawcy);
            this.panel1.Controls.Add(this.txtAdresNadawcy);
            this.panel1.Controls.Add(this.lblAdresat);
            this.panel1.Controls.Add(this.txtAdresat);
            this.panel1.Controls.Add(this.lblDokument);
            this.panel1.Controls.Add(this.txtDokument);
            this.panel1.Controls.Add(this.lblDataPliku);
            this.panel1.Controls.Add(this.txtDataPliku);
            this.panel1.Controls.Add(this.lblInformacje);
            this.panel1.Controls.Add(this.txtInformacje);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 246);
            this.panel1.TabIndex = 0;
            // 
            // lblPytanie
            // 
            this.lblPytanie.AutoSize = true;
            this.lblPytanie.Location = new System.Drawing.Point(12, 14);
            this.lblPytanie.Name = "lblPytanie";
            this.lblPytanie.TabIndex = 0;
            this.lblPytanie.Text = "Czy zaimportować dane z poniższego pliku?";
            // 
            // lblNadawca
            // 
            this.lblNadawca.AutoSize = true;
            this.lblNadawca.Location = new System.Drawing.Point(12, 47);
            this.lblNadawca.Name = "lblNadawca";
            this.lblNadawca.TabIndex = 1;
            this.lblNadawca.Text = "Nadawca:";
            // 
            // txtNadawca
            // 
            this.txtNadawca.Location = new System.Drawing.Point(140, 44);
            this.txtNadawca.Name = "txtNadawca";
            this.txtNadawca.ReadOnly = true;
            this.txtNadawca.Size = new System.Drawing.Size(420, 20);
            this.txtNadawca.TabIndex = 2;
            // 
            // lblAdresNadawcy
            // 
            this.lblAdresNadawcy.AutoSize = true;
            this.lblAdresNadawcy.Location = new System.Drawing.Point(12, 73);
            this.lblAdresNadawcy.Name = "lblAdresNadawcy";
            this.lblAdresNadawcy.TabIndex = 3;
            this.lblAdresNadawcy.Text = "Adres nadawcy:";
            // 
            // txtAdresNadawcy
            // 
            this.txtAdresNadawcy.Location = new System.Drawing.Point(140, 70);
            this.txtAdresNadawcy.Name = "txtAdresNadawcy";
            this.txtAdresNadawcy.ReadOnly = true;
            this.txtAdresNadawcy.Size = new System.Drawing.Size(420, 20);
            this.txtAdresNadawcy.TabIndex = 4;
            // 
            // lblAdresat
            // 
            this.lblAdresat.AutoSize = true;
            this.lblAdresat.Location = new System.Drawing.Point(12, 99);
            this.lblAdresat.Name = "lblAdresat";
            this.lblAdresat.TabIndex = 5;
            this.lblAdresat.Text = "Adresat:";
            // 
            // txtAdresat
            // 
            this.txtAdresat.Location = new System.Drawing.Point(140, 96);
            this.txtAdresat.Name = "txtAdresat";
            this.txtAdresat.ReadOnly = true;
            this.txtAdresat.Size = new System.Drawing.Size(420, 20);
            this.txtAdresat.TabIndex = 6;
            // 
            // lblDokument
            // 
            this.lblDokument.AutoSize = true;
            this.lblDokument.Location = new System.Drawing.Point(12, 125);
            this.lblDokument.Name = "lblDokument";
            this.lblDokument.TabIndex = 7;
            this.lblDokument.Text = "Dokument:";
            // 
            // txtDokument
            // 
            this.txtDokument.Location = new System.Drawing.Point(140, 122);
            this.txtDokument.Name = "txtDokument";
            this.txtDokument.ReadOnly = true;
            this.txtDokument.Size = new System.Drawing.Size(420, 20);
            this.txtDokument.TabIndex = 8;
            // 
            // lblDataPliku
            // 
            this.lblDataPliku.AutoSize = true;
            this.lblDataPliku.Location = new System.Drawing.Point(12, 151);
            this.lblDataPliku.Name = "lblDataPliku";
            this.lblDataPliku.TabIndex = 9;
            this.lblDataPliku.Text = "Data pliku:";
            // 
            // txtDataPliku
            // 
            this.txtDataPliku.Location = new System.Drawing.Point(140, 148);
            this.txtDataPliku.Name = "txtDataPliku";
            this.txtDataPliku.ReadOnly = true;
            this.txtDataPliku.Size = new System.Drawing.Size(420, 20);
            this.txtDataPliku.TabIndex = 10;
            // 
            // lblInformacje
            // 
            this.lblInformacje.AutoSize = true;
            this.lblInformacje.Location = new System.Drawing.Point(12, 177);
            this.lblInformacje.Name = "lblInformacje";
            this.lblInformacje.TabIndex = 11;
            this.lblInformacje.Text = "Informacje dodatkowe:";
            // 
            // txtInformacje
            // 
            this.txtInformacje.Location = new System.Drawing.Point(140, 174);
            this.txtInformacje.Multiline = true;
            this.txtInformacje.Name = "txtInformacje";
            this.txtInformacje.ReadOnly = true;
            this.txtInformacje.Size = new System.Drawing.Size(420, 60);
            this.txtInformacje.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAnuluj);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.infraFormExtender1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 246);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(574, 36);
            this.panel2.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(487, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(397, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&Importuj";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // infraFormExtender1
            // 
            this.infraFormExtender1.Location = new System.Drawing.Point(15, 11);
            this.infraFormExtender1.Name = "infraFormExtender1";
            this.infraFormExtender1.Size = new System.Drawing.Size(300, 16);
            this.infraFormExtender1.SupressKeyEvents = false;
            this.infraFormExtender1.TabIndex = 2;
            this.infraFormExtender1.TabStop = false;
            // 
            // FrmMetadanePliku
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(574, 282);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMetadanePliku";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dane pliku wymiany";
            this.Load += new System.EventHandler(this.FrmMetadanePliku_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPytanie;
        private System.Windows.Forms.Label lblNadawca;
        private System.Windows.Forms.TextBox txtNadawca;
        private System.Windows.Forms.Label lblAdresNadawcy;
        private System.Windows.Forms.TextBox txtAdresNadawcy;
        private System.Windows.Forms.Label lblAdresat;
        private System.Windows.Forms.TextBox txtAdresat;
        private System.Windows.Forms.Label lblDokument;
        private System.Windows.Forms.TextBox txtDokument;
        private System.Windows.Forms.Label lblDataPliku;
        private System.Windows.Forms.TextBox txtDataPliku;
        private System.Windows.Forms.Label lblInformacje;
        private System.Windows.Forms.TextBox txtInformacje;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnOK;
        private Infra.Formy.InfraFormExtender infraFormExtender1;
    }
}
