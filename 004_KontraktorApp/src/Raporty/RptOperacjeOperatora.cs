using System;
using System.Drawing;
using System.Windows.Forms;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Data;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika;
using Infra.Formy;
using C1.Win.C1Report;

namespace Kontraktor.App.Raporty
{
    /// <summary>
    /// Klasa raportu
    /// </summary>
    public partial class RptOperacjeOperatora : Form
    {
        /// <summary>
        /// Menadzer naglowkow w sekcji naglowka
        /// </summary>
        private MenedzerKolumnRaportu menNaglowki;
        /// <summary>
        /// Menadzer naglowkow w sekcji detalu
        /// </summary>
        private MenedzerKolumnRaportu menDetale;
       
        /// <summary>
        /// Konstruktor formy
        /// </summary>
        public RptOperacjeOperatora()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wygenerowanie raportu na podstawie podanych parametrów
        /// </summary>
        public void PokazRaport(string login, string imie, string nazwisko, DateTime dataOd, DateTime dataDo, IWin32Window oknoRodzica)
        {
            //pobranie danych
            CntrlInstytucje wlasc = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Instytucje wlasna = wlasc.DajInstytucjeWlasna();

            CntrlAudytOperacji cntrlAudyt = new CntrlAudytOperacji(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            DSOsobyAudyt dsAudyt = new DSOsobyAudyt();
            // The dataset is filled in place. Its AudytOperacji table is bound to the report at
            // the end.
            cntrlAudyt.DajAudytOperatora(login, imie, nazwisko, dataOd, dataDo, dsAudyt);

            //ustawienie raportu
            PoleLblPodmiot.Text = wlasna.nazwa;
            PoleLblImieNazwiskoOperatora.Text = String.Format("Raport wygenerowany dla operatora: {0} {1}", imie, nazwisko);
            // ToShortDateString follows the current culture, so the printed date format depends on
            // the machine's regional settings.
            PoleLblOkresDlaRaportu.Text = String.Format("Raport zawiera operacje wykonanane w okresie: od {0} do {1}", dataOd.ToShortDateString(), dataDo.ToShortDateString());

            //stworzenie i zainicjowanie menadzerow kolumn
            menNaglowki = new MenedzerKolumnRaportu(PoleMenNaglowki);
            // Both managers are created anew on every call and wrap fields from the report
            // definition.
            menDetale = new MenedzerKolumnRaportu(PoleMenDetale);
            
            
            //stworzenie kolumn
            //a) w sekcji naglowka
            KolumnaStala data = new KolumnaStala("nagData", "Data");
            // Header widths are 15+20+15+20+55 = 125 in total. The detail widths are taken from
            // these, so change them here.
            data.StylKolumny.Width = 15;
            menNaglowki.DodajKolumne(data);
            KolumnaStala osoba = new KolumnaStala("nagOsoba", "Osoba");
            osoba.StylKolumny.Width = 20;
            menNaglowki.DodajKolumne(osoba);
            KolumnaStala peselOsoby = new KolumnaStala("nagOsobaPesel", "PESEL osoby");
            peselOsoby.StylKolumny.Width = 15;
            menNaglowki.DodajKolumne(peselOsoby);
            KolumnaStala rodzajOperacji = new KolumnaStala("nagRodzajOperacji", "Rodzaj operacji");
            rodzajOperacji.StylKolumny.Width = 20;
            menNaglowki.DodajKolumne(rodzajOperacji);
            KolumnaStala opis = new KolumnaStala("nagOpis", "Opis operacji");
            opis.StylKolumny.Width = 55;
            menNaglowki.DodajKolumne(opis);
            //b) w sekcji szczegolow
            KolumnaWyliczana dataCzas = new KolumnaWyliczana("detData", "DataCzas");
            // Detail columns are added in the same order and number as the header columns, so each
            // one sits under its matching header.
            menDetale.DodajKolumne(dataCzas);
            KolumnaWyliczana osTemat = new KolumnaWyliczana("detOsoba", "ExprOsoba");
            menDetale.DodajKolumne(osTemat);
            KolumnaWyliczana peselOs = new KolumnaWyliczana("detOsobaPesel", "PeselOsoby");
            menDetale.DodajKolumne(peselOs);
            KolumnaWyliczana akcja = new KolumnaWyliczana("detRodzajOperacji", "Akcja");
            menDetale.DodajKolumne(akcja);
            KolumnaWyliczana szczegoly = new KolumnaWyliczana("detOpis", "Szczegoly");
            menDetale.DodajKolumne(szczegoly);

            //ustawienie wyrownania i marginesow na wszystkich kolumnach w obu sekcjach
            foreach (KolumnaRaportu kol in menNaglowki.Kolumny)
            {
                kol.Wyrownanie = FieldAlignEnum.JustMiddle;
                kol.MarginesGora = kol.MarginesLewo = kol.MarginesPrawo = kol.MarginesDol = 25;
            }

            foreach (KolumnaRaportu kol in menDetale.Kolumny)
            {
                kol.Wyrownanie = FieldAlignEnum.RightMiddle;
                kol.MarginesGora = kol.MarginesLewo = kol.MarginesPrawo = kol.MarginesDol = 25;
                // Only the detail rows get the smaller font. Header text keeps its default size.
                kol.Czcionka.Size = 7;
            }
            
            //dostosowanie szerokosci kolumn w sekcji szczegolow do sekcji naglowka
            menDetale.SynchronizujKolumnyWgManagera(menNaglowki);


            //dostosowanie szerokosci do strony i umieszczenie danych
            SkalowanieRaportow skalowanie = new SkalowanieRaportow();
            // This runs only after every column width is final, because the page fit uses the
            // widths set above.
            skalowanie.DostusujSzerokoscDoStrony(rptRaport);

            //sciagniecie danych z datasetu
            this.bds.DataSource = dsAudyt;
            this.bds.DataMember = dsAudyt.AudytOperacji.TableName;
            // The report reads records through the BindingSource, and its DataMember picks which
            // table of the dataset is used.
            this.rptRaport.DataSource.Recordset = this.bds;


            //wyswietlenie okna raportu
            FrmPodgladWydruku frm = new FrmPodgladWydruku();
            frm.Raport = this.rptRaport;
            // Show is modeless, so PokazRaport returns while the preview is still open. The
            // preview stays tied to the given parent window.
            frm.Show(oknoRodzica);
        }
        
        #region Wygodne metody dostepu do pol w raporcie
        /// <summary>
        /// Dostep do pola z nazwa podmiotu
        /// </summary>
        private Field PoleLblPodmiot
        {
            get
            {
                // These names must match fields in the report definition loaded from the
                // resources. Renaming a field there breaks these lookups.
                return this.rptRaport.Fields["lblPodmiot"];
            }
        }

        /// <summary>
        /// Dostep do pola z imieniem i nazwiskiem operatora
        /// </summary>
        private Field PoleLblImieNazwiskoOperatora
        {
            get
            {
                return this.rptRaport.Fields["lblImieNazwiskoOperatora"];
            }
        }

        /// <summary>
        /// Dostep do pola z okresem raportu
        /// </summary>
        private Field PoleLblOkresDlaRaportu
        {
            get
            {
                return this.rptRaport.Fields["lblOkresDlaRaportu"];
            }
        }

        /// <summary>
        /// Dostep do pola Menadzera Kolumn w Naglowku
        /// </summary>
        private Field PoleMenNaglowki
        {
            get
            {
                return this.rptRaport.Fields["menNaglowki"];
            }
        }

        /// <summary>
        /// Dostep do pola Menadzera Kolumn w Detalu
        /// </summary>
        private Field PoleMenDetale
        {
            get
            {
                return this.rptRaport.Fields["menDetale"];
            }
        }
        #endregion
    }
}
