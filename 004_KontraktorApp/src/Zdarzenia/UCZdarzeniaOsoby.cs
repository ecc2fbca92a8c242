/*
 * Shows the events recorded for one person and reloads them every time Osoba is set. Setting Osoba
 * first hides the editing controls when the own institution is a labour office, then GetData fills
 * ds.Zdarzenia through cntrl. The work flag keeps bdsZdarzenia_CurrentChanged from refreshing
 * details until loading has finished, and a detail refresh fills ds.Wartosci and dsDokumenty for
 * the current row. Each button handler opens a modal form for the current row and then calls
 * GetData to reload. Several handlers turn the row's NumKol text into a zero-based index, so "3"
 * becomes 2, and text that fails to parse leaves 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infra.Formy;
using Infra.Standardy;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Zdarzenia;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Data;
using Kontraktor.Logika.Dokumenty;

namespace Kontraktor.App.Zdarzenia
{
	public partial class UCZdarzeniaOsoby : UserControl
	{
		/// <summary>
		/// Controller used to load and delete events. It stays null if building it in the
		/// constructor threw.
		/// </summary>
		CntrlZdarzenia cntrl;
		/// <summary>
		/// While false, CurrentChanged events raised by clearing and filling ds are ignored, so
		/// details are fetched once after the load and not once per row.
		/// </summary>
		bool work = false;
		/// <summary>
		/// Note manager over dgZdarzenia that is replaced on every load.
		/// </summary>
		CellNoteManager cmgr;

		/// <summary>
		/// Every assignment reloads, even one that repeats the current value.
		/// </summary>
		[DefaultValue("")]
		public string Osoba
		{
			get { return _osoba; }
			set
			{
				_osoba = value;
				UkryjPrzyciski();
				GetData();
			}

		}
		string _osoba = "";


		public UCZdarzeniaOsoby()
		{
			InitializeComponent();
			try
			{
				// Errors while reading the connection settings are swallowed here.
				cntrl = new CntrlZdarzenia(Kontraktor.App.Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			}
			catch { }
		}

		/// <summary>
		/// Queries the own institution each time Osoba is set. Controls are only ever hidden here,
		/// so once hidden they stay hidden for this control's lifetime.
		/// </summary>
		void UkryjPrzyciski()
		{
			CntrlInstytucje cntrlIn = new CntrlInstytucje(Kontraktor.App.Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
			Instytucje ins = cntrlIn.DajInstytucjeWlasna();
			// The institution type is compared with the first element of the labour office code. Controls are
			// only hidden here, never shown again.
			if (ins.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
			{
				btnGrupa.Visible = false;
				btnObecnosc.Visible = false;
				infraForm4Buttons1.Visible = false;
				// The grid column is looked up by the dataset column's name, so the two must stay
				// in step.
				dgZdarzenia.Cols[ds.Zdarzenia.DataCzasZmianyColumn.ColumnName].Visible = false;
			}
		}
		void GetData()
		{
			// Clearing the tables below moves the binding position; with work false those moves do
			// not trigger detail queries.
			work = false;
			try
			{
				ds.Wartosci.Clear();
				ds.Zdarzenia.Clear();
				// Events are filtered by the person, the selected contract and the demo flag, and
				// are loaded into the table named by ds.Zdarzenia.TableName.
				cntrl.DajZdarzeniaOsoby(ds, Osoba, Aplikacja.WybraneZlecenie, ds.Zdarzenia.TableName, Konfiguracja.Konfiguracja.TrybDemo);
			}
			catch (Exception ee)
			{
				OknaDialogowe.ErrorSzablon("Wystąpił błąd", "Błąd", ee);
			}
			work = true;
			// Called by hand because the CurrentChanged events raised during the load were
			// skipped, so this fetches details for the row that is current after the load.
			bdsZdarzenia_CurrentChanged(null, null);

			// The previous manager is disabled before a new one is attached, so two managers never
			// act on the same grid.
			if (cmgr != null)
				cmgr.Enabled = false;
			cmgr = new CellNoteManager(dgZdarzenia, "Opis", "OpisInd");
			OdswiezLiczbeDokumentow();
		}

		void OdswiezLiczbeDokumentow()
		{
		}

		void OdswiezSzczegolyZdarzenia()
		{
			// Both detail sources are cleared first. With no current row the cast below throws,
			// the catch swallows it, and the panes stay empty.
			ds.Wartosci.Clear();
			dsDokumenty.Clear();
			// pobieranie wartosci
			try
			{
				DSPodgladZdarzen.ZdarzeniaRow cur = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)bdsZdarzenia.Current).Row;
				int NumKol = 0;
				try
				{
					NumKol = int.Parse(cur.NumKol);
					NumKol--;
				}
				catch { }
				cntrl.DajSzczegolyZdarzeniaOsoby(ds, Osoba, cur.id, NumKol, ds.Wartosci.TableName);

				// Attachments are fetched for the same id, person and column index that were used
				// for the values.
				Kontraktor.Data.Zdarzenia zd = Kontraktor.Data.Zdarzenia.DajObiekt(cur.id, Osoba, NumKol);
				CntrlDokumenty cntrlDok = new CntrlDokumenty(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
				cntrlDok.DajDokumentyZdarzenia(zd, dsDokumenty, Konfiguracja.Konfiguracja.TrybDemo);
			}
			catch { }
		}
		private void bdsZdarzenia_CurrentChanged(object sender, EventArgs e)
		{
			if (!work)
				return;
			OdswiezSzczegolyZdarzenia();
		}

		/// <summary>
		/// Formats only data cells of the Wartosc column, based on the row's TypDanych. For "L",
		/// the text "True" shows as TAK and "False" as NIE, and any other text is left as is. For
		/// "D", the value is parsed and shown as a short date, or blank if parsing fails. Other
		/// types are left unchanged.
		/// </summary>
		private void dgWartosci_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
		{
			try
			{
				if (dgWartosci.Cols[e.Col].Name == "Wartosc")
				{
					if (e.Row >= dgWartosci.Rows.Fixed)
					{
						string val;
						string typDanych = dgWartosci[e.Row, "TypDanych"].ToString();
						switch (typDanych)
						{
							case "L":
								val = dgWartosci[e.Row, "Wartosc"].ToString();
								if (val == bool.TrueString)
									e.Text = "TAK";
								if (val == bool.FalseString)
									e.Text = "NIE";
								break;
							case "D":
							try
							{
								e.Text = DateTime.Parse(dgWartosci[e.Row, "Wartosc"].ToString()).ToShortDateString();
							}
							catch
							{
								e.Text = "";
							}
								break;
							default:
								break;
						}
					}
				}
			}
			catch { }
		}

		private void infraForm4Buttons1_DopiszClick(object sender, EventArgs e)
		{
			// The list reloads after the dialog closes, whatever its result.
			FrmRejestracjaZdarzen frm = new FrmRejestracjaZdarzen(this.Osoba);
			frm.ShowDialog(this);
			GetData();
		}

		private void infraForm4Buttons1_OkClick(object sender, EventArgs e)
		{

		}

		private void infraForm4Buttons1_UsunClick(object sender, EventArgs e)
		{
			try
			{
				DSPodgladZdarzen.ZdarzeniaRow cur = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)bdsZdarzenia.Current).Row;
				int NumKol = 0;
				try
				{
					NumKol = int.Parse(cur.NumKol);
					NumKol--;
				}
				catch { }

				// The general confirmation comes before the series and group questions, so
				// declining it skips them.
				if (OknaDialogowe.Usunac(this.FindForm()) == DialogResult.No)
					return;


				// dodatkowe podpytania
				bool czyusunacgrupe = false;
				// For a series event, answering No here cancels the whole deletion.
				if (cur.Seryjne)
				{
					if (DialogResult.No == OknaDialogowe.QuestionSzablon("To jest zdarzenie wielokrotne. Usunięcie spowoduje usunięcie całej serii. Kontynuować?", "Zdarzenie wielokrotne"))
						return;
				}
				// For a group event, answering No still deletes, but only for this person, because
				// false is passed.
				if (!cur.IsIdGrupyNull() && cur.IdGrupy != "")
				{
					czyusunacgrupe = DialogResult.Yes == OknaDialogowe.QuestionSzablon("To jest zdarzenie grupowe. Usunąć zdarzenie całej grupie?", "Zdarzenie grupowe");
				}

				try
				{
					cntrl.Usun(Osoba, cur.id, czyusunacgrupe, Aplikacja.WybraneZlecenie, Konfiguracja.Konfiguracja.TrybDemo);
					GetData();
				}
				catch (Exception exc)
				{
					OknaDialogowe.UsuniecieNiePowiodloSie(this.FindForm(), exc);
				}
			}
			catch { }
		}

		private void infraForm4Buttons1_ZmienClick(object sender, EventArgs e)
		{
			try
			{
				DSPodgladZdarzen.ZdarzeniaRow cur = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)bdsZdarzenia.Current).Row;
				int NumKol = 0;
				try
				{
					NumKol = int.Parse(cur.NumKol);
					NumKol--;
				}
				catch { }
				// dodatkowe podpytania
				bool czyedytowacgrupe = false;
				// Answering Yes opens the edit form for the whole series. Non-series events are
				// always edited alone.
				if (cur.Seryjne)
					czyedytowacgrupe = DialogResult.Yes == OknaDialogowe.QuestionSzablon("To jest zdarzenie wielokrotne. Edytować całą serię?", "Zdarzenie wielokrotne");

				try
				{
					FrmRejestracjaZdarzen frm = new FrmRejestracjaZdarzen(Osoba);
					frm.Modyfikacja(Kontraktor.Data.Zdarzenia.DajObiekt(cur.id, Osoba, NumKol), czyedytowacgrupe);
					frm.ShowDialog(this);
					GetData();
				}
				catch (Exception exc)
				{
					OknaDialogowe.UsuniecieNiePowiodloSie(this.FindForm(), exc);
				}
			}
			catch { }

		}

		private void btnGrupa_Click(object sender, EventArgs e)
		{
			Grupy.FrmGrupy f = new Grupy.FrmGrupy();
			f.ShowDialog(this.FindForm());
			GetData();
		}

		private void btnObecnosc_Click(object sender, EventArgs e)
		{
			try
			{
				DSPodgladZdarzen.ZdarzeniaRow cur = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)bdsZdarzenia.Current).Row;
				int NumKol = 0;
				try
				{
					NumKol = int.Parse(cur.NumKol);
					NumKol--;
				}
				catch { }
				Kontraktor.Data.Zdarzenia zd = Kontraktor.Data.Zdarzenia.DajObiekt(cur.id, Osoba, NumKol);
				// The attendance form opens only when the event object is found. Otherwise nothing
				// happens and no reload takes place.
				if (zd != null)
				{
					FrmObecnosc frm = new FrmObecnosc(zd);
					frm.ShowDialog(this.FindForm());
					GetData();
				}


			}
			catch { }

		}

		/// <summary>
		/// Shows the hand cursor only over a data cell in the OpisInd column whose row has a
		/// non-blank Opis, and only while the expander panel is collapsed.
		/// </summary>
		private void dgZdarzenia_MouseMove(object sender, MouseEventArgs e)
		{
			bool ok = false;
			C1.Win.C1FlexGrid.HitTestInfo ht = dgZdarzenia.HitTest();
			if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell)
			{
				if (ht.Row >= dgZdarzenia.Rows.Fixed && dgZdarzenia.Col >= dgZdarzenia.Cols.Fixed
					&& ht.Column == dgZdarzenia.Cols["OpisInd"].Index)
				{
					var wybrany = dgZdarzenia.Rows[ht.Row].DataSource;
					if (wybrany != null)
					{
						DSPodgladZdarzen.ZdarzeniaRow zd = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)wybrany).Row;
						if (!string.IsNullOrWhiteSpace(zd.Opis))
						{
							ok = true;
						}
					}
				}
			}
			if (ok && !infraExpanderPanel1.Rozwiniety)
				dgZdarzenia.Cursor = Cursors.Hand;
			else
				dgZdarzenia.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Clicking such a cell expands the description panel. This handler never collapses it.
		/// </summary>
		private void dgZdarzenia_Click(object sender, EventArgs e)
		{
			C1.Win.C1FlexGrid.HitTestInfo ht = dgZdarzenia.HitTest();
			if (ht.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.Cell)
			{
				if (ht.Row >= dgZdarzenia.Rows.Fixed && dgZdarzenia.Col >= dgZdarzenia.Cols.Fixed
					&& ht.Column == dgZdarzenia.Cols["OpisInd"].Index)
				{
					var wybrany = dgZdarzenia.Rows[ht.Row].DataSource;
					if (wybrany != null)
					{
						DSPodgladZdarzen.ZdarzeniaRow zd = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)wybrany).Row;
						if (!string.IsNullOrWhiteSpace(zd.Opis))
						{
							infraExpanderPanel1.Rozwiniety = true;
						}
					}
				}
			}
		}

		private DropDownClickEventArgs btnZalaczniki_CommandClick(object sender, DropDownClickEventArgs args)
		{
			// Akcja is the index into btnZalaczniki.Commands, so 0 is the first entry.
			if (args.Akcja == 0) // dokumenty wybranego zdarzenia
			{
				if (bdsZdarzenia.Current != null)
				{
					try
					{
						DSPodgladZdarzen.ZdarzeniaRow zdarzenieRow = (DSPodgladZdarzen.ZdarzeniaRow)((DataRowView)bdsZdarzenia.Current).Row;
						int num;
						// An empty NumKol maps to index 0. Text that is not a number throws and
						// ends in the error dialog.
						if (zdarzenieRow.NumKol != string.Empty)
						{
							num = int.Parse(zdarzenieRow.NumKol);
							num--;
						}
						else
							num = 0;
						Kontraktor.Data.Zdarzenia zd = Kontraktor.Data.Zdarzenia.DajObiekt(zdarzenieRow.id, Osoba, num);
						using (Dokumenty.FrmDokumentyZdarzenia f = new Dokumenty.FrmDokumentyZdarzenia(zd))
						{
							f.ShowDialog();
							OdswiezSzczegolyZdarzenia();
							// The stored attachment count is copied from the documents just
							// reloaded into bdsDokumenty.
							zdarzenieRow.IloscDokumentow = bdsDokumenty.Count;
						}
					}
					catch (Exception ee)
					{
						OknaDialogowe.ErrorSzablon("Wystąpił błąd", "Błąd", ee);
					}
				}
			}
			else  // wszystkie dokumenty osoby
			{
				try
				{
					using (Dokumenty.FrmDokumentyOsoby f = new Dokumenty.FrmDokumentyOsoby(Osoba))
					{
						f.ShowDialog();
						// Reloading the whole list brings in attachment changes that affect any of
						// the person's events.
						GetData();
						OdswiezSzczegolyZdarzenia();
					}
				}
				catch (Exception ee)
				{
					OknaDialogowe.ErrorSzablon("Wystąpił błąd", "Błąd", ee);
				}
			}

			// Callers always get null back.
			return null;
		}

		private void btnDokumenty_Click(object sender, EventArgs e)
		{
			try
			{
				using (Dokumenty.FrmDokumentyOsoby f = new Dokumenty.FrmDokumentyOsoby(Osoba))
				{
					f.ShowDialog();
					OdswiezLiczbeDokumentow();
				}
			}
			catch (Exception ee)
			{
				OknaDialogowe.ErrorSzablon("Wystąpił błąd", "Błąd", ee);
			}

		}
		
	}
}
