using System;
using System.Linq;
using System.Windows.Forms;

namespace Kontraktor.App.Zdarzenia.Wydruki
{
    public class RptRaportZdarzen : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRaportZdarzen));
            this.label1 = new System.Windows.Forms.Label();
            this.repOsobySzczegoly = new C1.Win.C1Report.C1Report();
            ((System.ComponentModel.ISupportInitialize)(this.repOsobySzczegoly)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kontener raprotów";
            // 
            // repOsobySzczegoly
            // 
            this.repOsobySzczegoly.ReportDefinition = ((string)(resources.GetObject("repOsobySzczegoly.ReportDefinition")));
            this.repOsobySzczegoly.ReportName = "Osoby Report";
            this.repOsobySzczegoly.StartSection += new C1.Win.C1Report.ReportEventHandler(this.repOsobySzczegoly_StartSection);
            // 
            // RptRaportZdarzen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 184);
            this.Controls.Add(this.label1);
            this.Name = "RptRaportZdarzen";
            this.Text = "RptRaportZdarzen";
            ((System.ComponentModel.ISupportInitialize)(this.repOsobySzczegoly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private C1.Win.C1Report.C1Report repOsobySzczegoly;
        private Infra.Formy.MenedzerKolumnRaportu menOsoby;
        private Infra.Formy.MenedzerKolumnRaportu menZdarzeniaNaglowki;
        private Infra.Formy.MenedzerKolumnRaportu menZdarzeniaDetale;
        private Infra.Formy.MenedzerKolumnRaportu menZdarzeniaOpis;
        bool pokazKolumneObecnosc = true;
        string nazwaKolumnyDetObecny = null;
        string nazwaKolumnyDetSzczegolyNazwa = null;
        string nazwaKolumnyDetSzczegolyWartosc = null;
        string nazwaKolumnyDetOpis = null;

        DSWydruk2 ds;
        BindingSource bds;
        bool tylkoZdarzenaZObecnoscia = false;
        bool pierwszeDetaleWGrupe = false;
        bool pokazKolumneMiejsce = false;
        bool pokazKolumneTrener = false;
        bool pokazKolumneGodzina = false;

        public RptRaportZdarzen()
        {
            InitializeComponent();
            this.PodraportZdarzenia.StartSection += new C1.Win.C1Report.ReportEventHandler(this.PodraportZdarzenia_StartSection);
        }

        public void PokazRaportOsoba(string idOsoby, bool tylkoZObecnoscia)
        {
            this.tylkoZdarzenaZObecnoscia = tylkoZObecnoscia;
            Logika.Zdarzenia.CntrlZdarzenia cntrl = new Logika.Zdarzenia.CntrlZdarzenia(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Logika.Osoby.CntrlOsoby cntrlOsoby = new Logika.Osoby.CntrlOsoby(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

            this.ds = new DSWydruk2();

            Data.Osoby.DajOsobyDoWydruku(cntrl.DajBaze(), this.ds, idOsoby, Kontraktor.App.Aplikacja.WybraneZlecenie);
            DSWydruk2.OsobyRow drwOsoba = this.ds.Osoby.FindById(idOsoby);
            string nazwaOsoby = "";
            if (drwOsoba != null)
            {
                nazwaOsoby = drwOsoba.Imie + " " + drwOsoba.Nazwisko;
            }

            this.PoleTytul.Text = "Raport zdarzeń osoby: " + nazwaOsoby;

            this.PokazRaportWew();
        }

        public void PokazRaportGrupa(string idGrupy, bool tylkoZObecnoscia)
        {
            this.tylkoZdarzenaZObecnoscia = tylkoZObecnoscia;
            var cntrl = new Logika.Zdarzenia.CntrlZdarzenia(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var cntrlOsoby = new Logika.Osoby.CntrlOsoby(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

            this.ds = new DSWydruk2();

            Data.Osoby.DajOsobyZGrupy(cntrl.DajBaze(), idGrupy, this.ds, this.ds.Osoby.TableName);

            DSZdarzeniaWydruki dsWydruki = new DSZdarzeniaWydruki();
            Data.Grupy.DajWszystkoZeZlecenia(dsWydruki, App.Aplikacja.WybraneZlecenie);
            var grupa = dsWydruki.Grupy.FindByID(idGrupy);
            this.PoleTytul.Text = "Raport zdarzeń grupy: " + grupa.Nazwa;

            this.PokazRaportWew();
            
        }

        public void PokazRaportWszyscy(bool tylkoZObecnoscia)
        {
            this.tylkoZdarzenaZObecnoscia = tylkoZObecnoscia;
            this.ds = new DSWydruk2();
            Logika.Zdarzenia.CntrlZdarzenia cntrl = new Logika.Zdarzenia.CntrlZdarzenia(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Data.Osoby.DajOsobyDoWydruku(cntrl.DajBaze(), this.ds, "", Kontraktor.App.Aplikacja.WybraneZlecenie);

            this.PoleTytul.Text = "Raport zdarzeń wszystkich";
            this.PokazRaportWew();
        }

        private void WypelnijPodmiot( )
        {
            Logika.Instytucje.CntrlInstytucje cntrlInstytucje = new Logika.Instytucje.CntrlInstytucje(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            var podmiot = cntrlInstytucje.DajInstytucjeWlasna();
            this.PolePodmiot.Text = podmiot.nazwa;
        }

        private void PokazRaportWew()
        {
            this.PoleTylkoZObecnoscia.Visible = this.tylkoZdarzenaZObecnoscia;

            this.menOsoby = new Infra.Formy.MenedzerKolumnRaportu(this.repOsobySzczegoly, C1.Win.C1Report.SectionTypeEnum.Detail, null);
            this.menZdarzeniaNaglowki = new Infra.Formy.MenedzerKolumnRaportu(this.PodraportZdarzeniaPoleMenNaglowki);
            this.menZdarzeniaDetale = new Infra.Formy.MenedzerKolumnRaportu(this.PodraportZdarzeniaPoleMenDetale);
            this.menZdarzeniaOpis = new Infra.Formy.MenedzerKolumnRaportu(this.PodraportZdarzeniaPoleMenOpis);

            // zdarzenia

            // - kolumny - data od
            var kol1 = new Infra.Formy.KolumnaStala("nagData", "Data");
            kol1.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
            kol1.StylKolumny.Width = 10;
            this.menZdarzeniaNaglowki.DodajKolumne(kol1);

            var kol2 = new Infra.Formy.KolumnaWyliczana("detData", "Data");
            kol2.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
            kol2.StylKolumny.Width = 10;
            this.menZdarzeniaDetale.DodajKolumne(kol2);

            // - kolumny - nazwa
            var kol3 = new Infra.Formy.KolumnaStala("nagZdarzenie", "Zdarzenie");
            kol3.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
            kol3.StylKolumny.Width = 18;
            this.menZdarzeniaNaglowki.DodajKolumne(kol3);

            var kol4 = new Infra.Formy.KolumnaWyliczana("detZdarzenie", "NazwaRZ");
            kol4.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
            kol4.StylKolumny.Width = 18;
            this.menZdarzeniaDetale.DodajKolumne(kol4);

            // - kolumny - godzina
            if (this.pokazKolumneGodzina)
            {
                var kol5 = new Infra.Formy.KolumnaStala("nagGodzOd", "G. od");
                kol5.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol5.StylKolumny.Width = 5;
                this.menZdarzeniaNaglowki.DodajKolumne(kol5);

                var kol6 = new Infra.Formy.KolumnaWyliczana("detGodzOd", "GodzinaOd");
                kol6.Format = "t";
                kol6.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol6.StylKolumny.Width = 5;
                this.menZdarzeniaDetale.DodajKolumne(kol6);

                var kol7 = new Infra.Formy.KolumnaStala("nagGodzDo", "G. do");
                kol7.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol7.StylKolumny.Width = 5;
                this.menZdarzeniaNaglowki.DodajKolumne(kol7);

                var kol8 = new Infra.Formy.KolumnaWyliczana("detGodzDo", "GodzinaDo");
                kol8.Format = "t";
                kol8.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol8.StylKolumny.Width = 5;
                this.menZdarzeniaDetale.DodajKolumne(kol8);
            }

            // - kolumny - miejsce
            if (this.pokazKolumneMiejsce)
            {
                var kol9 = new Infra.Formy.KolumnaStala("nagMiejsce", "Miejsce");
                kol9.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol9.StylKolumny.Width = 18;
                this.menZdarzeniaNaglowki.DodajKolumne(kol9);

                var kol10 = new Infra.Formy.KolumnaWyliczana("detMiejsce", "Miejsce");
                kol10.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol10.StylKolumny.Width = 18;
                this.menZdarzeniaDetale.DodajKolumne(kol10);
            }

            // - kolumny - trener
            if (this.pokazKolumneTrener)
            {
                var kol11 = new Infra.Formy.KolumnaStala("nagTrener", "Trener");
                kol11.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol11.StylKolumny.Width = 18;
                this.menZdarzeniaNaglowki.DodajKolumne(kol11);

                var kol12 = new Infra.Formy.KolumnaWyliczana("detTrener", "Trener");
                kol12.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol12.StylKolumny.Width = 18;
                this.menZdarzeniaDetale.DodajKolumne(kol12);
            }

            // - kolumny - obecnosc
            if (!this.tylkoZdarzenaZObecnoscia)
            {
                if (this.pokazKolumneObecnosc)
                {
                    var kol13 = new Infra.Formy.KolumnaStala("nagObecny", "Obec.");
                    kol13.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                    kol13.StylKolumny.Width = 5;
                    this.menZdarzeniaNaglowki.DodajKolumne(kol13);

                    var kol14 = new Infra.Formy.KolumnaWyliczana("detObecny", "Obecnosc");
                    this.nazwaKolumnyDetObecny = kol14.NazwaKolumny;
                    kol14.Wyrownanie = C1.Win.C1Report.FieldAlignEnum.CenterTop;
                    kol14.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                    kol14.StylKolumny.Width = 5;
                    this.menZdarzeniaDetale.DodajKolumne(kol14);
                }
            }

            // - kolumny - szczegoly
            var kol15 = new Infra.Formy.KolumnaStala("nagSzczegoly", "Szczegóły");
            kol15.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
            kol15.StylKolumny.Width = 39;
            this.menZdarzeniaNaglowki.DodajKolumne(kol15);

            var kol16 = new Infra.Formy.KolumnaWyliczana("detSzczegolyWartosc", "NazwaWartosci & iif(isnull(NazwaWartosci) OR NazwaWartosci = \"\", \"\", \": \") & iif(TypDanychWartosci = \"L\", iif(Wartosc = true, \"TAK\", \"NIE\"), Wartosc)");
            this.nazwaKolumnyDetSzczegolyWartosc = kol16.NazwaKolumny;
            kol16.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
            kol16.StylKolumny.Width = 39;
            this.menZdarzeniaDetale.DodajKolumne(kol16);

            // --- przesunięcia
            foreach (Infra.Formy.KolumnaRaportu kolumna in this.menZdarzeniaNaglowki.Kolumny)
            {
                kolumna.MarginesLewo = 25;
                kolumna.MarginesPrawo = 25;
                kolumna.Czcionka.Bold = true;
            }

            foreach (Infra.Formy.KolumnaRaportu kolumna in this.menZdarzeniaDetale.Kolumny)
            {
                kolumna.MarginesLewo = 25;
                kolumna.MarginesPrawo = 25;
                if (kolumna.NazwaKolumny == this.nazwaKolumnyDetSzczegolyNazwa)
                {
                    kolumna.PokazLinieGdyNiewidoczna = false;
                }
                else
                {
                    kolumna.PokazLinieGdyNiewidoczna = true;
                }
            }

            // --- podraport
            {
                // detail
                var kol17 = new Infra.Formy.KolumnaWyliczana("detOpis", "\"↳ Opis: \" & Opis");
                this.nazwaKolumnyDetOpis = kol17.NazwaKolumny;
                kol17.MarginesLewo = 25;
                kol17.MarginesPrawo = 25;
                kol17.StylKolumny.SizeType = System.Windows.Forms.SizeType.Percent;
                kol17.StylKolumny.Width = 100;
                kol17.PokazLinie = false;
                kol17.KeepTogether = false;
                this.menZdarzeniaOpis.DodajKolumne(kol17);

                this.PodraportZdarzenia.StartReport += delegate { this.PodraportZdarzenia_StartReport(); };

                // --- wypelnij pole podmiot
                this.WypelnijPodmiot();

                this.bds = new BindingSource(ds, ds.Osoby.TableName);
                bds.Sort = ds.Osoby.NazwiskoColumn.ColumnName + ", " + ds.Osoby.ImieColumn.ColumnName;
                this.repOsobySzczegoly.DataSource.Recordset = this.bds;

                Raporty.FrmPodgladWydruku gl = new Raporty.FrmPodgladWydruku();
                gl.Raport = this.repOsobySzczegoly;
                gl.ShowDialog();
            }
        }

        private void PodraportZdarzenia_StartReport()
        {
            var kolOpis = this.menZdarzeniaOpis.Kolumny.FirstOrDefault(k => k.NazwaKolumny == this.nazwaKolumnyDetOpis);
            if (kolOpis != null)
            {
                var rec = kolOpis.ObszarKolumny;
                this.PodraportZdarzeniaPoleLnSrodek.Left = rec.Left;
                this.PodraportZdarzeniaPoleLnSrodek.Width = rec.Width;
            }

            var kob = this.menZdarzeniaDetale.Kolumny.FirstOrDefault(k => k.NazwaKolumny == this.nazwaKolumnyDetObecny);
            if (kob != null)
            {
                kob.CheckBox = C1.Win.C1Report.CheckBoxEnum.CheckBox;
            }
        }

        private void PodraportZdarzenia_StartSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.GroupHeader2 || e.Section == C1.Win.C1Report.SectionTypeEnum.GroupFooter2)
            {
                foreach (var kolumnaDetale in this.menZdarzeniaDetale.Kolumny)
                {
                    kolumnaDetale.Widoczna = true;
                }
                this.pierwszeDetaleWGrupe = true;
            }
            else if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail)
            {
                if (!this.pierwszeDetaleWGrupe)
                {
                    foreach (var kolumnaDetale in this.menZdarzeniaDetale.Kolumny)
                    {
                        if (kolumnaDetale.NazwaKolumny != this.nazwaKolumnyDetSzczegolyNazwa && kolumnaDetale.NazwaKolumny != this.nazwaKolumnyDetSzczegolyWartosc)
                        {
                            kolumnaDetale.Widoczna = false;
                        }
                    }
                }

                this.pierwszeDetaleWGrupe = false;
            }
        }

        private void repOsobySzczegoly_StartSection(object sender, C1.Win.C1Report.ReportEventArgs e)
        {
            if (e.Section == C1.Win.C1Report.SectionTypeEnum.Detail)
            {
                var drwOsoba = (DSWydruk2.OsobyRow)((System.Data.DataRowView)this.menOsoby.BiezaceDaneWiersza).Row;
                this.ds.ZdarzeniaIWartosci.Clear();

                Data.Zdarzenia.DajZdarzeniaOsobyDoWydruku2(this.ds, this.ds.ZdarzeniaIWartosci.TableName, drwOsoba.Id, Kontraktor.App.Aplikacja.WybraneZlecenie, this.tylkoZdarzenaZObecnoscia);

                // One pass per event date: a series shares its id and tells its dates apart by NumKol.
                var pierwszeWierszeZdarzen = this.ds.ZdarzeniaIWartosci
                    .GroupBy(r => new { Id = r[this.ds.ZdarzeniaIWartosci.IDZdarzeniaColumn], NumKol = r[this.ds.ZdarzeniaIWartosci.NumKolColumn] })
                    .Select(g => g.First())
                    .ToList();
                foreach (var drw in pierwszeWierszeZdarzen)
                {
                    if (!this.pokazKolumneTrener && !String.IsNullOrEmpty(drw.Trener))
                    {
                        var dsTmp = new DSWydruk2();
                        dsTmp.ZdarzeniaIWartosci.ImportRow(drw);
                        var drwTmp = dsTmp.ZdarzeniaIWartosci[0];

                        drwTmp.NazwaWartosci = "Trener";
                        drwTmp.TypDanychWartosci = "T";
                        drwTmp.Wartosc = drw.Trener;

                        this.ds.ZdarzeniaIWartosci.ImportRow(drwTmp);
                    }

                    if (!this.pokazKolumneMiejsce && !drw.IsMiejsceNull() && !String.IsNullOrEmpty(drw.Miejsce))
                    {
                        var dsTmp = new DSWydruk2();
                        dsTmp.ZdarzeniaIWartosci.ImportRow(drw);
                        var drwTmp = dsTmp.ZdarzeniaIWartosci[0];

                        drwTmp.NazwaWartosci = "Miejsce";
                        drwTmp.TypDanychWartosci = "T";
                        drwTmp.Wartosc = drw.Miejsce;

                        this.ds.ZdarzeniaIWartosci.ImportRow(drwTmp);
                    }

                    if (!this.pokazKolumneGodzina)
                    {
                        if (!drw.IsGodzinaOdNull() || !drw.IsGodzinaDoNull())
                        {
                            var dsTmp = new DSWydruk2();
                            dsTmp.ZdarzeniaIWartosci.ImportRow(drw);
                            var drwTmp = dsTmp.ZdarzeniaIWartosci[0];

                            drwTmp.NazwaWartosci = "Godzina";
                            drwTmp.TypDanychWartosci = "T";
                            drwTmp.Wartosc = ((!drw.IsGodzinaOdNull() ? drw.GodzinaOd.ToShortTimeString() : "") + " " + (!drw.IsGodzinaDoNull() ? drw.GodzinaDo.ToShortTimeString() : "")).Trim();

                            this.ds.ZdarzeniaIWartosci.ImportRow(drwTmp);
                        }
                    }
                }

                var zw = new BindingSource(this.ds, this.ds.ZdarzeniaIWartosci.TableName);
                zw.Sort = this.ds.ZdarzeniaIWartosci.DataColumn.ColumnName + ", " + this.ds.ZdarzeniaIWartosci.IDZdarzeniaColumn.ColumnName + ", " + this.ds.ZdarzeniaIWartosci.NazwaRZColumn.ColumnName;

                this.PodraportZdarzenia.DataSource.Recordset = zw;
            }
        }

        // ------------------- funkcje pomocnicze

        public C1.Win.C1Report.Field PoleTytul
        {
            get
            {
                return repOsobySzczegoly.Fields["lblTytul"];
            }
        }

        public C1.Win.C1Report.Field PolePodmiot
        {
            get
            {
                return repOsobySzczegoly.Fields["lblPodmiot"];
            }
        }

        public C1.Win.C1Report.Field PoleTylkoZObecnoscia
        {
            get
            {
                return repOsobySzczegoly.Fields["txtTylkoZObecnoscia"];
            }
        }

        public C1.Win.C1Report.Field PolePodraportZdarzenia
        {
            get
            {
                return repOsobySzczegoly.Fields["RepZdarzenia"];
            }
        }

        public C1.Win.C1Report.C1Report PodraportZdarzenia
        {
            get
            {
                return this.PolePodraportZdarzenia.Subreport;
            }
        }

        public C1.Win.C1Report.Field PodraportZdarzeniaPoleMenNaglowki
        {
            get
            {
                return this.PodraportZdarzenia.Fields["menNaglowki"];
            }
        }

        public C1.Win.C1Report.Field PodraportZdarzeniaPoleMenDetale
        {
            get
            {
                return this.PodraportZdarzenia.Fields["menDetale"];
            }
        }

        public C1.Win.C1Report.Field PodraportZdarzeniaPoleMenOpis
        {
            get
            {
                return this.PodraportZdarzenia.Fields["menOpis"];
            }
        }

        public C1.Win.C1Report.Field PodraportZdarzeniaPoleLnSrodek
        {
            get
            {
                return this.PodraportZdarzenia.Fields["lnSrodek"];
            }
        }
        
    }
}
