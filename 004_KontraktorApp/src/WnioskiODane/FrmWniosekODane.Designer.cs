namespace Kontraktor.App.WnioskiODane
{
    partial class FrmWniosekODane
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
            this.lblNazwaZbioruDanych = new System.Windows.Forms.Label();
            this.txtNazwaZbioruDanych = new Infra.Formy.InfraTextBox();
            this.lblZakresDanych = new System.Windows.Forms.Label();
            this.txtZakresDanych = new Infra.Formy.InfraTextBox();
            this.lblPodstawaPrawna = new System.Windows.Forms.Label();
            this.txtPodstawaPrawna = new Infra.Formy.InfraTextBox();
            this.lblPrzeznaczenieDanych = new System.Windows.Forms.Label();
            this.txtPrzeznaczenieDanych = new Infra.Formy.InfraTextBox();
            this.lblOsoby = new System.Windows.Forms.Label();
            this.clbOsoby = new System.Windows.Forms.CheckedListBox();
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
            this.panel1.Controls.Add(this.lblNazwaZbioruDanych);
            this.panel1.Controls.Add(this.txtNazwaZbioruDanych);
            this.panel1.Controls.Add(this.lblZakresDanych);
            this.panel1.Controls.Add(this.txtZakresDanych);
            this.panel1.Controls.Add(this.lblPodstawaPrawna);
            this.panel1.Controls.Add(this.txtPodstawaPrawna);
            this.panel1.Controls.Add(this.lblPrzeznaczenieDanych);
            this.panel1.Controls.Add(this.txtPrzeznaczenieDanych);
            this.panel1.Controls.Add(this.lblOsoby);
            this.panel1.Controls.Add(this.clbOsoby);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 420);
            this.panel1.TabIndex = 0;
            // 
            // lblNazwaZbioruDanych
            // 
            this.lblNazwaZbioruDanych.AutoSize = true;
            this.lblNazwaZbioruDanych.Location = new System.Drawing.Point(12, 15);
            this.lblNazwaZbioruDanych.Text = "Nazwa zbioru danych:";
            this.lblNazwaZbioruDanych.Name = "lblNazwaZbioruDanych";
            this.lblNazwaZbioruDanych.TabIndex = 0;
            // 
            // txtNazwaZbioruDanych
            // 
            this.txtNazwaZbioruDanych.Location = new System.Drawing.Point(180, 12);
            this.txtNazwaZbioruDanych.Size = new System.Drawing.Size(428, 20);
            this.txtNazwaZbioruDanych._NazwaPola = "Nazwa zbioru danych";
            this.txtNazwaZbioruDanych._PoleWymagane = true;
            this.txtNazwaZbioruDanych.Name = "txtNazwaZbioruDanych";
            this.txtNazwaZbioruDanych.TabIndex = 1;
            // 
            // lblZakresDanych
            // 
            this.lblZakresDanych.AutoSize = true;
            this.lblZakresDanych.Location = new System.Drawing.Point(12, 41);
            this.lblZakresDanych.Text = "Zakres żądanych informacji:";
            this.lblZakresDanych.Name = "lblZakresDanych";
            this.lblZakresDanych.TabIndex = 2;
            // 
            // txtZakresDanych
            // 
            this.txtZakresDanych.Location = new System.Drawing.Point(180, 38);
            this.txtZakresDanych.Size = new System.Drawing.Size(428, 20);
            this.txtZakresDanych._NazwaPola = "Zakres żądanych informacji";
            this.txtZakresDanych._PoleWymagane = true;
            this.txtZakresDanych.Name = "txtZakresDanych";
            this.txtZakresDanych.TabIndex = 3;
            // 
            // lblPodstawaPrawna
            // 
            this.lblPodstawaPrawna.AutoSize = true;
            this.lblPodstawaPrawna.Location = new System.Drawing.Point(12, 67);
            this.lblPodstawaPrawna.Text = "Podstawa prawna wniosku:";
            this.lblPodstawaPrawna.Name = "lblPodstawaPrawna";
            this.lblPodstawaPrawna.TabIndex = 4;
            // 
            // txtPodstawaPrawna
            // 
            this.txtPodstawaPrawna.Location = new System.Drawing.Point(180, 64);
            this.txtPodstawaPrawna.Size = new System.Drawing.Size(428, 20);
            this.txtPodstawaPrawna._NazwaPola = "Podstawa prawna wniosku";
            this.txtPodstawaPrawna._PoleWymagane = true;
            this.txtPodstawaPrawna.Name = "txtPodstawaPrawna";
            this.txtPodstawaPrawna.TabIndex = 5;
            // 
            // lblPrzeznaczenieDanych
            // 
            this.lblPrzeznaczenieDanych.AutoSize = true;
            this.lblPrzeznaczenieDanych.Location = new System.Drawing.Point(12, 93);
            this.lblPrzeznaczenieDanych.Text = "Przeznaczenie danych:";
            this.lblPrzeznaczenieDanych.Name = "lblPrzeznaczenieDanych";
            this.lblPrzeznaczenieDanych.TabIndex = 6;
            // 
            // txtPrzeznaczenieDanych
            // 
            this.txtPrzeznaczenieDanych.Location = new System.Drawing.Point(180, 90);
            this.txtPrzeznaczenieDanych.Size = new System.Drawing.Size(428, 20);
            this.txtPrzeznaczenieDanych._NazwaPola = "Przeznaczenie danych";
            this.txtPrzeznaczenieDanych._PoleWymagane = true;
            this.txtPrzeznaczenieDanych.Name = "txtPrzeznaczenieDanych";
            this.txtPrzeznaczenieDanych.TabIndex = 7;
            // 
            // lblOsoby
            // 
            this.lblOsoby.AutoSize = true;
            this.lblOsoby.Location = new System.Drawing.Point(12, 122);
            this.lblOsoby.Text = "Osoby, których dotyczy wniosek:";
            this.lblOsoby.Name = "lblOsoby";
            this.lblOsoby.TabIndex = 8;
            // 
            // clbOsoby
            // 
            this.clbOsoby.Location = new System.Drawing.Point(12, 140);
            this.clbOsoby.Size = new System.Drawing.Size(596, 270);
            this.clbOsoby.CheckOnClick = true;
            this.clbOsoby.Name = "clbOsoby";
            this.clbOsoby.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAnuluj);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.infraFormExtender1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 420);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(620, 36);
            this.panel2.TabIndex = 1;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(533, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(437, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&Wyślij";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // infraFormExtender1
            // 
            this.infraFormExtender1.Location = new System.Drawing.Point(15, 11);
            this.infraFormExtender1.Name = "infraFormExtender1";
            this.infraFormExtender1.Size = new System.Drawing.Size(410, 16);
            this.infraFormExtender1.SupressKeyEvents = false;
            this.infraFormExtender1.TabIndex = 2;
            this.infraFormExtender1.TabStop = false;
            // 
            // FrmWniosekODane
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(620, 456);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWniosekODane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wniosek o dane do agencji zatrudnienia";
            this.Load += new System.EventHandler(this.FrmWniosekODane_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNazwaZbioruDanych;
        private Infra.Formy.InfraTextBox txtNazwaZbioruDanych;
        private System.Windows.Forms.Label lblZakresDanych;
        private Infra.Formy.InfraTextBox txtZakresDanych;
        private System.Windows.Forms.Label lblPodstawaPrawna;
        private Infra.Formy.InfraTextBox txtPodstawaPrawna;
        private System.Windows.Forms.Label lblPrzeznaczenieDanych;
        private Infra.Formy.InfraTextBox txtPrzeznaczenieDanych;
        private System.Windows.Forms.Label lblOsoby;
        private System.Windows.Forms.CheckedListBox clbOsoby;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnOK;
        private Infra.Formy.InfraFormExtender infraFormExtender1;
    }
}
