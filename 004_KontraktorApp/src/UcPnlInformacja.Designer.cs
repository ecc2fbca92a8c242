namespace Kontraktor.App
{
    partial class UcPnlInformacja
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.picInfoIkona = new System.Windows.Forms.PictureBox();
            this.lblInfoInformacja = new System.Windows.Forms.Label();
            this.lnkInfoAkcja = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfoIkona)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.picInfoIkona, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblInfoInformacja, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lnkInfoAkcja, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(334, 50);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // picInfoIkona
            // 
            this.picInfoIkona.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picInfoIkona.Location = new System.Drawing.Point(3, 17);
            this.picInfoIkona.Name = "picInfoIkona";
            this.picInfoIkona.Size = new System.Drawing.Size(16, 16);
            this.picInfoIkona.TabIndex = 0;
            this.picInfoIkona.TabStop = false;
            // 
            // lblInfoInformacja
            // 
            this.lblInfoInformacja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoInformacja.Location = new System.Drawing.Point(25, 0);
            this.lblInfoInformacja.Name = "lblInfoInformacja";
            this.lblInfoInformacja.Size = new System.Drawing.Size(266, 50);
            this.lblInfoInformacja.TabIndex = 1;
            this.lblInfoInformacja.Text = "Opis informacji";
            this.lblInfoInformacja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkInfoAkcja
            // 
            this.lnkInfoAkcja.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkInfoAkcja.AutoSize = true;
            this.lnkInfoAkcja.Location = new System.Drawing.Point(297, 18);
            this.lnkInfoAkcja.Name = "lnkInfoAkcja";
            this.lnkInfoAkcja.Size = new System.Drawing.Size(34, 13);
            this.lnkInfoAkcja.TabIndex = 2;
            this.lnkInfoAkcja.TabStop = true;
            this.lnkInfoAkcja.Text = "Akcja";
            this.lnkInfoAkcja.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInfoAkcja_LinkClicked);
            // 
            // UcPnlInformacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Name = "UcPnlInformacja";
            this.Size = new System.Drawing.Size(334, 50);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfoIkona)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.PictureBox picInfoIkona;
        private System.Windows.Forms.Label lblInfoInformacja;
        private System.Windows.Forms.LinkLabel lnkInfoAkcja;
    }
}
