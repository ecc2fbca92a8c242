namespace Kontraktor.App.WnioskiODane
{
    partial class FrmWnioskiODane
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWnioskiODane));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgMain = new Infra.Formy.InfraFlexGrid();
            this.bds = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new Kontraktor.Logika.WnioskiODane.DSWnioskiODane();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOdrzucWniosek = new System.Windows.Forms.Button();
            this.btnZaakceptujWniosek = new System.Windows.Forms.Button();
            this.btnWczytajWniosek = new System.Windows.Forms.Button();
            this.btnNowyWniosek = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infraFormExtender1 = new Infra.Formy.InfraFormExtender(this.components);
            this.picInformacja = new System.Windows.Forms.PictureBox();
            this.lblInformacja = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInformacja)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 455);
            this.panel1.TabIndex = 0;
            // 
            // dgMain
            // 
            this.dgMain.AutoSearchDelay = 5D;
            this.dgMain.ColumnInfo = resources.GetString("dgMain.ColumnInfo");
            this.dgMain.DataSource = this.bds;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.OriginalFilter = "";
            this.dgMain.Rows.Count = 2;
            this.dgMain.Rows.DefaultSize = 17;
            this.dgMain.Rows.Fixed = 2;
            this.dgMain.Size = new System.Drawing.Size(1001, 455);
            this.dgMain.StyleInfo = resources.GetString("dgMain.StyleInfo");
            this.dgMain.TabIndex = 0;
            // 
            // bds
            // 
            this.bds.DataMember = "WnioskiODane";
            this.bds.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "DSWnioskiODane";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 492);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(1001, 38);
            this.panel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnOdrzucWniosek);
            this.flowLayoutPanel1.Controls.Add(this.btnZaakceptujWniosek);
            this.flowLayoutPanel1.Controls.Add(this.btnWczytajWniosek);
            this.flowLayoutPanel1.Controls.Add(this.btnNowyWniosek);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(995, 32);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnOdrzucWniosek
            // 
            this.btnOdrzucWniosek.Image = global::Kontraktor.App.Properties.Resources.button_Anuluj;
            this.btnOdrzucWniosek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOdrzucWniosek.Location = new System.Drawing.Point(872, 3);
            this.btnOdrzucWniosek.Name = "btnOdrzucWniosek";
            this.btnOdrzucWniosek.Size = new System.Drawing.Size(120, 23);
            this.btnOdrzucWniosek.TabIndex = 3;
            this.btnOdrzucWniosek.Text = "&Odrzuć";
            this.btnOdrzucWniosek.UseVisualStyleBackColor = true;
            this.btnOdrzucWniosek.Click += new System.EventHandler(this.btnOdrzucWniosek_Click);
            // 
            // btnZaakceptujWniosek
            // 
            this.btnZaakceptujWniosek.Image = global::Kontraktor.App.Properties.Resources.button_OK;
            this.btnZaakceptujWniosek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZaakceptujWniosek.Location = new System.Drawing.Point(746, 3);
            this.btnZaakceptujWniosek.Name = "btnZaakceptujWniosek";
            this.btnZaakceptujWniosek.Size = new System.Drawing.Size(120, 23);
            this.btnZaakceptujWniosek.TabIndex = 2;
            this.btnZaakceptujWniosek.Text = "&Zaakceptuj";
            this.btnZaakceptujWniosek.UseVisualStyleBackColor = true;
            this.btnZaakceptujWniosek.Click += new System.EventHandler(this.btnZaakceptujWniosek_Click);
            // 
            // btnWczytajWniosek
            // 
            this.btnWczytajWniosek.Image = global::Kontraktor.App.Properties.Resources.otworz;
            this.btnWczytajWniosek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWczytajWniosek.Location = new System.Drawing.Point(620, 3);
            this.btnWczytajWniosek.Name = "btnWczytajWniosek";
            this.btnWczytajWniosek.Size = new System.Drawing.Size(120, 23);
            this.btnWczytajWniosek.TabIndex = 1;
            this.btnWczytajWniosek.Text = "&Wczytaj wniosek";
            this.btnWczytajWniosek.UseVisualStyleBackColor = true;
            this.btnWczytajWniosek.Click += new System.EventHandler(this.btnWczytajWniosek_Click);
            // 
            // btnNowyWniosek
            // 
            this.btnNowyWniosek.Image = global::Kontraktor.App.Properties.Resources.Dopisywanie;
            this.btnNowyWniosek.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNowyWniosek.Location = new System.Drawing.Point(494, 3);
            this.btnNowyWniosek.Name = "btnNowyWniosek";
            this.btnNowyWniosek.Size = new System.Drawing.Size(120, 23);
            this.btnNowyWniosek.TabIndex = 0;
            this.btnNowyWniosek.Text = "&Nowy wniosek";
            this.btnNowyWniosek.UseVisualStyleBackColor = true;
            this.btnNowyWniosek.Click += new System.EventHandler(this.btnNowyWniosek_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.infraFormExtender1);
            this.panel3.Controls.Add(this.picInformacja);
            this.panel3.Controls.Add(this.lblInformacja);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1001, 37);
            this.panel3.TabIndex = 1;
            // 
            // infraFormExtender1
            // 
            this.infraFormExtender1.Location = new System.Drawing.Point(555, 14);
            this.infraFormExtender1.Name = "infraFormExtender1";
            this.infraFormExtender1.Size = new System.Drawing.Size(446, 16);
            this.infraFormExtender1.SupressKeyEvents = false;
            this.infraFormExtender1.TabIndex = 4;
            this.infraFormExtender1.TabStop = false;
            // 
            // picInformacja
            // 
            this.picInformacja.Image = global::Kontraktor.App.Properties.Resources.Information;
            this.picInformacja.Location = new System.Drawing.Point(12, 12);
            this.picInformacja.Name = "picInformacja";
            this.picInformacja.Size = new System.Drawing.Size(15, 15);
            this.picInformacja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInformacja.TabIndex = 3;
            this.picInformacja.TabStop = false;
            // 
            // lblInformacja
            // 
            this.lblInformacja.AutoSize = true;
            this.lblInformacja.Location = new System.Drawing.Point(33, 14);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Size = new System.Drawing.Size(375, 13);
            this.lblInformacja.TabIndex = 0;
            this.lblInformacja.Text = "Lista przezentuje otrzymane wnioski o dane związane z wybranym kontraktem.";
            // 
            // FrmWnioskiODane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 530);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FrmWnioskiODane";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wnioski o dane";
            this.Load += new System.EventHandler(this.FrmWnioskiODane_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInformacja)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNowyWniosek;
        private System.Windows.Forms.Button btnWczytajWniosek;
        private System.Windows.Forms.Button btnOdrzucWniosek;
        private System.Windows.Forms.Button btnZaakceptujWniosek;
        private Infra.Formy.InfraFlexGrid dgMain;
        private System.Windows.Forms.BindingSource bds;
        private Kontraktor.Logika.WnioskiODane.DSWnioskiODane ds;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblInformacja;
        private System.Windows.Forms.PictureBox picInformacja;
        private Infra.Formy.InfraFormExtender infraFormExtender1;
    }
}
