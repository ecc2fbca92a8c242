namespace Kontraktor.App.Osoby
{
    partial class FrmPrzegladanieDanych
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrzegladanieDanych));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPESEL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNazwiskoImie = new System.Windows.Forms.TextBox();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.txtStanNaDzien = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAgencjaPracy = new System.Windows.Forms.TabPage();
            this.ucZdarzeniaOsoby1 = new Kontraktor.App.Zdarzenia.UCZdarzeniaOsoby();
            this.tabOsobowe = new System.Windows.Forms.TabPage();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNrDomuLokalu = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtKodPocztowy = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAdres = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMiejscowosc = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDataUrodzenia = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabOkresyZaliczane = new System.Windows.Forms.TabPage();
            this.dgOkresyZalicz = new Infra.Formy.InfraFlexGrid();
            this.tabDzialalnosc = new System.Windows.Forms.TabPage();
            this.dgDzialalnosc = new Infra.Formy.InfraFlexGrid();
            this.tabKwalifikacje = new System.Windows.Forms.TabPage();
            this.dgKwalifikacje = new Infra.Formy.InfraFlexGrid();
            this.tabRodzina = new System.Windows.Forms.TabPage();
            this.dgRodzina = new Infra.Formy.InfraFlexGrid();
            this.tabStatus = new System.Windows.Forms.TabPage();
            this.dgStatus = new Infra.Formy.InfraFlexGrid();
            this.tabPrzyznSwiadczenia = new System.Windows.Forms.TabPage();
            this.dgPrzyznaneSwiadczenia = new Infra.Formy.InfraFlexGrid();
            this.tabWyplSwiadczenia = new System.Windows.Forms.TabPage();
            this.dgWyplSwiadczenia = new Infra.Formy.InfraFlexGrid();
            this.tabWizyty = new System.Windows.Forms.TabPage();
            this.dgWizyty = new Infra.Formy.InfraFlexGrid();
            this.tabPropozycje = new System.Windows.Forms.TabPage();
            this.dgPropozycje = new Infra.Formy.InfraFlexGrid();
            this.tabBezdomnosc = new System.Windows.Forms.TabPage();
            this.dgBezdomnosc = new Infra.Formy.InfraFlexGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabKlubyPracy = new System.Windows.Forms.TabPage();
            this.dgKlubyPracy = new Infra.Formy.InfraFlexGrid();
            this.tabOkresyNFZ = new System.Windows.Forms.TabPage();
            this.dgOkresyNFZ = new Infra.Formy.InfraFlexGrid();
            this.tabSkladkiZdrowotne = new System.Windows.Forms.TabPage();
            this.dgSkladkiZdrowotne = new Infra.Formy.InfraFlexGrid();
            this.tabOswiadczenia = new System.Windows.Forms.TabPage();
            this.dgOswiadczeniaMajatkowe = new Infra.Formy.InfraFlexGrid();
            this.tabPoradnictwoZaw = new System.Windows.Forms.TabPage();
            this.dgPoradnictwoZad = new Infra.Formy.InfraFlexGrid();
            this.tabSzkolenia = new System.Windows.Forms.TabPage();
            this.dgSzkolenia = new Infra.Formy.InfraFlexGrid();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlNaglowek.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabAgencjaPracy.SuspendLayout();
            this.tabOsobowe.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabOkresyZaliczane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOkresyZalicz)).BeginInit();
            this.tabDzialalnosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDzialalnosc)).BeginInit();
            this.tabKwalifikacje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKwalifikacje)).BeginInit();
            this.tabRodzina.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRodzina)).BeginInit();
            this.tabStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStatus)).BeginInit();
            this.tabPrzyznSwiadczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrzyznaneSwiadczenia)).BeginInit();
            this.tabWyplSwiadczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWyplSwiadczenia)).BeginInit();
            this.tabWizyty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWizyty)).BeginInit();
            this.tabPropozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPropozycje)).BeginInit();
            this.tabBezdomnosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBezdomnosc)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabKlubyPracy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKlubyPracy)).BeginInit();
            this.tabOkresyNFZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOkresyNFZ)).BeginInit();
            this.tabSkladkiZdrowotne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSkladkiZdrowotne)).BeginInit();
            this.tabOswiadczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOswiadczeniaMajatkowe)).BeginInit();
            this.tabPoradnictwoZaw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPoradnictwoZad)).BeginInit();
            this.tabSzkolenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSzkolenia)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PESEL:";
            // 
            // txtPESEL
            // 
            this.txtPESEL.Location = new System.Drawing.Point(62, 12);
            this.txtPESEL.Name = "txtPESEL";
            this.txtPESEL.ReadOnly = true;
            this.txtPESEL.Size = new System.Drawing.Size(136, 20);
            this.txtPESEL.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nazwisko, imię:";
            // 
            // txtNazwiskoImie
            // 
            this.txtNazwiskoImie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwiskoImie.Location = new System.Drawing.Point(290, 12);
            this.txtNazwiskoImie.Name = "txtNazwiskoImie";
            this.txtNazwiskoImie.ReadOnly = true;
            this.txtNazwiskoImie.Size = new System.Drawing.Size(469, 20);
            this.txtNazwiskoImie.TabIndex = 3;
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.Controls.Add(this.txtStanNaDzien);
            this.pnlNaglowek.Controls.Add(this.label3);
            this.pnlNaglowek.Controls.Add(this.label1);
            this.pnlNaglowek.Controls.Add(this.txtNazwiskoImie);
            this.pnlNaglowek.Controls.Add(this.txtPESEL);
            this.pnlNaglowek.Controls.Add(this.label2);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(1008, 57);
            this.pnlNaglowek.TabIndex = 4;
            // 
            // txtStanNaDzien
            // 
            this.txtStanNaDzien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStanNaDzien.Location = new System.Drawing.Point(846, 12);
            this.txtStanNaDzien.Name = "txtStanNaDzien";
            this.txtStanNaDzien.ReadOnly = true;
            this.txtStanNaDzien.Size = new System.Drawing.Size(150, 20);
            this.txtStanNaDzien.TabIndex = 5;
            this.txtStanNaDzien.Tag = "SYSTEM_DATA_STANU";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(765, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Stan na dzień:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 57);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8);
            this.panel2.Size = new System.Drawing.Size(1008, 607);
            this.panel2.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAgencjaPracy);
            this.tabControl1.Controls.Add(this.tabOsobowe);
            this.tabControl1.Controls.Add(this.tabOkresyZaliczane);
            this.tabControl1.Controls.Add(this.tabDzialalnosc);
            this.tabControl1.Controls.Add(this.tabKwalifikacje);
            this.tabControl1.Controls.Add(this.tabRodzina);
            this.tabControl1.Controls.Add(this.tabStatus);
            this.tabControl1.Controls.Add(this.tabPrzyznSwiadczenia);
            this.tabControl1.Controls.Add(this.tabWyplSwiadczenia);
            this.tabControl1.Controls.Add(this.tabWizyty);
            this.tabControl1.Controls.Add(this.tabPropozycje);
            this.tabControl1.Controls.Add(this.tabBezdomnosc);
            this.tabControl1.Controls.Add(this.tabKlubyPracy);
            this.tabControl1.Controls.Add(this.tabOkresyNFZ);
            this.tabControl1.Controls.Add(this.tabSkladkiZdrowotne);
            this.tabControl1.Controls.Add(this.tabOswiadczenia);
            this.tabControl1.Controls.Add(this.tabPoradnictwoZaw);
            this.tabControl1.Controls.Add(this.tabSzkolenia);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 591);
            this.tabControl1.TabIndex = 0;
            // 
            // tabAgencjaPracy
            // 
            this.tabAgencjaPracy.Controls.Add(this.ucZdarzeniaOsoby1);
            this.tabAgencjaPracy.Location = new System.Drawing.Point(4, 22);
            this.tabAgencjaPracy.Name = "tabAgencjaPracy";
            this.tabAgencjaPracy.Size = new System.Drawing.Size(984, 565);
            this.tabAgencjaPracy.TabIndex = 26;
            this.tabAgencjaPracy.Text = "Agencja pracy";
            this.tabAgencjaPracy.UseVisualStyleBackColor = true;
            // 
            // ucZdarzeniaOsoby1
            // 
            this.ucZdarzeniaOsoby1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZdarzeniaOsoby1.Location = new System.Drawing.Point(0, 0);
            this.ucZdarzeniaOsoby1.Name = "ucZdarzeniaOsoby1";
            this.ucZdarzeniaOsoby1.Size = new System.Drawing.Size(984, 565);
            this.ucZdarzeniaOsoby1.TabIndex = 0;
            // 
            // tabOsobowe
            // 
            this.tabOsobowe.Controls.Add(this.textBox3);
            this.tabOsobowe.Controls.Add(this.label5);
            this.tabOsobowe.Controls.Add(this.txtTelefon);
            this.tabOsobowe.Controls.Add(this.label17);
            this.tabOsobowe.Controls.Add(this.groupBox3);
            this.tabOsobowe.Controls.Add(this.groupBox2);
            this.tabOsobowe.Controls.Add(this.groupBox1);
            this.tabOsobowe.Controls.Add(this.txtDataUrodzenia);
            this.tabOsobowe.Controls.Add(this.label6);
            this.tabOsobowe.Location = new System.Drawing.Point(4, 22);
            this.tabOsobowe.Name = "tabOsobowe";
            this.tabOsobowe.Padding = new System.Windows.Forms.Padding(3);
            this.tabOsobowe.Size = new System.Drawing.Size(984, 408);
            this.tabOsobowe.TabIndex = 0;
            this.tabOsobowe.Tag = "OSOBOWE";
            this.tabOsobowe.Text = "Dane osobowe";
            this.tabOsobowe.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(154, 76);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(474, 20);
            this.textBox3.TabIndex = 26;
            this.textBox3.Tag = "OSOBOWE_EMAIL";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "E-Mail:";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(154, 50);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.ReadOnly = true;
            this.txtTelefon.Size = new System.Drawing.Size(474, 20);
            this.txtTelefon.TabIndex = 24;
            this.txtTelefon.Tag = "OSOBOWE_ADRMEL_TELEFON";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "Telefon:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox9);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.textBox10);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.textBox11);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(652, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(313, 183);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Adres korespondencyjny";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(110, 79);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(185, 20);
            this.textBox7.TabIndex = 9;
            this.textBox7.Tag = "OSOBOWE_ADRKOR_NRDOMULOKALU";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Nr domu / lokalu:";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(110, 105);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(185, 20);
            this.textBox9.TabIndex = 5;
            this.textBox9.Tag = "OSOBOWE_ADRKOR_KODPOCZT";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 108);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Kod pocztowy:";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(110, 53);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(185, 20);
            this.textBox10.TabIndex = 3;
            this.textBox10.Tag = "OSOBOWE_ADRKOR_ULICA";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Ulica:";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(110, 27);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(185, 20);
            this.textBox11.TabIndex = 1;
            this.textBox11.Tag = "OSOBOWE_ADRKOR_MIEJSCOWOSC";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Miejscowość:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(333, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(313, 183);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adres zamieszkania";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(110, 79);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(185, 20);
            this.textBox2.TabIndex = 9;
            this.textBox2.Tag = "OSOBOWE_ADRZAM_NRDOMULOKALU";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Nr domu / lokalu:";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(110, 105);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(185, 20);
            this.textBox4.TabIndex = 5;
            this.textBox4.Tag = "OSOBOWE_ADRZAM_KODPOCZT";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Kod pocztowy:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(110, 53);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(185, 20);
            this.textBox5.TabIndex = 3;
            this.textBox5.Tag = "OSOBOWE_ADRZAM_ULICA";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Ulica:";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(110, 27);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(185, 20);
            this.textBox6.TabIndex = 1;
            this.textBox6.Tag = "OSOBOWE_ADRZAM_MIEJSCOWOSC";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Miejscowość:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNrDomuLokalu);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtKodPocztowy);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtAdres);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtMiejscowosc);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(14, 195);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 183);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adres stały";
            // 
            // txtNrDomuLokalu
            // 
            this.txtNrDomuLokalu.Location = new System.Drawing.Point(110, 79);
            this.txtNrDomuLokalu.Name = "txtNrDomuLokalu";
            this.txtNrDomuLokalu.ReadOnly = true;
            this.txtNrDomuLokalu.Size = new System.Drawing.Size(185, 20);
            this.txtNrDomuLokalu.TabIndex = 9;
            this.txtNrDomuLokalu.Tag = "OSOBOWE_ADRMEL_NRDOMULOKALU";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Nr domu / lokalu:";
            // 
            // txtKodPocztowy
            // 
            this.txtKodPocztowy.Location = new System.Drawing.Point(110, 105);
            this.txtKodPocztowy.Name = "txtKodPocztowy";
            this.txtKodPocztowy.ReadOnly = true;
            this.txtKodPocztowy.Size = new System.Drawing.Size(185, 20);
            this.txtKodPocztowy.TabIndex = 5;
            this.txtKodPocztowy.Tag = "OSOBOWE_ADRMEL_KODPOCZT";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Kod pocztowy:";
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(110, 53);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.ReadOnly = true;
            this.txtAdres.Size = new System.Drawing.Size(185, 20);
            this.txtAdres.TabIndex = 3;
            this.txtAdres.Tag = "OSOBOWE_ADRMEL_ULICA";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Ulica:";
            // 
            // txtMiejscowosc
            // 
            this.txtMiejscowosc.Location = new System.Drawing.Point(110, 27);
            this.txtMiejscowosc.Name = "txtMiejscowosc";
            this.txtMiejscowosc.ReadOnly = true;
            this.txtMiejscowosc.Size = new System.Drawing.Size(185, 20);
            this.txtMiejscowosc.TabIndex = 1;
            this.txtMiejscowosc.Tag = "OSOBOWE_ADRMEL_MIEJSCOWOSC";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Miejscowość:";
            // 
            // txtDataUrodzenia
            // 
            this.txtDataUrodzenia.Location = new System.Drawing.Point(154, 24);
            this.txtDataUrodzenia.Name = "txtDataUrodzenia";
            this.txtDataUrodzenia.ReadOnly = true;
            this.txtDataUrodzenia.Size = new System.Drawing.Size(474, 20);
            this.txtDataUrodzenia.TabIndex = 5;
            this.txtDataUrodzenia.Tag = "OSOBOWE_DATAUR";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Data urodzenia:";
            // 
            // tabOkresyZaliczane
            // 
            this.tabOkresyZaliczane.Controls.Add(this.dgOkresyZalicz);
            this.tabOkresyZaliczane.Location = new System.Drawing.Point(4, 22);
            this.tabOkresyZaliczane.Name = "tabOkresyZaliczane";
            this.tabOkresyZaliczane.Padding = new System.Windows.Forms.Padding(3);
            this.tabOkresyZaliczane.Size = new System.Drawing.Size(984, 408);
            this.tabOkresyZaliczane.TabIndex = 1;
            this.tabOkresyZaliczane.Tag = "OKRESY_ZALICZANE";
            this.tabOkresyZaliczane.Text = "Okresy zaliczane";
            this.tabOkresyZaliczane.UseVisualStyleBackColor = true;
            // 
            // dgOkresyZalicz
            // 
            this.dgOkresyZalicz.AutoSearchDelay = 5D;
            this.dgOkresyZalicz.ColumnInfo = resources.GetString("dgOkresyZalicz.ColumnInfo");
            this.dgOkresyZalicz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOkresyZalicz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgOkresyZalicz.Location = new System.Drawing.Point(3, 3);
            this.dgOkresyZalicz.Name = "dgOkresyZalicz";
            this.dgOkresyZalicz.OriginalFilter = "";
            this.dgOkresyZalicz.Rows.DefaultSize = 17;
            this.dgOkresyZalicz.Rows.Fixed = 2;
            this.dgOkresyZalicz.Size = new System.Drawing.Size(978, 402);
            this.dgOkresyZalicz.StyleInfo = resources.GetString("dgOkresyZalicz.StyleInfo");
            this.dgOkresyZalicz.TabIndex = 0;
            // 
            // tabDzialalnosc
            // 
            this.tabDzialalnosc.Controls.Add(this.dgDzialalnosc);
            this.tabDzialalnosc.Location = new System.Drawing.Point(4, 22);
            this.tabDzialalnosc.Name = "tabDzialalnosc";
            this.tabDzialalnosc.Size = new System.Drawing.Size(984, 408);
            this.tabDzialalnosc.TabIndex = 11;
            this.tabDzialalnosc.Tag = "DZIALALNOSC";
            this.tabDzialalnosc.Text = "Działalność";
            this.tabDzialalnosc.UseVisualStyleBackColor = true;
            // 
            // dgDzialalnosc
            // 
            this.dgDzialalnosc.AutoSearchDelay = 5D;
            this.dgDzialalnosc.ColumnInfo = resources.GetString("dgDzialalnosc.ColumnInfo");
            this.dgDzialalnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDzialalnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgDzialalnosc.Location = new System.Drawing.Point(0, 0);
            this.dgDzialalnosc.Name = "dgDzialalnosc";
            this.dgDzialalnosc.OriginalFilter = "";
            this.dgDzialalnosc.Rows.DefaultSize = 17;
            this.dgDzialalnosc.Rows.Fixed = 2;
            this.dgDzialalnosc.Size = new System.Drawing.Size(984, 408);
            this.dgDzialalnosc.StyleInfo = resources.GetString("dgDzialalnosc.StyleInfo");
            this.dgDzialalnosc.TabIndex = 3;
            // 
            // tabKwalifikacje
            // 
            this.tabKwalifikacje.Controls.Add(this.dgKwalifikacje);
            this.tabKwalifikacje.Location = new System.Drawing.Point(4, 22);
            this.tabKwalifikacje.Name = "tabKwalifikacje";
            this.tabKwalifikacje.Size = new System.Drawing.Size(984, 408);
            this.tabKwalifikacje.TabIndex = 2;
            this.tabKwalifikacje.Tag = "KWALIFIKACJE";
            this.tabKwalifikacje.Text = "Kwalifikacje";
            this.tabKwalifikacje.UseVisualStyleBackColor = true;
            // 
            // dgKwalifikacje
            // 
            this.dgKwalifikacje.AutoSearchDelay = 5D;
            this.dgKwalifikacje.ColumnInfo = "3,1,0,0,0,85,Columns:0{Width:20;AllowEditing:False;}\t1{Name:\"KWALIFIKACJE_DATA_OD\";Caption:\"Data\";}\t2{Width:251;Name:\"KWALIFIKACJE_NAZWA\";Caption:\"Opis\";}\t";
            this.dgKwalifikacje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKwalifikacje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgKwalifikacje.Location = new System.Drawing.Point(0, 0);
            this.dgKwalifikacje.Name = "dgKwalifikacje";
            this.dgKwalifikacje.OriginalFilter = "";
            this.dgKwalifikacje.Rows.DefaultSize = 17;
            this.dgKwalifikacje.Rows.Fixed = 2;
            this.dgKwalifikacje.Size = new System.Drawing.Size(984, 408);
            this.dgKwalifikacje.StyleInfo = resources.GetString("dgKwalifikacje.StyleInfo");
            this.dgKwalifikacje.TabIndex = 2;
            // 
            // tabRodzina
            // 
            this.tabRodzina.Controls.Add(this.dgRodzina);
            this.tabRodzina.Location = new System.Drawing.Point(4, 22);
            this.tabRodzina.Name = "tabRodzina";
            this.tabRodzina.Size = new System.Drawing.Size(984, 408);
            this.tabRodzina.TabIndex = 3;
            this.tabRodzina.Tag = "RODZINA";
            this.tabRodzina.Text = "Rodzina";
            this.tabRodzina.UseVisualStyleBackColor = true;
            // 
            // dgRodzina
            // 
            this.dgRodzina.AutoSearchDelay = 5D;
            this.dgRodzina.ColumnInfo = resources.GetString("dgRodzina.ColumnInfo");
            this.dgRodzina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRodzina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgRodzina.Location = new System.Drawing.Point(0, 0);
            this.dgRodzina.Name = "dgRodzina";
            this.dgRodzina.OriginalFilter = "";
            this.dgRodzina.Rows.DefaultSize = 17;
            this.dgRodzina.Rows.Fixed = 2;
            this.dgRodzina.Size = new System.Drawing.Size(984, 408);
            this.dgRodzina.StyleInfo = resources.GetString("dgRodzina.StyleInfo");
            this.dgRodzina.TabIndex = 3;
            // 
            // tabStatus
            // 
            this.tabStatus.Controls.Add(this.dgStatus);
            this.tabStatus.Location = new System.Drawing.Point(4, 22);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Size = new System.Drawing.Size(984, 408);
            this.tabStatus.TabIndex = 5;
            this.tabStatus.Tag = "STATUS_OSOBY_BEZROBOTNEJ";
            this.tabStatus.Text = "Status";
            this.tabStatus.UseVisualStyleBackColor = true;
            // 
            // dgStatus
            // 
            this.dgStatus.AutoSearchDelay = 5D;
            this.dgStatus.ColumnInfo = resources.GetString("dgStatus.ColumnInfo");
            this.dgStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgStatus.Location = new System.Drawing.Point(0, 0);
            this.dgStatus.Name = "dgStatus";
            this.dgStatus.OriginalFilter = "";
            this.dgStatus.Rows.DefaultSize = 17;
            this.dgStatus.Rows.Fixed = 2;
            this.dgStatus.Size = new System.Drawing.Size(984, 408);
            this.dgStatus.StyleInfo = resources.GetString("dgStatus.StyleInfo");
            this.dgStatus.TabIndex = 1;
            // 
            // tabPrzyznSwiadczenia
            // 
            this.tabPrzyznSwiadczenia.Controls.Add(this.dgPrzyznaneSwiadczenia);
            this.tabPrzyznSwiadczenia.Location = new System.Drawing.Point(4, 22);
            this.tabPrzyznSwiadczenia.Name = "tabPrzyznSwiadczenia";
            this.tabPrzyznSwiadczenia.Size = new System.Drawing.Size(984, 408);
            this.tabPrzyznSwiadczenia.TabIndex = 19;
            this.tabPrzyznSwiadczenia.Tag = "PRZYZNANE_ZASILKI";
            this.tabPrzyznSwiadczenia.Text = "Przyzn. świadczenia";
            this.tabPrzyznSwiadczenia.UseVisualStyleBackColor = true;
            // 
            // dgPrzyznaneSwiadczenia
            // 
            this.dgPrzyznaneSwiadczenia.AutoSearchDelay = 5D;
            this.dgPrzyznaneSwiadczenia.ColumnInfo = resources.GetString("dgPrzyznaneSwiadczenia.ColumnInfo");
            this.dgPrzyznaneSwiadczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPrzyznaneSwiadczenia.ExtendLastCol = false;
            this.dgPrzyznaneSwiadczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPrzyznaneSwiadczenia.Location = new System.Drawing.Point(0, 0);
            this.dgPrzyznaneSwiadczenia.Name = "dgPrzyznaneSwiadczenia";
            this.dgPrzyznaneSwiadczenia.OriginalFilter = "";
            this.dgPrzyznaneSwiadczenia.Rows.DefaultSize = 17;
            this.dgPrzyznaneSwiadczenia.Rows.Fixed = 2;
            this.dgPrzyznaneSwiadczenia.Size = new System.Drawing.Size(984, 408);
            this.dgPrzyznaneSwiadczenia.StyleInfo = resources.GetString("dgPrzyznaneSwiadczenia.StyleInfo");
            this.dgPrzyznaneSwiadczenia.TabIndex = 4;
            // 
            // tabWyplSwiadczenia
            // 
            this.tabWyplSwiadczenia.Controls.Add(this.dgWyplSwiadczenia);
            this.tabWyplSwiadczenia.Location = new System.Drawing.Point(4, 22);
            this.tabWyplSwiadczenia.Name = "tabWyplSwiadczenia";
            this.tabWyplSwiadczenia.Size = new System.Drawing.Size(984, 408);
            this.tabWyplSwiadczenia.TabIndex = 6;
            this.tabWyplSwiadczenia.Tag = "WYPLACONE_ZASILKI";
            this.tabWyplSwiadczenia.Text = "Wypł. świadczenia";
            this.tabWyplSwiadczenia.UseVisualStyleBackColor = true;
            // 
            // dgWyplSwiadczenia
            // 
            this.dgWyplSwiadczenia.AutoSearchDelay = 5D;
            this.dgWyplSwiadczenia.ColumnInfo = resources.GetString("dgWyplSwiadczenia.ColumnInfo");
            this.dgWyplSwiadczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWyplSwiadczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgWyplSwiadczenia.Location = new System.Drawing.Point(0, 0);
            this.dgWyplSwiadczenia.Name = "dgWyplSwiadczenia";
            this.dgWyplSwiadczenia.OriginalFilter = "";
            this.dgWyplSwiadczenia.Rows.DefaultSize = 17;
            this.dgWyplSwiadczenia.Rows.Fixed = 2;
            this.dgWyplSwiadczenia.Size = new System.Drawing.Size(984, 408);
            this.dgWyplSwiadczenia.StyleInfo = resources.GetString("dgWyplSwiadczenia.StyleInfo");
            this.dgWyplSwiadczenia.TabIndex = 3;
            // 
            // tabWizyty
            // 
            this.tabWizyty.Controls.Add(this.dgWizyty);
            this.tabWizyty.Location = new System.Drawing.Point(4, 22);
            this.tabWizyty.Name = "tabWizyty";
            this.tabWizyty.Size = new System.Drawing.Size(984, 408);
            this.tabWizyty.TabIndex = 7;
            this.tabWizyty.Tag = "WIZYTY_PUP";
            this.tabWizyty.Text = "Wizyty";
            this.tabWizyty.UseVisualStyleBackColor = true;
            // 
            // dgWizyty
            // 
            this.dgWizyty.AutoSearchDelay = 5D;
            this.dgWizyty.ColumnInfo = resources.GetString("dgWizyty.ColumnInfo");
            this.dgWizyty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWizyty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgWizyty.Location = new System.Drawing.Point(0, 0);
            this.dgWizyty.Name = "dgWizyty";
            this.dgWizyty.OriginalFilter = "";
            this.dgWizyty.Rows.DefaultSize = 17;
            this.dgWizyty.Rows.Fixed = 2;
            this.dgWizyty.Size = new System.Drawing.Size(984, 408);
            this.dgWizyty.StyleInfo = resources.GetString("dgWizyty.StyleInfo");
            this.dgWizyty.TabIndex = 2;
            // 
            // tabPropozycje
            // 
            this.tabPropozycje.Controls.Add(this.dgPropozycje);
            this.tabPropozycje.Location = new System.Drawing.Point(4, 22);
            this.tabPropozycje.Name = "tabPropozycje";
            this.tabPropozycje.Size = new System.Drawing.Size(984, 408);
            this.tabPropozycje.TabIndex = 8;
            this.tabPropozycje.Tag = "PROPOZYCJE_PUP";
            this.tabPropozycje.Text = "Propozycje";
            this.tabPropozycje.UseVisualStyleBackColor = true;
            // 
            // dgPropozycje
            // 
            this.dgPropozycje.AutoSearchDelay = 5D;
            this.dgPropozycje.ColumnInfo = resources.GetString("dgPropozycje.ColumnInfo");
            this.dgPropozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPropozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPropozycje.Location = new System.Drawing.Point(0, 0);
            this.dgPropozycje.Name = "dgPropozycje";
            this.dgPropozycje.OriginalFilter = "";
            this.dgPropozycje.Rows.DefaultSize = 17;
            this.dgPropozycje.Rows.Fixed = 2;
            this.dgPropozycje.Size = new System.Drawing.Size(984, 408);
            this.dgPropozycje.StyleInfo = resources.GetString("dgPropozycje.StyleInfo");
            this.dgPropozycje.TabIndex = 3;
            // 
            // tabBezdomnosc
            // 
            this.tabBezdomnosc.Controls.Add(this.dgBezdomnosc);
            this.tabBezdomnosc.Controls.Add(this.panel3);
            this.tabBezdomnosc.Location = new System.Drawing.Point(4, 22);
            this.tabBezdomnosc.Name = "tabBezdomnosc";
            this.tabBezdomnosc.Size = new System.Drawing.Size(984, 408);
            this.tabBezdomnosc.TabIndex = 12;
            this.tabBezdomnosc.Tag = "BEZDOMNOSC";
            this.tabBezdomnosc.Text = "Bezdomność";
            this.tabBezdomnosc.UseVisualStyleBackColor = true;
            // 
            // dgBezdomnosc
            // 
            this.dgBezdomnosc.AutoSearchDelay = 5D;
            this.dgBezdomnosc.ColumnInfo = resources.GetString("dgBezdomnosc.ColumnInfo");
            this.dgBezdomnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBezdomnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgBezdomnosc.Location = new System.Drawing.Point(0, 43);
            this.dgBezdomnosc.Name = "dgBezdomnosc";
            this.dgBezdomnosc.OriginalFilter = "";
            this.dgBezdomnosc.Rows.Count = 2;
            this.dgBezdomnosc.Rows.DefaultSize = 17;
            this.dgBezdomnosc.Rows.Fixed = 2;
            this.dgBezdomnosc.Size = new System.Drawing.Size(984, 365);
            this.dgBezdomnosc.StyleInfo = resources.GetString("dgBezdomnosc.StyleInfo");
            this.dgBezdomnosc.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 43);
            this.panel3.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Osoba bezdomna:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(113, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Tag = "BEZDOMONSC_TAK";
            // 
            // tabKlubyPracy
            // 
            this.tabKlubyPracy.Controls.Add(this.dgKlubyPracy);
            this.tabKlubyPracy.Location = new System.Drawing.Point(4, 22);
            this.tabKlubyPracy.Name = "tabKlubyPracy";
            this.tabKlubyPracy.Size = new System.Drawing.Size(984, 408);
            this.tabKlubyPracy.TabIndex = 13;
            this.tabKlubyPracy.Tag = "KLUBYPRACY";
            this.tabKlubyPracy.Text = "Kluby pracy";
            this.tabKlubyPracy.UseVisualStyleBackColor = true;
            // 
            // dgKlubyPracy
            // 
            this.dgKlubyPracy.AutoSearchDelay = 5D;
            this.dgKlubyPracy.ColumnInfo = resources.GetString("dgKlubyPracy.ColumnInfo");
            this.dgKlubyPracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKlubyPracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgKlubyPracy.Location = new System.Drawing.Point(0, 0);
            this.dgKlubyPracy.Name = "dgKlubyPracy";
            this.dgKlubyPracy.OriginalFilter = "";
            this.dgKlubyPracy.Rows.DefaultSize = 17;
            this.dgKlubyPracy.Rows.Fixed = 2;
            this.dgKlubyPracy.Size = new System.Drawing.Size(984, 408);
            this.dgKlubyPracy.StyleInfo = resources.GetString("dgKlubyPracy.StyleInfo");
            this.dgKlubyPracy.TabIndex = 1;
            // 
            // tabOkresyNFZ
            // 
            this.tabOkresyNFZ.Controls.Add(this.dgOkresyNFZ);
            this.tabOkresyNFZ.Location = new System.Drawing.Point(4, 22);
            this.tabOkresyNFZ.Name = "tabOkresyNFZ";
            this.tabOkresyNFZ.Size = new System.Drawing.Size(984, 408);
            this.tabOkresyNFZ.TabIndex = 14;
            this.tabOkresyNFZ.Tag = "OKRESYNFZ";
            this.tabOkresyNFZ.Text = "Okresy przynal. NFZ";
            this.tabOkresyNFZ.UseVisualStyleBackColor = true;
            // 
            // dgOkresyNFZ
            // 
            this.dgOkresyNFZ.AutoSearchDelay = 5D;
            this.dgOkresyNFZ.ColumnInfo = resources.GetString("dgOkresyNFZ.ColumnInfo");
            this.dgOkresyNFZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOkresyNFZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgOkresyNFZ.Location = new System.Drawing.Point(0, 0);
            this.dgOkresyNFZ.Name = "dgOkresyNFZ";
            this.dgOkresyNFZ.OriginalFilter = "";
            this.dgOkresyNFZ.Rows.DefaultSize = 17;
            this.dgOkresyNFZ.Rows.Fixed = 2;
            this.dgOkresyNFZ.Size = new System.Drawing.Size(984, 408);
            this.dgOkresyNFZ.StyleInfo = resources.GetString("dgOkresyNFZ.StyleInfo");
            this.dgOkresyNFZ.TabIndex = 2;
            // 
            // tabSkladkiZdrowotne
            // 
            this.tabSkladkiZdrowotne.Controls.Add(this.dgSkladkiZdrowotne);
            this.tabSkladkiZdrowotne.Location = new System.Drawing.Point(4, 22);
            this.tabSkladkiZdrowotne.Name = "tabSkladkiZdrowotne";
            this.tabSkladkiZdrowotne.Size = new System.Drawing.Size(984, 408);
            this.tabSkladkiZdrowotne.TabIndex = 17;
            this.tabSkladkiZdrowotne.Tag = "SKLADKI_ZDROWOTNE";
            this.tabSkladkiZdrowotne.Text = "Składki zdrowotne";
            this.tabSkladkiZdrowotne.UseVisualStyleBackColor = true;
            // 
            // dgSkladkiZdrowotne
            // 
            this.dgSkladkiZdrowotne.AutoSearchDelay = 5D;
            this.dgSkladkiZdrowotne.ColumnInfo = resources.GetString("dgSkladkiZdrowotne.ColumnInfo");
            this.dgSkladkiZdrowotne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSkladkiZdrowotne.ExtendLastCol = false;
            this.dgSkladkiZdrowotne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSkladkiZdrowotne.Location = new System.Drawing.Point(0, 0);
            this.dgSkladkiZdrowotne.Name = "dgSkladkiZdrowotne";
            this.dgSkladkiZdrowotne.OriginalFilter = "";
            this.dgSkladkiZdrowotne.Rows.DefaultSize = 17;
            this.dgSkladkiZdrowotne.Rows.Fixed = 2;
            this.dgSkladkiZdrowotne.Size = new System.Drawing.Size(984, 408);
            this.dgSkladkiZdrowotne.StyleInfo = resources.GetString("dgSkladkiZdrowotne.StyleInfo");
            this.dgSkladkiZdrowotne.TabIndex = 4;
            // 
            // tabOswiadczenia
            // 
            this.tabOswiadczenia.Controls.Add(this.dgOswiadczeniaMajatkowe);
            this.tabOswiadczenia.Location = new System.Drawing.Point(4, 22);
            this.tabOswiadczenia.Name = "tabOswiadczenia";
            this.tabOswiadczenia.Size = new System.Drawing.Size(984, 408);
            this.tabOswiadczenia.TabIndex = 15;
            this.tabOswiadczenia.Tag = "OSWIADCZENIA_MAJATKOWE";
            this.tabOswiadczenia.Text = "Oświadczenia majątkowe";
            this.tabOswiadczenia.UseVisualStyleBackColor = true;
            // 
            // dgOswiadczeniaMajatkowe
            // 
            this.dgOswiadczeniaMajatkowe.AutoSearchDelay = 5D;
            this.dgOswiadczeniaMajatkowe.ColumnInfo = resources.GetString("dgOswiadczeniaMajatkowe.ColumnInfo");
            this.dgOswiadczeniaMajatkowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOswiadczeniaMajatkowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgOswiadczeniaMajatkowe.Location = new System.Drawing.Point(0, 0);
            this.dgOswiadczeniaMajatkowe.Name = "dgOswiadczeniaMajatkowe";
            this.dgOswiadczeniaMajatkowe.OriginalFilter = "";
            this.dgOswiadczeniaMajatkowe.Rows.DefaultSize = 17;
            this.dgOswiadczeniaMajatkowe.Rows.Fixed = 2;
            this.dgOswiadczeniaMajatkowe.Size = new System.Drawing.Size(984, 408);
            this.dgOswiadczeniaMajatkowe.StyleInfo = resources.GetString("dgOswiadczeniaMajatkowe.StyleInfo");
            this.dgOswiadczeniaMajatkowe.TabIndex = 2;
            // 
            // tabPoradnictwoZaw
            // 
            this.tabPoradnictwoZaw.Controls.Add(this.dgPoradnictwoZad);
            this.tabPoradnictwoZaw.Location = new System.Drawing.Point(4, 22);
            this.tabPoradnictwoZaw.Name = "tabPoradnictwoZaw";
            this.tabPoradnictwoZaw.Size = new System.Drawing.Size(984, 408);
            this.tabPoradnictwoZaw.TabIndex = 16;
            this.tabPoradnictwoZaw.Tag = "PORADNICTWO_ZAWODOWE";
            this.tabPoradnictwoZaw.Text = "Poradnictwo zaw.";
            this.tabPoradnictwoZaw.UseVisualStyleBackColor = true;
            // 
            // dgPoradnictwoZad
            // 
            this.dgPoradnictwoZad.AutoSearchDelay = 5D;
            this.dgPoradnictwoZad.ColumnInfo = resources.GetString("dgPoradnictwoZad.ColumnInfo");
            this.dgPoradnictwoZad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPoradnictwoZad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgPoradnictwoZad.Location = new System.Drawing.Point(0, 0);
            this.dgPoradnictwoZad.Name = "dgPoradnictwoZad";
            this.dgPoradnictwoZad.OriginalFilter = "";
            this.dgPoradnictwoZad.Rows.DefaultSize = 17;
            this.dgPoradnictwoZad.Rows.Fixed = 2;
            this.dgPoradnictwoZad.Size = new System.Drawing.Size(984, 408);
            this.dgPoradnictwoZad.StyleInfo = resources.GetString("dgPoradnictwoZad.StyleInfo");
            this.dgPoradnictwoZad.TabIndex = 2;
            // 
            // tabSzkolenia
            // 
            this.tabSzkolenia.Controls.Add(this.dgSzkolenia);
            this.tabSzkolenia.Location = new System.Drawing.Point(4, 22);
            this.tabSzkolenia.Name = "tabSzkolenia";
            this.tabSzkolenia.Size = new System.Drawing.Size(984, 408);
            this.tabSzkolenia.TabIndex = 18;
            this.tabSzkolenia.Tag = "SZKOLENIA";
            this.tabSzkolenia.Text = "Szkolenia";
            this.tabSzkolenia.UseVisualStyleBackColor = true;
            // 
            // dgSzkolenia
            // 
            this.dgSzkolenia.AutoSearchDelay = 5D;
            this.dgSzkolenia.ColumnInfo = resources.GetString("dgSzkolenia.ColumnInfo");
            this.dgSzkolenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSzkolenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSzkolenia.Location = new System.Drawing.Point(0, 0);
            this.dgSzkolenia.Name = "dgSzkolenia";
            this.dgSzkolenia.OriginalFilter = "";
            this.dgSzkolenia.Rows.DefaultSize = 17;
            this.dgSzkolenia.Rows.Fixed = 2;
            this.dgSzkolenia.Size = new System.Drawing.Size(984, 408);
            this.dgSzkolenia.StyleInfo = resources.GetString("dgSzkolenia.StyleInfo");
            this.dgSzkolenia.TabIndex = 3;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 20;
            // 
            // FrmPrzegladanieDanych
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 664);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrzegladanieDanych";
            this.Text = "Przeglądanie danych osoby";
            this.Load += new System.EventHandler(this.FrmPrzegladanieDanych_Load);
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabAgencjaPracy.ResumeLayout(false);
            this.tabOsobowe.ResumeLayout(false);
            this.tabOsobowe.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabOkresyZaliczane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOkresyZalicz)).EndInit();
            this.tabDzialalnosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDzialalnosc)).EndInit();
            this.tabKwalifikacje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKwalifikacje)).EndInit();
            this.tabRodzina.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRodzina)).EndInit();
            this.tabStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgStatus)).EndInit();
            this.tabPrzyznSwiadczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPrzyznaneSwiadczenia)).EndInit();
            this.tabWyplSwiadczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWyplSwiadczenia)).EndInit();
            this.tabWizyty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWizyty)).EndInit();
            this.tabPropozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPropozycje)).EndInit();
            this.tabBezdomnosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBezdomnosc)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabKlubyPracy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKlubyPracy)).EndInit();
            this.tabOkresyNFZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOkresyNFZ)).EndInit();
            this.tabSkladkiZdrowotne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSkladkiZdrowotne)).EndInit();
            this.tabOswiadczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOswiadczeniaMajatkowe)).EndInit();
            this.tabPoradnictwoZaw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPoradnictwoZad)).EndInit();
            this.tabSzkolenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSzkolenia)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPESEL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNazwiskoImie;
        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStanNaDzien;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabOsobowe;
        private System.Windows.Forms.TabPage tabOkresyZaliczane;
        private System.Windows.Forms.TabPage tabKwalifikacje;
        private System.Windows.Forms.TabPage tabRodzina;
        private System.Windows.Forms.TabPage tabStatus;
        private System.Windows.Forms.TabPage tabWyplSwiadczenia;
        private System.Windows.Forms.TabPage tabWizyty;
        private System.Windows.Forms.TabPage tabPropozycje;
        private System.Windows.Forms.TextBox txtDataUrodzenia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtKodPocztowy;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAdres;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMiejscowosc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtNrDomuLokalu;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolTip toolTip;
        private Infra.Formy.InfraFlexGrid dgOkresyZalicz;
        private Infra.Formy.InfraFlexGrid dgStatus;
        private Infra.Formy.InfraFlexGrid dgWizyty;
        private Infra.Formy.InfraFlexGrid dgPropozycje;
        private Infra.Formy.InfraFlexGrid dgKwalifikacje;
        private Infra.Formy.InfraFlexGrid dgRodzina;
        private System.Windows.Forms.TabPage tabDzialalnosc;
        private Infra.Formy.InfraFlexGrid dgDzialalnosc;
        private System.Windows.Forms.TabPage tabBezdomnosc;
        private Infra.Formy.InfraFlexGrid dgBezdomnosc;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabKlubyPracy;
        private Infra.Formy.InfraFlexGrid dgKlubyPracy;
        private System.Windows.Forms.TabPage tabOkresyNFZ;
        private Infra.Formy.InfraFlexGrid dgOkresyNFZ;
        private System.Windows.Forms.TabPage tabOswiadczenia;
        private Infra.Formy.InfraFlexGrid dgOswiadczeniaMajatkowe;
        private Infra.Formy.InfraFlexGrid dgWyplSwiadczenia;
        private System.Windows.Forms.TabPage tabPoradnictwoZaw;
        private Infra.Formy.InfraFlexGrid dgPoradnictwoZad;
        private System.Windows.Forms.TabPage tabSkladkiZdrowotne;
        private Infra.Formy.InfraFlexGrid dgSkladkiZdrowotne;
        private System.Windows.Forms.TabPage tabSzkolenia;
        private Infra.Formy.InfraFlexGrid dgSzkolenia;
        private System.Windows.Forms.TabPage tabPrzyznSwiadczenia;
        private Infra.Formy.InfraFlexGrid dgPrzyznaneSwiadczenia;
        private System.Windows.Forms.TabPage tabAgencjaPracy;
        private Kontraktor.App.Zdarzenia.UCZdarzeniaOsoby ucZdarzeniaOsoby1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtTelefon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
    }
}
