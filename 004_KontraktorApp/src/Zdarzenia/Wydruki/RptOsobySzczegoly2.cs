/*
 * Builds a printed report of people and their events, opened in a modal preview. Each public entry
 * point fills a fresh `DSWydruk2` with people (one person, a group or everyone) and sets the
 * title, then `PokazRaportWew` lays out the columns of the events subreport and binds the people
 * to the main report. While it renders, each person row in the main report reloads that person's
 * events into the shared `ds` table and rebinds the subreport. The subreport's section handler
 * then blanks repeated cells on a group's later rows. The entry points must assign `ds` before
 * `PokazRaportWew` runs, because every handler reads it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Report;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Data;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.Zdarzenia;
using Aplikacja = Kontraktor.App.Module.Aplikacja;
using Infra.Formy;

namespace Kontraktor.App.Zdarzenia.Wydruki
{
	public partial class RptOsobySzczegoly2 : Form
	{
		/// <summary>
		/// Column manager bound to the main report's Detail section;
		/// `repOsobySzczegoly_StartSection` reads the current person row through it.
		/// </summary>
		MenedzerKolumnRaportu menOsoby;
		/// <summary>
		/// Header, detail and description managers each drive one named field of the subreport and
		/// are rebuilt on every `PokazRaportWew` call.
		/// </summary>
		MenedzerKolumnRaportu menZdarzeniaNaglowki;
		MenedzerKolumnRaportu menZdarzeniaDetale;
		MenedzerKolumnRaportu menZdarzeniaOpis;
		/// <summary>
		/// Column names remembered when columns are created, so the handlers can find those columns
		/// again by name.
		/// </summary>
		string nazwaKolumnyDetObecny;
		string nazwaKolumnyDetSzczegolyNazwa;
		string nazwaKolumnyDetSzczegolyWartosc;
		string nazwaKolumnyDetOpis;

		/// <summary>
		/// Dataset shared by the main report and the subreport; it is replaced by every entry
		/// point.
		/// </summary>
		DSWydruk2 ds;
		BindingSource bds;
		bool tylkoZdarzenaZObecnoscia;
		/// <summary>
		/// True from a group-2 header or footer until the first Detail row after it has rendered.
		/// </summary>
		bool pierwszeDetaleWGrupe;

		public RptOsobySzczegoly2()
		{
			InitializeComponent();
			PodraportZdarzenia.StartSection += PodraportZdarzenia_StartSection;
		}

		/// <summary>
		/// Loads one person into `ds` and builds the title from first and last name; if the id is
		/// not found, the title ends with an empty name.
		/// </summary>
		public void PokazRaportOsoba(string idOsoby, bool tylkoZObecnoscia)
		{
			tylkoZdarzenaZObecnoscia = tylkoZObecnoscia;
			CntrlZdarzenia cntrlZdarzenia = new CntrlZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			CntrlOsoby cntrlOsoby = new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

			ds = new DSWydruk2();
			Kontraktor.Data.Osoby.DajOsobyDoWydruku(cntrlZdarzenia.DajBaze(), ds, idOsoby, Aplikacja.WybraneZlecenie);
			DSWydruk2.OsobyRow osobaR = ds.Osoby.FindById(idOsoby);
			string nazwaOsoby = "";
			if (osobaR != null)
			{
				nazwaOsoby = osobaR.Imie + " " + osobaR.Nazwisko;
			}
			PoleTytul.Text = "Raport zdarzeń osoby: " + nazwaOsoby;
			PokazRaportWew();
		}

		public void PokazRaportGrupa(string idGrupy, bool tylkoZObecnoscia)
		{
			tylkoZdarzenaZObecnoscia = tylkoZObecnoscia;
			CntrlZdarzenia cntrlZdarzenia = new CntrlZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			CntrlOsoby cntrlOsoby = new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			ds = new DSWydruk2();
			Kontraktor.Data.Osoby.DajOsobyZGrupy(
				cntrlZdarzenia.DajBaze(),
				idGrupy,
				ds,
				ds.Osoby.TableName);
			DSZdarzeniaWydruki dstemp = new DSZdarzeniaWydruki();
			Kontraktor.Data.Grupy.DajWszystkoZeZlecenia(dstemp, Aplikacja.WybraneZlecenie);
			DSZdarzeniaWydruki.GrupyRow grupaR = dstemp.Grupy.FindByID(idGrupy);
			// Group name comes from a separate temporary dataset holding all groups of the
			// selected order.
			PoleTytul.Text = "Raport zdarzeń grupy: " + grupaR.Nazwa;
			PokazRaportWew();
		}

		public void PokazRaportWszyscy(bool tylkoZObecnoscia)
		{
			tylkoZdarzenaZObecnoscia = tylkoZObecnoscia;
			ds = new DSWydruk2();
			CntrlZdarzenia cntrlZdarzenia = new CntrlZdarzenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			Kontraktor.Data.Osoby.DajOsobyDoWydruku(cntrlZdarzenia.DajBaze(), ds, "", Aplikacja.WybraneZlecenie);
			PoleTytul.Text = "Raport zdarzeń wszystkich";
			PokazRaportWew();
		}

		/// <summary>
		/// Header and detail widths are percentages and sum to 100 when the presence column is
		/// present: 10+5+5+18+18+5+39. When only events with presence are requested, that column is
		/// skipped and the sum is 95.
		/// </summary>
		private void PokazRaportWew()
		{
			// The note about filtering to events with presence is shown only when that filter is
			// on.
			PoleTylkoZObecnoscia.Visible = tylkoZdarzenaZObecnoscia;

			menOsoby = new MenedzerKolumnRaportu(repOsobySzczegoly, SectionTypeEnum.Detail, null);
			menZdarzeniaNaglowki = new MenedzerKolumnRaportu(PodraportZdarzeniaPoleMenNaglowki);
			menZdarzeniaDetale = new MenedzerKolumnRaportu(PodraportZdarzeniaPoleMenDetale);
			menZdarzeniaOpis = new MenedzerKolumnRaportu(PodraportZdarzeniaPoleMenOpis);


			KolumnaRaportu k;
			k = new KolumnaStala("nagData", "Data");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 10;
			menZdarzeniaNaglowki.DodajKolumne(k);

			k = new KolumnaWyliczana("detData", "Data");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 10;
			menZdarzeniaDetale.DodajKolumne(k);

			k = new KolumnaStala("nagGodzOd", "G. od");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 5;
			menZdarzeniaNaglowki.DodajKolumne(k);

			k = new KolumnaWyliczana("detGodzOd", "GodzinaOd");
			k.Format = "t";
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 5;
			menZdarzeniaDetale.DodajKolumne(k);

			k = new KolumnaStala("nagGodzDo", "G. do");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 5;
			menZdarzeniaNaglowki.DodajKolumne(k);

			k = new KolumnaWyliczana("detGodzDo", "GodzinaDo");
			k.Format = "t";
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 5;
			menZdarzeniaDetale.DodajKolumne(k);

			k = new KolumnaStala("nagMiejsce", "Miejsce");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 18;
			menZdarzeniaNaglowki.DodajKolumne(k);

			k = new KolumnaWyliczana("detMiejsce", "Miejsce");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 18;
			menZdarzeniaDetale.DodajKolumne(k);

			k = new KolumnaStala("nagTrener", "Trener");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 18;
			menZdarzeniaNaglowki.DodajKolumne(k);

			k = new KolumnaWyliczana("detTrener", "Trener");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 18;
			menZdarzeniaDetale.DodajKolumne(k);

			// A presence column is pointless when every listed event already has presence, so it
			// is added only for the unfiltered report.
			if (!tylkoZdarzenaZObecnoscia)
			{
				k = new KolumnaStala("nagObecny", "Obec.");
				k.StylKolumny.SizeType = SizeType.Percent;
				k.StylKolumny.Width = 5;
				menZdarzeniaNaglowki.DodajKolumne(k);

				k = new KolumnaWyliczana("detObecny", "Obecnosc");
				nazwaKolumnyDetObecny = k.NazwaKolumny;
				k.Wyrownanie = FieldAlignEnum.CenterTop;
				k.StylKolumny.SizeType = SizeType.Percent;
				k.StylKolumny.Width = 5;
				menZdarzeniaDetale.DodajKolumne(k);
			}

			k = new KolumnaStala("nagSzczegoly", "Szczegóły");
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 39;
			menZdarzeniaNaglowki.DodajKolumne(k);

			// Composes the details cell: for example, NazwaWartosci "Wynik", type "L" and Wartosc
			// true give "Wynik: TAK". With an empty or null name, only the value is printed,
			// without ": ".
			k = new KolumnaWyliczana("detSzczegolyWartosc", "NazwaWartosci & iif(isnull(NazwaWartosci) OR NazwaWartosci = \"\", \"\", \": \") & iif(TypDanychWartosci = \"L\", iif(Wartosc = true, \"TAK\", \"NIE\"), Wartosc)");
			nazwaKolumnyDetSzczegolyWartosc = k.NazwaKolumny;
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 39;
			menZdarzeniaDetale.DodajKolumne(k);

			// Headers get bold text and the same 25-unit side margins as the details, so the two
			// rows line up.
			foreach (KolumnaRaportu kR in menZdarzeniaNaglowki.Kolumny)
			{
				kR.MarginesLewo = 25;
				kR.MarginesPrawo = 25;
				kR.Czcionka.Bold = true;
			}
			foreach (KolumnaRaportu kR in menZdarzeniaDetale.Kolumny)
			{
				kR.MarginesLewo = 25;
				kR.MarginesPrawo = 25;
				if (kR.NazwaKolumny == nazwaKolumnyDetSzczegolyNazwa)
				{
					kR.PokazLinieGdyNiewidoczna = false;
				}
				else
				{
					kR.PokazLinieGdyNiewidoczna = true;
				}
			}

			// The description spans the full width below the detail row; KeepTogether false lets
			// it break across pages.
			k = new KolumnaWyliczana("detOpis", "\"↳ Opis: \" & Opis");
			nazwaKolumnyDetOpis = k.NazwaKolumny;
			k.MarginesLewo = 25;
			k.MarginesPrawo = 25;
			k.StylKolumny.SizeType = SizeType.Percent;
			k.StylKolumny.Width = 100;
			k.PokazLinie = false;
			k.KeepTogether = false;
			menZdarzeniaOpis.DodajKolumne(k);

			// Subscribed here because it depends on the managers created above; `StartSection` is
			// hooked once in the constructor instead.
			PodraportZdarzenia.StartReport += PodraportZdarzenia_StartReport;

			WypelnijPodmiot();
			// The main report iterates over the people table; the events are loaded per person in
			// `repOsobySzczegoly_StartSection`.
			bds = new BindingSource(ds, ds.Osoby.TableName);
			repOsobySzczegoly.DataSource.Recordset = bds;
			// Shows the report modally; the method returns only after the preview closes.
			new Kontraktor.App.Raporty.FrmPodgladWydruku() { Raport = repOsobySzczegoly }.ShowDialog();
		}

		private void PodraportZdarzenia_StartReport(object sender, EventArgs e)
		{
			// Aligns the middle line with the description column's area so the two share the same
			// horizontal extent.
			KolumnaRaportu kopis = menZdarzeniaOpis.Kolumny.FirstOrDefault(k => k.NazwaKolumny == nazwaKolumnyDetOpis);
			if (kopis != null)
			{
				var obsz = kopis.ObszarKolumny;
				PodraportZdarzeniaPoleLnSrodek.Left = obsz.Left;
				PodraportZdarzeniaPoleLnSrodek.Width = obsz.Width;
			}
			// The presence column exists only when it was added in `PokazRaportWew`; if found, it
			// is rendered as a checkbox.
			KolumnaRaportu kobec = menZdarzeniaDetale.Kolumny.FirstOrDefault(k => k.NazwaKolumny == nazwaKolumnyDetObecny);
			if (kobec != null)
			{
				kobec.CheckBox = CheckBoxEnum.CheckBox;
			}
		}

		private void PodraportZdarzenia_StartSection(object sender, ReportEventArgs e)
		{
			// A group-2 header or footer restores all detail columns and marks the next Detail row
			// as the group's first, so that row prints every cell.
			if (e.Section == SectionTypeEnum.GroupHeader2 ||
				e.Section == SectionTypeEnum.GroupFooter2)
			{
				foreach (KolumnaRaportu kR in menZdarzeniaDetale.Kolumny)
				{
					kR.Widoczna = true;
				}
				pierwszeDetaleWGrupe = true;
				return;
			}

			if (e.Section == SectionTypeEnum.Detail)
			{
				// On later rows of the same group, every column not matched by the two detail-name
				// fields is hidden. This blanks the repeated date, time, place and trainer cells
				// while the details value keeps showing.
				if (!pierwszeDetaleWGrupe)
				{
					foreach (KolumnaRaportu kR in menZdarzeniaDetale.Kolumny)
					{
						if (kR.NazwaKolumny != nazwaKolumnyDetSzczegolyNazwa &&
							kR.NazwaKolumny != nazwaKolumnyDetSzczegolyWartosc)
						{
							kR.Widoczna = false;
						}
					}
				}
				pierwszeDetaleWGrupe = false;
			}

		}

		private void WypelnijPodmiot()
		{
			CntrlInstytucje cntrlInst = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			Kontraktor.Data.Instytucje instWl = cntrlInst.DajInstytucjeWlasna();
			PolePodmiot.Text = instWl.nazwa;
		}

		private void repOsobySzczegoly_StartSection(object sender, ReportEventArgs e)
		{
			if (e.Section == SectionTypeEnum.Detail)
			{
				DSWydruk2.OsobyRow oR = (DSWydruk2.OsobyRow)((System.Data.DataRowView)menOsoby.BiezaceDaneWiersza).Row;
				// The events table is shared by all people, so it is cleared first; without this,
				// each person's subreport would also list the previous people's events.
				ds.ZdarzeniaIWartosci.Clear();
				Kontraktor.Data.Zdarzenia.DajZdarzeniaOsobyDoWydruku2(
					ds, ds.ZdarzeniaIWartosci.TableName, oR.Id, Aplikacja.WybraneZlecenie, tylkoZdarzenaZObecnoscia);
				// A new binding source per person points the subreport at the freshly filled table
				// before the subreport renders.
				BindingSource bds = new BindingSource(ds, ds.ZdarzeniaIWartosci.TableName);
				PodraportZdarzenia.DataSource.Recordset = bds;
			}
		}

		#region PomocnicyGUI
		public Field PoleTytul
		{
			get { return repOsobySzczegoly.Fields[@"lblTytul"]; }
		}

		public Field PolePodmiot
		{
			get { return repOsobySzczegoly.Fields[@"lblPodmiot"]; }
		}

		public Field PoleTylkoZObecnoscia
		{
			get { return repOsobySzczegoly.Fields[@"txtTylkoZObecnoscia"]; }
		}

		public Field PolePodraportZdarzenia
		{
			get { return repOsobySzczegoly.Fields[@"RepZdarzenia"]; }
		}

		/// <summary>
		/// Subreport held by the "RepZdarzenia" field of the main report; the fields below are
		/// looked up by name inside it.
		/// </summary>
		public C1.Win.C1Report.C1Report PodraportZdarzenia
		{
			get { return PolePodraportZdarzenia.Subreport; }
		}

		public Field PodraportZdarzeniaPoleMenNaglowki
		{
			get { return PodraportZdarzenia.Fields[@"menNaglowki"]; }
		}
		public Field PodraportZdarzeniaPoleMenDetale
		{
			get { return PodraportZdarzenia.Fields[@"menDetale"]; }
		}

		public Field PodraportZdarzeniaPoleMenOpis
		{
			get { return PodraportZdarzenia.Fields[@"menOpis"]; }
		}

		public Field PodraportZdarzeniaPoleLnSrodek
		{
			get { return PodraportZdarzenia.Fields[@"lnSrodek"]; }
		}
		#endregion
	}
}
