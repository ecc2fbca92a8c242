namespace Kontraktor.App.Zlecenia
{
    partial class FrmEksportZlecenia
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
            this.lblInformacja = new System.Windows.Forms.Label();
            this.lblGrupyDanych = new System.Windows.Forms.Label();
            this.clbGrupyDanych = new System.Windows.Forms.CheckedListBox();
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
            this.panel1.Controls.Add(this.lblInformacja);
            this.panel1.Controls.Add(this.lblGrupyDanych);
            this.panel1.Controls.Add(this.clbGrupyDanych);
            this.panel1.Controls.Add(this.lblOsoby);
            this.panel1.Controls.Add(this.clbOsoby);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(620, 330);
            this.panel1.TabIndex = 0;
            // 
            // lblInformacja
            // 
            this.lblInformacja.AutoSize = true;
            this.lblInformacja.Location = new System.Drawing.Point(12, 12);
            this.lblInformacja.Text = "Proszę wybrać grupy danych z systemu Syriusz i osoby, których dane otrzyma agencja zatrudnienia.";
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.TabIndex = 0;
            // 
            // lblGrupyDanych
            // 
            this.lblGrupyDanych.AutoSize = true;
            this.lblGrupyDanych.Location = new System.Drawing.Point(12, 40);
            this.lblGrupyDanych.Text = "Grupy danych:";
            this.lblGrupyDanych.Name = "lblGrupyDanych";
            this.lblGrupyDanych.TabIndex = 1;
            // 
            // clbGrupyDanych
            // 
            this.clbGrupyDanych.Location = new System.Drawing.Point(12, 58);
            this.clbGrupyDanych.Size = new System.Drawing.Size(250, 260);
            this.clbGrupyDanych.CheckOnClick = true;
            this.clbGrupyDanych.Name = "clbGrupyDanych";
            this.clbGrupyDanych.TabIndex = 2;
            // 
            // lblOsoby
            // 
            this.lblOsoby.AutoSize = true;
            this.lblOsoby.Location = new System.Drawing.Point(276, 40);
            this.lblOsoby.Text = "Osoby:";
            this.lblOsoby.Name = "lblOsoby";
            this.lblOsoby.TabIndex = 3;
            // 
            // clbOsoby
            // 
            this.clbOsoby.Location = new System.Drawing.Point(276, 58);
            this.clbOsoby.Size = new System.Drawing.Size(332, 260);
            this.clbOsoby.CheckOnClick = true;
            this.clbOsoby.Name = "clbOsoby";
            this.clbOsoby.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAnuluj);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.infraFormExtender1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 330);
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
            this.btnOK.Text = "&Eksportuj";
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
            // FrmEksportZlecenia
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(620, 366);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEksportZlecenia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport kontraktu do agencji zatrudnienia";
            this.Load += new System.EventHandler(this.FrmEksportZlecenia_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblInformacja;
        private System.Windows.Forms.Label lblGrupyDanych;
        private System.Windows.Forms.CheckedListBox clbGrupyDanych;
        private System.Windows.Forms.Label lblOsoby;
        private System.Windows.Forms.CheckedListBox clbOsoby;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnOK;
        private Infra.Formy.InfraFormExtender infraFormExtender1;
    }
}
