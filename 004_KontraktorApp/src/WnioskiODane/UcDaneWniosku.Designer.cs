namespace Kontraktor.App.WnioskiODane
{
    using Infra.Formy;

    partial class UcDaneWniosku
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDaneWniosku));
            this.grpOsoby = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgOsoby = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new Kontraktor.Logika.Osoby.DSOsoby();
            this.pnlBrakujaceOsoby = new System.Windows.Forms.Panel();
            this.picInformacja = new System.Windows.Forms.PictureBox();
            this.lblInformacja = new System.Windows.Forms.Label();
            this.txtNazwaZbioruDanych = new System.Windows.Forms.TextBox();
            this.txtZakresDanych = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInstytucjaAdresat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPodstawaPrawna = new System.Windows.Forms.TextBox();
            this.txtPrzeznaczenieDanych = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInstytucjaOsobaWnioskujaca = new System.Windows.Forms.TextBox();
            this.grpOsoby.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.pnlBrakujaceOsoby.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInformacja)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOsoby
            // 
            this.grpOsoby.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOsoby.Controls.Add(this.tableLayoutPanel1);
            this.grpOsoby.Location = new System.Drawing.Point(12, 160);
            this.grpOsoby.Name = "grpOsoby";
            this.grpOsoby.Padding = new System.Windows.Forms.Padding(8);
            this.grpOsoby.Size = new System.Drawing.Size(845, 361);
            this.grpOsoby.TabIndex = 12;
            this.grpOsoby.TabStop = false;
            this.grpOsoby.Text = "Informacje umożliwiające wyszukanie żądanych danych";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgOsoby, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlBrakujaceOsoby, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(829, 332);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dgOsoby
            // 
            this.dgOsoby._EdycjaPoWejsciu = true;
            this.dgOsoby._TabTylkoPoEdytowalnych = true;
            this.dgOsoby.AutoSearchDelay = 5D;
            this.dgOsoby.ColumnInfo = resources.GetString("dgOsoby.ColumnInfo");
            this.dgOsoby.DataSource = this.bds;
            this.dgOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOsoby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgOsoby.Location = new System.Drawing.Point(0, 33);
            this.dgOsoby.Margin = new System.Windows.Forms.Padding(0);
            this.dgOsoby.Name = "dgOsoby";
            this.dgOsoby.OriginalFilter = "";
            this.dgOsoby.Rows.Count = 2;
            this.dgOsoby.Rows.DefaultSize = 17;
            this.dgOsoby.Rows.Fixed = 2;
            this.dgOsoby.Size = new System.Drawing.Size(829, 299);
            this.dgOsoby.StyleInfo = resources.GetString("dgOsoby.StyleInfo");
            this.dgOsoby.TabIndex = 0;
            // 
            // bds
            // 
            this.bds.DataMember = "Osoby";
            this.bds.DataSource = this.ds;
            this.bds.Filter = "";
            // 
            // ds
            // 
            this.ds.DataSetName = "DSOsoby";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlBrakujaceOsoby
            // 
            this.pnlBrakujaceOsoby.Controls.Add(this.picInformacja);
            this.pnlBrakujaceOsoby.Controls.Add(this.lblInformacja);
            this.pnlBrakujaceOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBrakujaceOsoby.Location = new System.Drawing.Point(0, 0);
            this.pnlBrakujaceOsoby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnlBrakujaceOsoby.Name = "pnlBrakujaceOsoby";
            this.pnlBrakujaceOsoby.Size = new System.Drawing.Size(829, 30);
            this.pnlBrakujaceOsoby.TabIndex = 1;
            this.pnlBrakujaceOsoby.Visible = false;
            // 
            // picInformacja
            // 
            this.picInformacja.Image = global::Kontraktor.App.Properties.Resources.Critical;
            this.picInformacja.Location = new System.Drawing.Point(8, 8);
            this.picInformacja.Name = "picInformacja";
            this.picInformacja.Size = new System.Drawing.Size(16, 16);
            this.picInformacja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInformacja.TabIndex = 5;
            this.picInformacja.TabStop = false;
            // 
            // lblInformacja
            // 
            this.lblInformacja.AutoSize = true;
            this.lblInformacja.Location = new System.Drawing.Point(29, 10);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Size = new System.Drawing.Size(337, 13);
            this.lblInformacja.TabIndex = 4;
            this.lblInformacja.Text = "Istnieją osoby na wniosku, które nie są dostępne dla danego zlecenia.";
            // 
            // txtNazwaZbioruDanych
            // 
            this.txtNazwaZbioruDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwaZbioruDanych.Location = new System.Drawing.Point(229, 56);
            this.txtNazwaZbioruDanych.Name = "txtNazwaZbioruDanych";
            this.txtNazwaZbioruDanych.ReadOnly = true;
            this.txtNazwaZbioruDanych.Size = new System.Drawing.Size(628, 20);
            this.txtNazwaZbioruDanych.TabIndex = 5;
            this.txtNazwaZbioruDanych.TabStop = false;
            // 
            // txtZakresDanych
            // 
            this.txtZakresDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZakresDanych.Location = new System.Drawing.Point(229, 82);
            this.txtZakresDanych.Name = "txtZakresDanych";
            this.txtZakresDanych.ReadOnly = true;
            this.txtZakresDanych.Size = new System.Drawing.Size(628, 20);
            this.txtZakresDanych.TabIndex = 7;
            this.txtZakresDanych.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Zakres żądanych informacji:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Nazwa zbioru danych:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Przeznaczenie danych:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Podstawa prawna wniosku:";
            // 
            // txtInstytucjaAdresat
            // 
            this.txtInstytucjaAdresat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstytucjaAdresat.Location = new System.Drawing.Point(229, 30);
            this.txtInstytucjaAdresat.Name = "txtInstytucjaAdresat";
            this.txtInstytucjaAdresat.ReadOnly = true;
            this.txtInstytucjaAdresat.Size = new System.Drawing.Size(628, 20);
            this.txtInstytucjaAdresat.TabIndex = 3;
            this.txtInstytucjaAdresat.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(214, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Instytucja, do której kierowany jest wniosek:";
            // 
            // txtPodstawaPrawna
            // 
            this.txtPodstawaPrawna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPodstawaPrawna.Location = new System.Drawing.Point(229, 108);
            this.txtPodstawaPrawna.Name = "txtPodstawaPrawna";
            this.txtPodstawaPrawna.ReadOnly = true;
            this.txtPodstawaPrawna.Size = new System.Drawing.Size(628, 20);
            this.txtPodstawaPrawna.TabIndex = 9;
            this.txtPodstawaPrawna.TabStop = false;
            // 
            // txtPrzeznaczenieDanych
            // 
            this.txtPrzeznaczenieDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrzeznaczenieDanych.Location = new System.Drawing.Point(229, 134);
            this.txtPrzeznaczenieDanych.Name = "txtPrzeznaczenieDanych";
            this.txtPrzeznaczenieDanych.ReadOnly = true;
            this.txtPrzeznaczenieDanych.Size = new System.Drawing.Size(628, 20);
            this.txtPrzeznaczenieDanych.TabIndex = 11;
            this.txtPrzeznaczenieDanych.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(157, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Instytucja / osoba wnioskująca:";
            // 
            // txtInstytucjaOsobaWnioskujaca
            // 
            this.txtInstytucjaOsobaWnioskujaca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstytucjaOsobaWnioskujaca.Location = new System.Drawing.Point(229, 4);
            this.txtInstytucjaOsobaWnioskujaca.Name = "txtInstytucjaOsobaWnioskujaca";
            this.txtInstytucjaOsobaWnioskujaca.ReadOnly = true;
            this.txtInstytucjaOsobaWnioskujaca.Size = new System.Drawing.Size(628, 20);
            this.txtInstytucjaOsobaWnioskujaca.TabIndex = 1;
            this.txtInstytucjaOsobaWnioskujaca.TabStop = false;
            // 
            // UcDaneWniosku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInstytucjaOsobaWnioskujaca);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPrzeznaczenieDanych);
            this.Controls.Add(this.txtPodstawaPrawna);
            this.Controls.Add(this.grpOsoby);
            this.Controls.Add(this.txtNazwaZbioruDanych);
            this.Controls.Add(this.txtZakresDanych);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtInstytucjaAdresat);
            this.Controls.Add(this.label1);
            this.Name = "UcDaneWniosku";
            this.Size = new System.Drawing.Size(873, 523);
            this.Load += new System.EventHandler(this.UcDaneWniosku_Load);
            this.grpOsoby.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.pnlBrakujaceOsoby.ResumeLayout(false);
            this.pnlBrakujaceOsoby.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInformacja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOsoby;
        private System.Windows.Forms.BindingSource bds;
        private Kontraktor.Logika.Osoby.DSOsoby ds;
        private System.Windows.Forms.TextBox txtNazwaZbioruDanych;
        private System.Windows.Forms.TextBox txtZakresDanych;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtInstytucjaAdresat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPodstawaPrawna;
        private System.Windows.Forms.TextBox txtPrzeznaczenieDanych;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInstytucjaOsobaWnioskujaca;
        private InfraFlexGrid dgOsoby;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlBrakujaceOsoby;
        private System.Windows.Forms.PictureBox picInformacja;
        private System.Windows.Forms.Label lblInformacja;
    }
}
