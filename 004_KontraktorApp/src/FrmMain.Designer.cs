namespace Kontraktor.App
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.mnuMenu = new System.Windows.Forms.MenuStrip();
            this.konraktyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitZmienKontrakt = new System.Windows.Forms.ToolStripMenuItem();
            this.wymianaDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitEksportKontraktuDoAgencji = new System.Windows.Forms.ToolStripMenuItem();
            this.mitImportKontraktu = new System.Windows.Forms.ToolStripMenuItem();
            this.mitWnioskiODane = new System.Windows.Forms.ToolStripMenuItem();
            this.mitImportDanychZAgencji = new System.Windows.Forms.ToolStripMenuItem();
            this.edycjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grupyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rodzajeZdarzeńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rejestracjaZdarzeńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ObecnoscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przeglądanieDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitOsoby = new System.Windows.Forms.ToolStripMenuItem();
            this.zdarzeniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportZdarzeńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mitRaportAudytOsoby = new System.Windows.Forms.ToolStripMenuItem();
            this.mitRaportAudytOperatora = new System.Windows.Forms.ToolStripMenuItem();
            this.narzędziaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konfiguracjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblWersja = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tblUpdatesPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDownloadingUpdate = new System.Windows.Forms.Label();
            this.lbtnApplyUpdate = new System.Windows.Forms.LinkLabel();
            this.pbUpdates = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNazwaPodmiotu = new System.Windows.Forms.Label();
            this.lblOperator = new System.Windows.Forms.Label();
            this.pnlLiniaPodKontraktem = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpInformacje = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtKontraktLiczbaOsob = new System.Windows.Forms.TextBox();
            this.txtKontraktDataZakonczenia = new System.Windows.Forms.TextBox();
            this.txtKontraktDataPodpisania = new System.Windows.Forms.TextBox();
            this.txtKontraktNrUmowy = new System.Windows.Forms.TextBox();
            this.txtKontraktPartner = new System.Windows.Forms.TextBox();
            this.txtKontraktNazwa = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrSprawdzPliki = new System.Windows.Forms.Timer(this.components);
            this.bgwSprawdzPliki = new System.ComponentModel.BackgroundWorker();
            this.załącznikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tblUpdatesPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMenu
            // 
            this.mnuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.konraktyToolStripMenuItem,
            this.wymianaDanychToolStripMenuItem,
            this.edycjaToolStripMenuItem,
            this.przeglądanieDanychToolStripMenuItem,
            this.raportyToolStripMenuItem,
            this.narzędziaToolStripMenuItem});
            this.mnuMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMenu.Name = "mnuMenu";
            this.mnuMenu.Size = new System.Drawing.Size(959, 24);
            this.mnuMenu.TabIndex = 0;
            this.mnuMenu.Text = "menuStrip1";
            // 
            // konraktyToolStripMenuItem
            // 
            this.konraktyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitZmienKontrakt});
            this.konraktyToolStripMenuItem.Name = "konraktyToolStripMenuItem";
            this.konraktyToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.konraktyToolStripMenuItem.Text = "Kontrakty";
            // 
            // mitZmienKontrakt
            // 
            this.mitZmienKontrakt.Name = "mitZmienKontrakt";
            this.mitZmienKontrakt.Size = new System.Drawing.Size(155, 22);
            this.mitZmienKontrakt.Text = "Zmień kontrakt";
            this.mitZmienKontrakt.Click += new System.EventHandler(this.mitZmienKontrakt_Click);
            // 
            // wymianaDanychToolStripMenuItem
            // 
            this.wymianaDanychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEksportKontraktuDoAgencji,
            this.mitImportKontraktu,
            this.mitWnioskiODane,
            this.mitImportDanychZAgencji});
            this.wymianaDanychToolStripMenuItem.Name = "wymianaDanychToolStripMenuItem";
            this.wymianaDanychToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
            this.wymianaDanychToolStripMenuItem.Text = "Wymiana danych";
            // 
            // mitEksportKontraktuDoAgencji
            // 
            this.mitEksportKontraktuDoAgencji.Name = "mitEksportKontraktuDoAgencji";
            this.mitEksportKontraktuDoAgencji.Size = new System.Drawing.Size(273, 22);
            this.mitEksportKontraktuDoAgencji.Text = "Eksport kontraktu do Agencji";
            this.mitEksportKontraktuDoAgencji.Click += new System.EventHandler(this.mitEksportKontraktuDoAgencji_Click);
            // 
            // mitImportKontraktu
            // 
            this.mitImportKontraktu.Name = "mitImportKontraktu";
            this.mitImportKontraktu.Size = new System.Drawing.Size(273, 22);
            this.mitImportKontraktu.Text = "Import kontraktu z Urzędu Pracy";
            this.mitImportKontraktu.Click += new System.EventHandler(this.mitImportKontraktu_Click);
            // 
            // mitWnioskiODane
            // 
            this.mitWnioskiODane.Name = "mitWnioskiODane";
            this.mitWnioskiODane.Size = new System.Drawing.Size(273, 22);
            this.mitWnioskiODane.Text = "Wnioski o dane";
            this.mitWnioskiODane.Click += new System.EventHandler(this.mitWnioskiODane_Click);
            // 
            // mitImportDanychZAgencji
            // 
            this.mitImportDanychZAgencji.Name = "mitImportDanychZAgencji";
            this.mitImportDanychZAgencji.Size = new System.Drawing.Size(273, 22);
            this.mitImportDanychZAgencji.Text = "Import danych z Agencji Zatrudnienia";
            this.mitImportDanychZAgencji.Click += new System.EventHandler(this.mitImportDanychZAgencji_Click);
            // 
            // edycjaToolStripMenuItem
            // 
            this.edycjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.grupyToolStripMenuItem,
            this.rodzajeZdarzeńToolStripMenuItem,
            this.rejestracjaZdarzeńToolStripMenuItem,
            this.ObecnoscToolStripMenuItem});
            this.edycjaToolStripMenuItem.Name = "edycjaToolStripMenuItem";
            this.edycjaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.edycjaToolStripMenuItem.Text = "&Edycja";
            // 
            // grupyToolStripMenuItem
            // 
            this.grupyToolStripMenuItem.Name = "grupyToolStripMenuItem";
            this.grupyToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.grupyToolStripMenuItem.Text = "Grupy";
            this.grupyToolStripMenuItem.Click += new System.EventHandler(this.grupyToolStripMenuItem_Click_1);
            // 
            // rodzajeZdarzeńToolStripMenuItem
            // 
            this.rodzajeZdarzeńToolStripMenuItem.Name = "rodzajeZdarzeńToolStripMenuItem";
            this.rodzajeZdarzeńToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.rodzajeZdarzeńToolStripMenuItem.Text = "Rodzaje zdarzeń";
            this.rodzajeZdarzeńToolStripMenuItem.Click += new System.EventHandler(this.rodzajeZdarzeńToolStripMenuItem_Click_1);
            // 
            // rejestracjaZdarzeńToolStripMenuItem
            // 
            this.rejestracjaZdarzeńToolStripMenuItem.Name = "rejestracjaZdarzeńToolStripMenuItem";
            this.rejestracjaZdarzeńToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.rejestracjaZdarzeńToolStripMenuItem.Text = "Rejestracja zdarzeń";
            this.rejestracjaZdarzeńToolStripMenuItem.Click += new System.EventHandler(this.rejestracjaZdarzeńToolStripMenuItem_Click);
            // 
            // ObecnoscToolStripMenuItem
            // 
            this.ObecnoscToolStripMenuItem.Name = "ObecnoscToolStripMenuItem";
            this.ObecnoscToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.ObecnoscToolStripMenuItem.Text = "Obecność";
            this.ObecnoscToolStripMenuItem.Click += new System.EventHandler(this.ObecnoscToolStripMenuItem_Click);
            // 
            // przeglądanieDanychToolStripMenuItem
            // 
            this.przeglądanieDanychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitOsoby,
            this.zdarzeniaToolStripMenuItem,
            this.załącznikiToolStripMenuItem});
            this.przeglądanieDanychToolStripMenuItem.Name = "przeglądanieDanychToolStripMenuItem";
            this.przeglądanieDanychToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.przeglądanieDanychToolStripMenuItem.Text = "Przeglądanie danych";
            // 
            // mitOsoby
            // 
            this.mitOsoby.Name = "mitOsoby";
            this.mitOsoby.Size = new System.Drawing.Size(152, 22);
            this.mitOsoby.Text = "Osoby";
            this.mitOsoby.Click += new System.EventHandler(this.mitOsoby_Click);
            // 
            // zdarzeniaToolStripMenuItem
            // 
            this.zdarzeniaToolStripMenuItem.Name = "zdarzeniaToolStripMenuItem";
            this.zdarzeniaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.zdarzeniaToolStripMenuItem.Text = "Zdarzenia";
            this.zdarzeniaToolStripMenuItem.Click += new System.EventHandler(this.zdarzeniaToolStripMenuItem_Click);
            // 
            // raportyToolStripMenuItem
            // 
            this.raportyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raportZdarzeńToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mitRaportAudytOsoby,
            this.mitRaportAudytOperatora});
            this.raportyToolStripMenuItem.Name = "raportyToolStripMenuItem";
            this.raportyToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.raportyToolStripMenuItem.Text = "Raporty";
            // 
            // raportZdarzeńToolStripMenuItem
            // 
            this.raportZdarzeńToolStripMenuItem.Name = "raportZdarzeńToolStripMenuItem";
            this.raportZdarzeńToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.raportZdarzeńToolStripMenuItem.Text = "Raport zdarzeń";
            this.raportZdarzeńToolStripMenuItem.Click += new System.EventHandler(this.raportZdarzeńToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(305, 6);
            // 
            // mitRaportAudytOsoby
            // 
            this.mitRaportAudytOsoby.Name = "mitRaportAudytOsoby";
            this.mitRaportAudytOsoby.Size = new System.Drawing.Size(308, 22);
            this.mitRaportAudytOsoby.Text = "Raport operacji wykonany na danych osoby";
            this.mitRaportAudytOsoby.Click += new System.EventHandler(this.mitRaportAudytOsoby_Click);
            // 
            // mitRaportAudytOperatora
            // 
            this.mitRaportAudytOperatora.Name = "mitRaportAudytOperatora";
            this.mitRaportAudytOperatora.Size = new System.Drawing.Size(308, 22);
            this.mitRaportAudytOperatora.Text = "Raport operacji wykonanych przez operatora";
            this.mitRaportAudytOperatora.Click += new System.EventHandler(this.mitRaportAudytOperatora_Click);
            // 
            // narzędziaToolStripMenuItem
            // 
            this.narzędziaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.konfiguracjaToolStripMenuItem});
            this.narzędziaToolStripMenuItem.Name = "narzędziaToolStripMenuItem";
            this.narzędziaToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.narzędziaToolStripMenuItem.Text = "Narzędzia";
            // 
            // konfiguracjaToolStripMenuItem
            // 
            this.konfiguracjaToolStripMenuItem.Image = global::Kontraktor.App.Properties.Resources.OptionsHS;
            this.konfiguracjaToolStripMenuItem.Name = "konfiguracjaToolStripMenuItem";
            this.konfiguracjaToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.konfiguracjaToolStripMenuItem.Text = "Konfiguracja";
            this.konfiguracjaToolStripMenuItem.Click += new System.EventHandler(this.konfiguracjaToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tblUpdatesPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(959, 457);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox7, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 340);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(953, 114);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.Image = global::Kontraktor.App.Properties.Resources.znak_KAPITAL_LUDZKI;
            this.pictureBox5.Location = new System.Drawing.Point(3, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(232, 85);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox7.Image = global::Kontraktor.App.Properties.Resources.EU_EFS_P_kolor;
            this.pictureBox7.Location = new System.Drawing.Point(717, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(233, 85);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 2;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = global::Kontraktor.App.Properties.Resources.logo;
            this.pictureBox2.Location = new System.Drawing.Point(253, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(445, 62);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // panel2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 3);
            this.panel2.Controls.Add(this.tableLayoutPanel4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 91);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(953, 23);
            this.panel2.TabIndex = 5;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.lblWersja, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(904, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(49, 23);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // lblWersja
            // 
            this.lblWersja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWersja.AutoSize = true;
            this.lblWersja.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWersja.Location = new System.Drawing.Point(3, 11);
            this.lblWersja.Name = "lblWersja";
            this.lblWersja.Size = new System.Drawing.Size(43, 12);
            this.lblWersja.TabIndex = 4;
            this.lblWersja.Text = "tu wersja";
            this.lblWersja.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(953, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "Aplikacja współfinansowane ze środków Unii Europejskiej w ramach Europejskiego Funduszu Społecznego";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblUpdatesPanel
            // 
            this.tblUpdatesPanel.AutoSize = true;
            this.tblUpdatesPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblUpdatesPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblUpdatesPanel.ColumnCount = 1;
            this.tblUpdatesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUpdatesPanel.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tblUpdatesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblUpdatesPanel.Location = new System.Drawing.Point(3, 3);
            this.tblUpdatesPanel.Name = "tblUpdatesPanel";
            this.tblUpdatesPanel.RowCount = 1;
            this.tblUpdatesPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tblUpdatesPanel.Size = new System.Drawing.Size(953, 86);
            this.tblUpdatesPanel.TabIndex = 1;
            this.tblUpdatesPanel.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel2.Controls.Add(this.lblDownloadingUpdate);
            this.flowLayoutPanel2.Controls.Add(this.lbtnApplyUpdate);
            this.flowLayoutPanel2.Controls.Add(this.pbUpdates);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(226, 29);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(501, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::Kontraktor.App.Properties.Resources.epInformacja;
            this.pictureBox1.Location = new System.Drawing.Point(3, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblDownloadingUpdate
            // 
            this.lblDownloadingUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDownloadingUpdate.AutoSize = true;
            this.lblDownloadingUpdate.Location = new System.Drawing.Point(25, 7);
            this.lblDownloadingUpdate.Name = "lblDownloadingUpdate";
            this.lblDownloadingUpdate.Size = new System.Drawing.Size(121, 13);
            this.lblDownloadingUpdate.TabIndex = 1;
            this.lblDownloadingUpdate.Text = "Pobieranie aktualizacji...";
            // 
            // lbtnApplyUpdate
            // 
            this.lbtnApplyUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbtnApplyUpdate.AutoSize = true;
            this.lbtnApplyUpdate.Location = new System.Drawing.Point(152, 7);
            this.lbtnApplyUpdate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lbtnApplyUpdate.Name = "lbtnApplyUpdate";
            this.lbtnApplyUpdate.Size = new System.Drawing.Size(140, 13);
            this.lbtnApplyUpdate.TabIndex = 2;
            this.lbtnApplyUpdate.TabStop = true;
            this.lbtnApplyUpdate.Text = "Uruchom ponownie program";
            this.lbtnApplyUpdate.Visible = false;
            this.lbtnApplyUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbtnApplyUpdate_LinkClicked);
            // 
            // pbUpdates
            // 
            this.pbUpdates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbUpdates.Location = new System.Drawing.Point(298, 6);
            this.pbUpdates.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pbUpdates.Name = "pbUpdates";
            this.pbUpdates.Size = new System.Drawing.Size(200, 16);
            this.pbUpdates.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblNazwaPodmiotu, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOperator, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pnlLiniaPodKontraktem, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 92);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(959, 245);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // lblNazwaPodmiotu
            // 
            this.lblNazwaPodmiotu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNazwaPodmiotu.AutoSize = true;
            this.lblNazwaPodmiotu.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPodmiotu.Location = new System.Drawing.Point(424, 3);
            this.lblNazwaPodmiotu.Margin = new System.Windows.Forms.Padding(3);
            this.lblNazwaPodmiotu.Name = "lblNazwaPodmiotu";
            this.lblNazwaPodmiotu.Size = new System.Drawing.Size(111, 29);
            this.lblNazwaPodmiotu.TabIndex = 0;
            this.lblNazwaPodmiotu.Text = "Instytucja";
            // 
            // lblOperator
            // 
            this.lblOperator.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOperator.AutoSize = true;
            this.lblOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOperator.Location = new System.Drawing.Point(449, 39);
            this.lblOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(61, 16);
            this.lblOperator.TabIndex = 1;
            this.lblOperator.Text = "Operator";
            // 
            // pnlLiniaPodKontraktem
            // 
            this.pnlLiniaPodKontraktem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLiniaPodKontraktem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLiniaPodKontraktem.Location = new System.Drawing.Point(8, 59);
            this.pnlLiniaPodKontraktem.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.pnlLiniaPodKontraktem.Name = "pnlLiniaPodKontraktem";
            this.pnlLiniaPodKontraktem.Size = new System.Drawing.Size(943, 2);
            this.pnlLiniaPodKontraktem.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpInformacje);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 178);
            this.panel1.TabIndex = 3;
            // 
            // grpInformacje
            // 
            this.grpInformacje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInformacje.Location = new System.Drawing.Point(471, 0);
            this.grpInformacje.Name = "grpInformacje";
            this.grpInformacje.Size = new System.Drawing.Size(482, 178);
            this.grpInformacje.TabIndex = 1;
            this.grpInformacje.TabStop = false;
            this.grpInformacje.Text = "Informacje";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtKontraktLiczbaOsob);
            this.groupBox1.Controls.Add(this.txtKontraktDataZakonczenia);
            this.groupBox1.Controls.Add(this.txtKontraktDataPodpisania);
            this.groupBox1.Controls.Add(this.txtKontraktNrUmowy);
            this.groupBox1.Controls.Add(this.txtKontraktPartner);
            this.groupBox1.Controls.Add(this.txtKontraktNazwa);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 178);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dane kontraktu";
            // 
            // txtKontraktLiczbaOsob
            // 
            this.txtKontraktLiczbaOsob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontraktLiczbaOsob.Location = new System.Drawing.Point(123, 163);
            this.txtKontraktLiczbaOsob.Name = "txtKontraktLiczbaOsob";
            this.txtKontraktLiczbaOsob.ReadOnly = true;
            this.txtKontraktLiczbaOsob.Size = new System.Drawing.Size(324, 20);
            this.txtKontraktLiczbaOsob.TabIndex = 11;
            this.txtKontraktLiczbaOsob.TabStop = false;
            // 
            // txtKontraktDataZakonczenia
            // 
            this.txtKontraktDataZakonczenia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontraktDataZakonczenia.Location = new System.Drawing.Point(123, 137);
            this.txtKontraktDataZakonczenia.Name = "txtKontraktDataZakonczenia";
            this.txtKontraktDataZakonczenia.ReadOnly = true;
            this.txtKontraktDataZakonczenia.Size = new System.Drawing.Size(324, 20);
            this.txtKontraktDataZakonczenia.TabIndex = 10;
            this.txtKontraktDataZakonczenia.TabStop = false;
            // 
            // txtKontraktDataPodpisania
            // 
            this.txtKontraktDataPodpisania.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontraktDataPodpisania.Location = new System.Drawing.Point(123, 111);
            this.txtKontraktDataPodpisania.Name = "txtKontraktDataPodpisania";
            this.txtKontraktDataPodpisania.ReadOnly = true;
            this.txtKontraktDataPodpisania.Size = new System.Drawing.Size(324, 20);
            this.txtKontraktDataPodpisania.TabIndex = 9;
            this.txtKontraktDataPodpisania.TabStop = false;
            // 
            // txtKontraktNrUmowy
            // 
            this.txtKontraktNrUmowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontraktNrUmowy.Location = new System.Drawing.Point(123, 85);
            this.txtKontraktNrUmowy.Name = "txtKontraktNrUmowy";
            this.txtKontraktNrUmowy.ReadOnly = true;
            this.txtKontraktNrUmowy.Size = new System.Drawing.Size(324, 20);
            this.txtKontraktNrUmowy.TabIndex = 8;
            this.txtKontraktNrUmowy.TabStop = false;
            // 
            // txtKontraktPartner
            // 
            this.txtKontraktPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontraktPartner.Location = new System.Drawing.Point(123, 59);
            this.txtKontraktPartner.Name = "txtKontraktPartner";
            this.txtKontraktPartner.ReadOnly = true;
            this.txtKontraktPartner.Size = new System.Drawing.Size(324, 20);
            this.txtKontraktPartner.TabIndex = 7;
            this.txtKontraktPartner.TabStop = false;
            // 
            // txtKontraktNazwa
            // 
            this.txtKontraktNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontraktNazwa.Location = new System.Drawing.Point(123, 33);
            this.txtKontraktNazwa.Name = "txtKontraktNazwa";
            this.txtKontraktNazwa.ReadOnly = true;
            this.txtKontraktNazwa.Size = new System.Drawing.Size(324, 20);
            this.txtKontraktNazwa.TabIndex = 6;
            this.txtKontraktNazwa.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Liczba osób:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Data zakończenia:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Data podpisania:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Numer umowy:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Partner:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa:";
            // 
            // tmrSprawdzPliki
            // 
            this.tmrSprawdzPliki.Interval = 300000;
            this.tmrSprawdzPliki.Tick += new System.EventHandler(this.tmrSprawdzPliki_Tick);
            // 
            // bgwSprawdzPliki
            // 
            this.bgwSprawdzPliki.WorkerReportsProgress = true;
            this.bgwSprawdzPliki.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSprawdzPliki_DoWork);
            this.bgwSprawdzPliki.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSprawdzPliki_ProgressChanged);
            this.bgwSprawdzPliki.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSprawdzPliki_RunWorkerCompleted);
            // 
            // załącznikiToolStripMenuItem
            // 
            this.załącznikiToolStripMenuItem.Name = "załącznikiToolStripMenuItem";
            this.załącznikiToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.załącznikiToolStripMenuItem.Text = "Załączniki";
            this.załącznikiToolStripMenuItem.Click += new System.EventHandler(this.załącznikiToolStripMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(959, 481);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.mnuMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMenu;
            this.Name = "FrmMain";
            this.Text = "Kontraktor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.mnuMenu.ResumeLayout(false);
            this.mnuMenu.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tblUpdatesPanel.ResumeLayout(false);
            this.tblUpdatesPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem narzędziaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konfiguracjaToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem wymianaDanychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitEksportKontraktuDoAgencji;
        private System.Windows.Forms.ToolStripMenuItem edycjaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem grupyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rodzajeZdarzeńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rejestracjaZdarzeńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitWnioskiODane;
        private System.Windows.Forms.TableLayoutPanel tblUpdatesPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblDownloadingUpdate;
        private System.Windows.Forms.LinkLabel lbtnApplyUpdate;
        private System.Windows.Forms.ProgressBar pbUpdates;
        private System.Windows.Forms.ToolStripMenuItem ObecnoscToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przeglądanieDanychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitOsoby;
        private System.Windows.Forms.ToolStripMenuItem mitImportKontraktu;
        private System.Windows.Forms.ToolStripMenuItem konraktyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitZmienKontrakt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem mitImportDanychZAgencji;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem raportyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitRaportAudytOsoby;
        private System.Windows.Forms.ToolStripMenuItem mitRaportAudytOperatora;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblNazwaPodmiotu;
        private System.Windows.Forms.Label lblOperator;
        private System.Windows.Forms.Panel pnlLiniaPodKontraktem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpInformacje;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKontraktLiczbaOsob;
        private System.Windows.Forms.TextBox txtKontraktDataZakonczenia;
        private System.Windows.Forms.TextBox txtKontraktDataPodpisania;
        private System.Windows.Forms.TextBox txtKontraktNrUmowy;
        private System.Windows.Forms.TextBox txtKontraktPartner;
        private System.Windows.Forms.TextBox txtKontraktNazwa;
        private System.Windows.Forms.Timer tmrSprawdzPliki;
        private System.ComponentModel.BackgroundWorker bgwSprawdzPliki;
        private System.Windows.Forms.ToolStripMenuItem zdarzeniaToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblWersja;
        private System.Windows.Forms.ToolStripMenuItem raportZdarzeńToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem załącznikiToolStripMenuItem;
    }
}
