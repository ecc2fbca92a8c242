/*
 * Builds and shows a print preview of the audit trail for one person. The institution's own name
 * and the person's audit rows are loaded first, then header labels are filled in. Four header
 * columns and four matching detail columns are defined and styled, the detail layout is
 * synchronised to the header, and widths are scaled to the page. Finally the data is bound and the
 * preview is opened.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Report;
using Infra.Formy;
using Kontraktor.Logika;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Data;



namespace Kontraktor.App.Raporty
{
	public partial class RptOperacjeOsoby : Form
	{
		/// <summary>
		/// Created anew on each PokazRaport call; menNaglowki holds the fixed header captions and
		/// menDetale holds the detail columns.
		/// </summary>
		private MenedzerKolumnRaportu menNaglowki;
		private MenedzerKolumnRaportu menDetale;

		/// <summary>
		/// Looks the field up by name in the report definition loaded from resources, so the name
		/// must exist there.
		/// </summary>
		private Field PoleLblPodmiot
		{
			get { return this.rptRaport.Fields["lblPodmiot"]; }
		}

		private Field PoleLblImieNazwiskoOsoby
		{
			get { return this.rptRaport.Fields["lblImieNazwiskoOsoby"]; }
		}

		private Field PoleMenNaglowki
		{
			get { return this.rptRaport.Fields["menNaglowki"]; }
		}

		private Field PoleMenDetale
		{
			get { return this.rptRaport.Fields["menDetale"]; }
		}

		public RptOperacjeOsoby()
		{
			InitializeComponent();
		}

		public void PokazRaport(string pesel, string imie, string nazwisko, IWin32Window oknoRodzica)
		{
			CntrlInstytucje cins = new CntrlInstytucje(Kontraktor.App.Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			Kontraktor.Data.Instytucje ins = cins.DajInstytucjeWlasna();
			CntrlAudytOperacji cont = new CntrlAudytOperacji(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			DSOsobyAudyt ds = new DSOsobyAudyt();
			{
				// Fills ds before it is bound further down, so the report reads already loaded
				// rows.
				cont.DajAudytOsoby(pesel, imie, nazwisko, ds);

				this.PoleLblPodmiot.Text = ins.nazwa;
				this.PoleLblImieNazwiskoOsoby.Text = string.Format("Raport wygenerowany dla osoby: {0} {1}; numer PESEL: {2}", imie, nazwisko, pesel);

				//Ustawienia definicji i kodu kolumn do raportu
				//-- nagłówki
				this.menNaglowki = new MenedzerKolumnRaportu(this.PoleMenNaglowki);
				this.menDetale = new MenedzerKolumnRaportu(this.PoleMenDetale);

				// Each header column is added just before its detail counterpart, so both managers
				// hold columns in the same order; header widths are 15 + 20 + 20 + 55 = 110.
				KolumnaStala ks = new KolumnaStala("nagData", "Data");
				ks.StylKolumny.Width = 15;
				this.menNaglowki.DodajKolumne(ks);

				KolumnaWyliczana kw = new KolumnaWyliczana("detData", "DataCzas");
				this.menDetale.DodajKolumne(kw);

				ks = new KolumnaStala("nagOper", "Operator");
				ks.StylKolumny.Width = 20;
				this.menNaglowki.DodajKolumne(ks);

				kw = new KolumnaWyliczana("detOper", "ExprOperator");
				this.menDetale.DodajKolumne(kw);

				ks = new KolumnaStala("nagRodzajOperacji", "Rodzaj operacji");
				ks.StylKolumny.Width = 20;
				this.menNaglowki.DodajKolumne(ks);

				kw = new KolumnaWyliczana("detRodzajOperacji", "Akcja");
				this.menDetale.DodajKolumne(kw);

				ks = new KolumnaStala("nagOpis", "Opis operacji");
				ks.StylKolumny.Width = 55;
				this.menNaglowki.DodajKolumne(ks);


				kw = new KolumnaWyliczana("detOpis", "Szczegoly");
				this.menDetale.DodajKolumne(kw);

				foreach (var item in this.menNaglowki.Kolumny)
				{
					item.Wyrownanie = FieldAlignEnum.CenterBottom;
					item.MarginesGora = 25;
					item.MarginesLewo = 25;
					item.MarginesPrawo = 25;
					item.MarginesDol = 25;
				}

				foreach (var item in this.menDetale.Kolumny)
				{
					item.Wyrownanie = FieldAlignEnum.LeftBottom;
					item.MarginesGora = 25;
					item.MarginesLewo = 25;
					item.MarginesPrawo = 25;
					item.MarginesDol = 25;
					item.Czcionka.Size = 7;
				}
				// Uses the header manager as the reference, so it must run after both column sets
				// and their styles are complete.
				this.menDetale.SynchronizujKolumnyWgManagera(this.menNaglowki);

				SkalowanieRaportow sc = new SkalowanieRaportow();
				sc.DostusujSzerokoscDoStrony(this.rptRaport);

				this.bds.DataSource = ds;
				// Points the binding at the AudytOperacji table of the dataset, which supplies the
				// report's records.
				this.bds.DataMember = ds.AudytOperacji.TableName;
				this.rptRaport.DataSource.Recordset = this.bds;

				FrmPodgladWydruku podglad = new FrmPodgladWydruku();
				{
					podglad.Raport = this.rptRaport;
					// The preview is shown modelessly, owned by oknoRodzica; this form itself is
					// never shown.
					podglad.Show(oknoRodzica);
				}

			}
		}
	}
}
