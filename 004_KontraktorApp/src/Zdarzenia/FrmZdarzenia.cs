/*
 * Shows the events loaded for the selected order (Aplikacja.WybraneZlecenie) in a grid, with a
 * side grid listing the values of the current event, and returns the chosen event from a modal
 * call. The constructor loads data through CntrlZdarzenia. Each change of the current row reloads
 * the value grid. OK builds the returned object from the current row, and Anuluj returns null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infra.Standardy;
using Kontraktor.Logika.Zdarzenia;

namespace Kontraktor.App.Zdarzenia {
	/// <summary>
	/// Formatka slużąca do wybierania zdarzenia
	/// </summary>
	public partial class FrmZdarzenia : Form {
		private CntrlZdarzenia cntrl;
		/// <summary>
		/// Kept false while GetData refills the tables, so the CurrentChanged events that the
		/// refill raises are ignored.
		/// </summary>
		private bool work = false;
		/// <summary>
		/// Zwracane zdarzenie
		/// </summary>
		private Data.Zdarzenia ret;
		private Infra.Formy.CellNoteManager cmgr;

		public FrmZdarzenia() {
			InitializeComponent();
			try {
				// A failed connection or load is swallowed, so the form still opens, only with
				// empty grids.
				cntrl = new CntrlZdarzenia(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
				GetData();
			} catch {
			} // nie musi sie udac
		}

		/// <summary>
		/// Główna funkcja modalna
		/// </summary>
		public Data.Zdarzenia Wybierz(Form f) {
			// ret stays null unless OK succeeded.
			ShowDialog(f);
			return ret;
		}

		private void GetData() {
			work = false;
			try {
				ds.Wartosci.Clear();
				ds.Zdarzenia.Clear();
				cntrl.DajZdarzenia(ds, Aplikacja.WybraneZlecenie, ds.ZdarzeniaWszystkie.TableName, Kontraktor.App.Konfiguracja.Konfiguracja.TrybDemo);
			} catch {
			}
			work = true;
			// Called by hand because CurrentChanged was muted during the fill, so the values of
			// the first row get loaded.
			bdsZdarzenia_CurrentChanged(null, null);
			// Disables the previous manager so that only one acts on dgZdarzenia.
			if (cmgr != null) cmgr.Enabled = false;
			cmgr = new Infra.Formy.CellNoteManager(dgZdarzenia, "Opis", "OpisInd");
		}

		private void bdsZdarzenia_CurrentChanged(object sender, EventArgs e) {
			if (!work) return;
			try {
				DSPodgladZdarzen.ZdarzeniaWszystkieRow dr = (DSPodgladZdarzen.ZdarzeniaWszystkieRow)((DataRowView)bdsZdarzenia.Current).Row;
				ds.Wartosci.Clear();
                int numKol = 0;
                // NumKol is text that is made zero-based, so "3" gives 2; text that does not parse
                // leaves 0.
                try { numKol = int.Parse(dr.NumKol); numKol--; }
                catch { }

                cntrl.DajSzczegolyZdarzeniaOsoby(ds, dr.IdOsoby, dr.id, numKol, ds.Wartosci.TableName);
			} catch {
			}
		}

		private void dgWartosci_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e) {
			try {
				if (dgWartosci.Cols[e.Col].Name == "Wartosc" && e.Row >= dgWartosci.Rows.Fixed) {
					// "L" values are shown as TAK/NIE, and "D" values as short dates, or blank if
					// they do not parse.
					switch (dgWartosci[e.Row, "TypDanych"].ToString()) {
						case "L":
							{
								if (dgWartosci[e.Row, "Wartosc"].ToString() == bool.TrueString) e.Text = "TAK";
								if (dgWartosci[e.Row, "Wartosc"].ToString() == bool.FalseString) e.Text = "NIE";
							}
							break;
						case "D":
							{
								try {
									e.Text = DateTime.Parse(dgWartosci[e.Row, "Wartosc"].ToString()).ToShortDateString();
								} catch {
									e.Text = "";
								}
							}
							break;
					}
				}
			} catch {
			}
		}


		private void btnOK_Click(object sender, EventArgs e) {
			// Current is null when the grid has no rows.
			if (bdsZdarzenia.Current == null) {
				OknaDialogowe.AsteriskSzablon("Nie zaznaczono pozycji");
				return;
			}
			DSPodgladZdarzen.ZdarzeniaWszystkieRow dr = (DSPodgladZdarzen.ZdarzeniaWszystkieRow)((DataRowView)bdsZdarzenia.Current).Row;
            int numKol = 0;
            try { numKol = int.Parse(dr.NumKol); numKol--; }
            catch { }

            try {
                // If this throws, the form stays open and shows the same message.
                ret = Kontraktor.Data.Zdarzenia.DajObiekt(dr.id, dr.IdOsoby, numKol);
				Close();
			} catch {
				OknaDialogowe.AsteriskSzablon("Nie zaznaczono pozycji");
			}
		}

		private void btnAnuluj_Click(object sender, EventArgs e) {
			ret = null;
			Close();
		}

		private void FrmZdarzenia_Load(object sender, EventArgs e) {
		}

	}
}
