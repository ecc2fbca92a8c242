namespace Kontraktor.App.RodzajeZdarzenia
{
    partial class FrmRodzajeZdarzenia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRodzajeZdarzenia));
            this.dg = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new Kontraktor.Logika.RodzajeZdarzenia.DSRodzajeZdarzenia();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDopisz = new System.Windows.Forms.Button();
            this.btnZmien = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            this.dg.AutoSearchDelay = 5D;
            this.dg.ColumnInfo = resources.GetString("dg.ColumnInfo");
            this.dg.DataSource = this.bds;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dg.Location = new System.Drawing.Point(0, 0);
            this.dg.Name = "dg";
            this.dg.OriginalFilter = "";
            this.dg.Rows.Count = 2;
            this.dg.Rows.DefaultSize = 17;
            this.dg.Rows.Fixed = 2;
            this.dg.Size = new System.Drawing.Size(720, 396);
            this.dg.TabIndex = 0;
            // 
            // bds
            // 
            this.bds.DataMember = "RodzajeZdarzenia";
            this.bds.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "DSRodzajeZdarzenia";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDopisz);
            this.panel1.Controls.Add(this.btnZmien);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnAnuluj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 396);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 35);
            this.panel1.TabIndex = 1;
            // 
            // btnDopisz
            // 
            this.btnDopisz.Image = global::Kontraktor.App.Properties.Resources.Dopisywanie;
            this.btnDopisz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDopisz.Location = new System.Drawing.Point(12, 6);
            this.btnDopisz.Name = "btnDopisz";
            this.btnDopisz.Size = new System.Drawing.Size(75, 23);
            this.btnDopisz.TabIndex = 0;
            this.btnDopisz.Text = "&Dopisz";
            this.btnDopisz.UseVisualStyleBackColor = true;
            this.btnDopisz.Click += new System.EventHandler(this.btnDopisz_Click);
            // 
            // btnZmien
            // 
            this.btnZmien.Image = global::Kontraktor.App.Properties.Resources.Modyfikacja;
            this.btnZmien.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZmien.Location = new System.Drawing.Point(93, 6);
            this.btnZmien.Name = "btnZmien";
            this.btnZmien.Size = new System.Drawing.Size(75, 23);
            this.btnZmien.TabIndex = 1;
            this.btnZmien.Text = "&Zmień";
            this.btnZmien.UseVisualStyleBackColor = true;
            this.btnZmien.Click += new System.EventHandler(this.btnZmien_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(552, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnuluj.Location = new System.Drawing.Point(633, 6);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 3;
            this.btnAnuluj.Text = "&Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // FrmRodzajeZdarzenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(720, 431);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "FrmRodzajeZdarzenia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rodzaje zdarzeń";
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infra.Formy.InfraFlexGrid dg;
        private System.Windows.Forms.BindingSource bds;
        private Kontraktor.Logika.RodzajeZdarzenia.DSRodzajeZdarzenia ds;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDopisz;
        private System.Windows.Forms.Button btnZmien;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
