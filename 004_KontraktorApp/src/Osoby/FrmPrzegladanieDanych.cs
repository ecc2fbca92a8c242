/*
 * Shows one person's imported data read-only, spread over tabs. The constructor turns the selected
 * order's two institutions into a code-to-name table (podmioty). Load fetches the person's rows
 * into daneOsoby, a flat array sorted by value id, and then calls PrzepiszDane. PrzepiszDane
 * removes tabs whose data group is absent, fills controls whose Tag is a value id, and fills grid
 * columns whose Name is a value id. Each value carries a source (IdPodmiotu), a system number and
 * a row number. These drive the tooltips, which list every source's value, the red marking when
 * sources disagree, and where a value lands in a grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Kontraktor.Logika;
using Kontraktor.Logika.Narzedzia;
using Kontraktor.Data;
using Infra.Typy;
using Infra.Formy;
using Connector.Data.Ulotne;

namespace Kontraktor.App.Osoby
{
    public partial class FrmPrzegladanieDanych : Form
    {
        /// <summary>
        /// Person being shown. Its id selects the imported rows in Load and is handed to the events
        /// control.
        /// </summary>
        private Kontraktor.Data.Osoby _osoba;
        /// <summary>
        /// All values for the person, sorted by IdWartosci so binary search can find them. It is
        /// null until Load assigns it, so no lookup may run before then.
        /// </summary>
        private WartoscDanychOsoby[] daneOsoby;
        /// <summary>
        /// Maps source code "1" to the employment office name and "2" to the agency name. Tooltips
        /// and the ZRODLO_DANYCH grid column use it to turn IdPodmiotu into a readable source.
        /// </summary>
        private KodOpis[] podmioty;

        /// <summary>
        /// Builds the form and resolves the source names once, so they are ready before Load fills
        /// any control.
        /// </summary>
        public FrmPrzegladanieDanych(Kontraktor.Data.Osoby osoba)
        {
            // Must run first, because the designer fields such as the grids and the tooltip only
            // exist after this call.
            InitializeComponent();
            _osoba = osoba;

            // Both controllers take the connection string from the current settings. The order
            // comes from the application-wide selected order.
            Kontraktor.Logika.Zlecenia.CntrlZlecenia cntrlZlecenia = new Kontraktor.Logika.Zlecenia.CntrlZlecenia(Kontraktor.App.Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Kontraktor.Logika.Instytucje.CntrlInstytucje cntrlInstyruccje = new Kontraktor.Logika.Instytucje.CntrlInstytucje(Kontraktor.App.Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Kontraktor.Data.Zlecenia zlecenie = cntrlZlecenia.DajZlecenie(Aplikacja.WybraneZlecenie);
            Kontraktor.Data.Instytucje instytuccjaPUP = cntrlInstyruccje.DajInstytucje(zlecenie.idPUP);
            Kontraktor.Data.Instytucje instytuccjaAgencja = cntrlInstyruccje.DajInstytucje(zlecenie.idAgencji);

            // The codes are strings because lookups compare them with IdPodmiotu.ToString(). For
            // example, IdPodmiotu 2 gives "2", which resolves to the agency name.
            podmioty = new KodOpis[] 
            {
                new KodOpis("1", instytuccjaPUP.nazwa),
                new KodOpis("2", instytuccjaAgencja.nazwa)
            };
        }

        /// <summary>
        /// Shortcut that searches the whole daneOsoby array. It throws if called before Load has
        /// set daneOsoby.
        /// </summary>
        private WartoscDanychOsoby[] DajWartosciWgIdWartosci(string idWartosci)
        {
            return DajWartosciWgIdWartosci(idWartosci, daneOsoby);
        }

        /// <summary>
        /// Returns the contiguous run of elements whose IdWartosci equals the given id, or an empty
        /// array when there is none, never null. daneZrodlowe must be ordered so that equal ids sit
        /// next to each other, in the order the element type's own comparison uses.
        /// </summary>
        private WartoscDanychOsoby[] DajWartosciWgIdWartosci(string idWartosci, WartoscDanychOsoby[] daneZrodlowe)
        {
            WartoscDanychOsoby[] wartoscDlaIdWartosci = null;
            // The probe object has only IdWartosci set, so the search is by id alone. It may land
            // on any element of a run of equal ids, not necessarily the first.
            int ind = Array.BinarySearch<WartoscDanychOsoby>(daneZrodlowe, new WartoscDanychOsoby { IdWartosci = idWartosci });

            if (ind >= 0)
            {
                // Widens the hit to the left to reach the first equal id. For ids [A,B,B,B,C] and
                // a hit at 2, od stops at 0 and then becomes 1.
                int od = ind - 1;
                while (od >= 0 && daneZrodlowe[od].IdWartosci == idWartosci)
                {
                    od--;
                }
                od++;
                // Widens the same way to the right. In the example, @do stops at 4 and then
                // becomes 3, so indexes 1 to 3 are copied (3 elements).
                int @do = ind + 1;
                while (@do < daneZrodlowe.Length && daneZrodlowe[@do].IdWartosci == idWartosci)
                {
                    @do++;
                }
                @do--;

                // Length is the inclusive range @do - od + 1. It is always at least 1 here because
                // the hit itself matches.
                wartoscDlaIdWartosci = new WartoscDanychOsoby[@do - od + 1];
                Array.Copy(daneZrodlowe, od, wartoscDlaIdWartosci, 0, wartoscDlaIdWartosci.Length);
            }

            // A miss gives a negative index and leaves the result null. It is replaced by an empty
            // array so callers can loop without a null check.
            if (wartoscDlaIdWartosci == null)
            {
                wartoscDlaIdWartosci = new WartoscDanychOsoby[0];
            }

            return wartoscDlaIdWartosci;
        }

        // tylko dane z pierwszego lub ostatniego systemu (dane sa posortowane wg idwartosci, systemu, itp)
        private IEnumerable<WartoscDanychOsoby> DajWartosciZPierwszegoSystemu(IEnumerable<WartoscDanychOsoby> daneZrodlowe)
        {
            // Filters lazily, comparing each element only with the one before it. An element is
            // yielded when its IdPodmiotu differs from the previous one, or when its NumerSystemu
            // equals the previous one. The start value -1 makes the first element always pass. The
            // input should keep each source's values together.
            int ostatniIdPodmiotu = -1;
            int ostatniNrSystemu = 0;

            foreach (WartoscDanychOsoby wartosc in daneZrodlowe)
            {
                // With data loaded by Load, every element has IdPodmiotu 1 and NumerSystemu 1. The
                // first element therefore passes on the source test and every later one passes on
                // the system test.
                if (ostatniIdPodmiotu != wartosc.IdPodmiotu ||
                    ostatniNrSystemu == wartosc.NumerSystemu)
                {
                    yield return wartosc;
                }

                ostatniIdPodmiotu = wartosc.IdPodmiotu;
                ostatniNrSystemu = wartosc.NumerSystemu;
            }
        }

        /// <summary>
        /// Adds up the integer values. Text that does not parse adds nothing, so ["3","abc","2"]
        /// gives 5 and an empty input gives 0.
        /// </summary>
        private int DajSumeWartosci(IEnumerable<WartoscDanychOsoby> wartosci)
        {
            int suma = 0;
            int wartosc;

            foreach(WartoscDanychOsoby dana in wartosci)
            {
                wartosc = 0;
                // TryParse sets the out value to 0 on failure. The sum is still guarded by the if,
                // so only parsed numbers are added.
                if (int.TryParse(dana.Wartosc, out wartosc))
                {
                    suma += wartosc;
                }
            }

            return suma;
        }

        /// <summary>
        /// Fills the whole form from daneOsoby, so it must run after Load sets that field. The
        /// header comes first, then tab removal, then each remaining tab by its Tag.
        /// </summary>
        private void PrzepiszDane()
        {
            //----------------------
            //--- Przeuj dane z naglowka
            //----------------------
            txtPESEL.Text = _osoba.pESEL;
            // Name and PESEL come from the person record, not from imported values. Only the
            // tagged date field in the header is filled from daneOsoby.
            txtNazwiskoImie.Text = _osoba.nazwisko + ", " + _osoba.imie;
            // Fills the header's tagged control and its per-source tooltip, using only the
            // first-system filter.
            PrzepiszDaneTag2(pnlNaglowek, true);
            // Resets the date field's colour after the fill, so it never stays red even when
            // sources report different dates.
            txtStanNaDzien.BackColor = SystemColors.Control;
            //-----------------------
            //--- Zakladki
            //-----------------------
            string[] idGrupyDanych = daneOsoby.Select(d => d.GrupaDanych).Distinct().ToArray();
            // The loop below walks a copy of the tab list, made with ToArray, because removing
            // pages from the collection being enumerated would break the loop.
            string idGrupyDanychZakladki;

            // usuwa tylko te zakldki, ktore nie maja danych i ktore nie maja swoich stalych pol wpisanych w Designerze
            foreach (TabPage tabPage in tabControl1.TabPages.Cast<TabPage>().ToArray())
            {
                // The agency tab has no Tag and gets its content from the events control, so it is
                // never removed.
                if (tabPage != tabAgencjaPracy)
                {
                    idGrupyDanychZakladki = tabPage.Tag as string;
                    // A tab stays only if at least one value has a GrupaDanych equal to its Tag.
                    if (!idGrupyDanych.Contains(idGrupyDanychZakladki))
                    {
                        tabControl1.TabPages.Remove(tabPage);
                    }
                } 
            }


            string idGrupyDanychTagu;
            WartoscDanychOsoby[] wartosci;
            int sumaWartosci;

            // Each remaining tab is dispatched by its Tag. Grid tabs first read the matching
            // *_LICZBA values and use their sum as the row count. For example, counts "3" and "2"
            // give 5 data rows below the fixed rows.
            foreach (TabPage zakladka in tabControl1.TabPages)
            {
                // Every remaining tab has a string Tag, because the only untagged page, the agency
                // tab, matches no branch.
                idGrupyDanychTagu = (string)zakladka.Tag;
                if (idGrupyDanychTagu == "OSOBOWE")
                {
                    PrzepiszDaneTag2(zakladka, true);
                }
                else if (idGrupyDanychTagu == "OKRESY_ZALICZANE")
                {
                    // With no count values the grid is left as designed. The wartosci != null test
                    // always passes because the lookup never returns null.
                    wartosci = DajWartosciWgIdWartosci("OKRZALICZ_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgOkresyZalicz, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "STATUS_OSOBY_BEZROBOTNEJ")
                {
                    wartosci = DajWartosciWgIdWartosci("STATBEZ_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgStatus, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "WIZYTY_PUP")
                {
                    wartosci = DajWartosciWgIdWartosci("WIZYTYPUP_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgWizyty, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "PROPOZYCJE_PUP")
                {
                    wartosci = DajWartosciWgIdWartosci("PROPOZYCJEPUP_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgPropozycje, sumaWartosci, false);
                    }
                }
				else if (idGrupyDanychTagu == "KWALIFIKACJE")
                {
                    wartosci = DajWartosciWgIdWartosci("KWALIFIKACJE_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgKwalifikacje, sumaWartosci, false);
                    }
                }
				else if (idGrupyDanychTagu == "RODZINA")
                {
					wartosci = DajWartosciWgIdWartosci("RODZINA_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        // The family grid is the only grid filled with the first-system filter
                        // switched on. Every other grid shows values from all systems.
                        PrzepiszDaneGrid2(dgRodzina, sumaWartosci, true);
                    }
                }
                else if (idGrupyDanychTagu == "DZIALALNOSC")
                {
                    wartosci = DajWartosciWgIdWartosci("DZIALALNOSC_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgDzialalnosc, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "BEZDOMNOSC")
                {
                    // The homelessness tab has both a tagged text box above the grid and a grid,
                    // so it is filled twice: tagged fields first, then the grid.
                    PrzepiszDaneTag2(zakladka, true);

                    wartosci = DajWartosciWgIdWartosci("BEZDOMNOSC_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgBezdomnosc, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "KLUBYPRACY")
                {
                    wartosci = DajWartosciWgIdWartosci("KLUBYPRACY_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgKlubyPracy, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "OKRESYNFZ")
                {
                    wartosci = DajWartosciWgIdWartosci("OKRESYNFZ_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgOkresyNFZ, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "OSWIADCZENIA_MAJATKOWE")
                {
                    wartosci = DajWartosciWgIdWartosci("OSWIADCZENIA_MAJATKOWE_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgOswiadczeniaMajatkowe, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "WYPLACONE_ZASILKI")
                {
                    wartosci = DajWartosciWgIdWartosci("WYPLACONE_ZASILKI_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgWyplSwiadczenia, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "PORADNICTWO_ZAWODOWE")
                {
                    wartosci = DajWartosciWgIdWartosci("PORADNICTWO_ZAWODOWE_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgPoradnictwoZad, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "SKLADKI_ZDROWOTNE")
                {
                    wartosci = DajWartosciWgIdWartosci("SKLADKI_ZDROWOTNE_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgSkladkiZdrowotne, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "SZKOLENIA")
                {
                    wartosci = DajWartosciWgIdWartosci("SZKOLENIA_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgSzkolenia, sumaWartosci, false);
                    }
                }
                else if (idGrupyDanychTagu == "PRZYZNANE_ZASILKI")
                {
                    wartosci = DajWartosciWgIdWartosci("PRZYZNANE_ZASILKI_LICZBA");
                    if (wartosci != null && wartosci.Length > 0)
                    {
                        sumaWartosci = DajSumeWartosci(wartosci);
                        PrzepiszDaneGrid2(dgPrzyznaneSwiadczenia, sumaWartosci, false);
                    }
                }
            }
        }


        /// <summary>
        /// Walks a container recursively. Each control with a non-empty string Tag gets the first
        /// matching value as its Text and a tooltip with one line per value. It turns red when any
        /// two consecutive values differ. Controls without a Tag but with children, such as the
        /// address group boxes, are searched in turn. A tagged control's own children are not
        /// visited.
        /// </summary>
        private void PrzepiszDaneTag2(Control kontener, bool tylkoPierwszySystem)
        {
            string tag;
            IEnumerable<WartoscDanychOsoby> wartosci;
            // jezeli jest wiecej niż 2 wartości do porónania, potrzebne jest wyjscie z foreach
            bool znaleziondPoczatkowaWartosc = false;
            bool znalezionoRozneWartosci = false;
            string ostatniaWartosc;
            StringBuilder tekstTooltipa;
            KodOpis podmiot;

            foreach (Control ctrl in kontener.Controls)
            {
                // The Tag holds the IdWartosci to look up, such as the contact-address fields
                // inside groupBox3.
                tag = ctrl.Tag as string;

                if (!string.IsNullOrEmpty(tag))
                {
                    // When no value matches, the loop below never runs. Text then keeps its
                    // designer value and the tooltip is set to an empty string.
                    wartosci = DajWartosciWgIdWartosci(tag);
                    if (tylkoPierwszySystem)
                    {
                        // The filter is lazy, so it runs only while the foreach below walks the
                        // values.
                        wartosci = DajWartosciZPierwszegoSystemu(wartosci);
                    }

                    // These flags are reset for every tagged control, so one field's disagreement
                    // does not mark the next field.
                    znaleziondPoczatkowaWartosc = false;
                    znalezionoRozneWartosci = false;
                    ostatniaWartosc = null;
                    tekstTooltipa = new StringBuilder();

                    foreach (WartoscDanychOsoby wartosc in wartosci)
                    {
                        if (!znaleziondPoczatkowaWartosc)
                        {
                            // Only the first value is shown, with the others visible in the
                            // tooltip. The order follows the sorted data.
                            ctrl.Text = wartosc.Wartosc;
                            znaleziondPoczatkowaWartosc = true;

                        }

                        // Each value is compared only with the previous one, ignoring case under
                        // the current culture, so "Kraków" and "KRAKÓW" count as equal.
                        if (ostatniaWartosc != null)
                        {
                            if (!znalezionoRozneWartosci && !string.Equals(ostatniaWartosc, wartosc.Wartosc, StringComparison.CurrentCultureIgnoreCase))
                            {
                                znalezionoRozneWartosci = true;
                            }
                            // The line break goes before every entry except the first, so the
                            // tooltip has no trailing empty line.
                            tekstTooltipa.AppendLine();
                        }
                        ostatniaWartosc = wartosc.Wartosc;

                        podmiot = null;
                        // Resolves the source name. An unknown id such as 7 shows as "Podmiot 7".
                        if (podmioty != null)
                        {
                            string idPodmiotuStr = wartosc.IdPodmiotu.ToString();
                            podmiot = podmioty.FirstOrDefault(p => p.Kod == idPodmiotuStr);
                        }
                        if (podmiot == null)
                        {
                            tekstTooltipa.Append("Podmiot ").Append(wartosc.IdPodmiotu);
                        } else
                        {
                            tekstTooltipa.Append(podmiot.Opis);
                        }
                        tekstTooltipa.Append(": ").Append(wartosc.Wartosc);
                    }
                    // The tooltip is replaced on every fill, so a later call overwrites the text
                    // from an earlier one.
                    toolTip.SetToolTip(ctrl, tekstTooltipa.ToString());
                    // Red is only ever set here, never cleared, so the caller must reset the
                    // colour if needed, as the header does.
                    if (znalezionoRozneWartosci)
                    {
                        ctrl.BackColor = Color.Red;
                    }
                }
                else if (ctrl.Controls.Count > 0)
                {
                    // Recurses into untagged containers, passing the same filter setting down.
                    PrzepiszDaneTag2(ctrl, tylkoPierwszySystem);
                }
            }
        }

        /// <summary>
        /// Fills the grid from the whole daneOsoby array. sumaWartosci is the number of data rows
        /// to create.
        /// </summary>
        private void PrzepiszDaneGrid2(InfraFlexGrid grid, int sumaWartosci, bool tylkoPierwszySystem)
        {
            PrzepiszDaneGrid2(grid, sumaWartosci, tylkoPierwszySystem, daneOsoby);
        }

        /// <summary>
        /// Fills a grid in three steps. First it finds every distinct (source, system, row) key
        /// across the named columns and sorts them. Then it writes each value into the row given by
        /// its key's rank. Finally it fills the source columns from the key. The row count comes
        /// from the caller, not from the number of keys, and the two must agree for every key to
        /// land in an existing row.
        /// </summary>
        private void PrzepiszDaneGrid2(InfraFlexGrid grid, int liczbaWierszy, bool tylkoPierwszySystem, WartoscDanychOsoby[] dane)
        {
            // The fixed header rows stay on top, and data rows start at index Rows.Fixed. With 2
            // fixed rows and 5 data rows the count becomes 7.
            grid.Rows.Count = grid.Rows.Fixed + liczbaWierszy;

            ///////////////////////////////////////////////////////////
            // ze wszystkich kolumn pobieram wiersze danych
            ///////////////////////////////////////////////////////////
            List<int> wiersze = new List<int>();
            IEnumerable<WartoscDanychOsoby> wartosci;
            int ind;
            // Only columns with a Name take part. The name is the IdWartosci looked up in the
            // data.
            foreach (C1.Win.C1FlexGrid.Column kolumna in grid.Cols)
            {
                if (!string.IsNullOrEmpty(kolumna.Name))
                {
                    wartosci = DajWartosciWgIdWartosci(kolumna.Name, dane);
                    if (tylkoPierwszySystem)
                    {
                        wartosci = DajWartosciZPierwszegoSystemu(wartosci);
                    }
                        
                    foreach (WartoscDanychOsoby dana in wartosci)
                    {
                        // Packs the source, system and row into one sortable int. Source 1, system
                        // 1, row 4 gives 101004. Later steps recover the source with key / 100000,
                        // so the system must stay below 100 and the row below 1000 for keys to
                        // stay distinct.
                        ind = dana.IdPodmiotu * 100000 + dana.NumerSystemu * 1000 + dana.NumerWiersza;
                        if (!wiersze.Contains(ind))
                        {
                            wiersze.Add(ind);
                        }
                    }
                }
            }
            // Sorting orders the grid rows by source, then system, then row number.
            wiersze.Sort();
            

            // przepisuj dane do grida
            int indWiersz;
            // The source columns are skipped here because they are filled from the keys below, not
            // from values.
            foreach (C1.Win.C1FlexGrid.Column kolumna in grid.Cols)
            {
                if (!string.IsNullOrEmpty(kolumna.Name) &&
                    kolumna.Name != "ZRODLO_DANYCH" &&
                    kolumna.Name != "ZRODLO_DANYCH_ID")
                {
                    wartosci = DajWartosciWgIdWartosci(kolumna.Name, dane);
                    if (tylkoPierwszySystem)
                    {
                        wartosci = DajWartosciZPierwszegoSystemu(wartosci);
                    }

                    foreach (WartoscDanychOsoby dana in wartosci)
                    {
                        ind = dana.IdPodmiotu * 100000 + dana.NumerSystemu * 1000 + dana.NumerWiersza;
                        // The key's index in the sorted list is the data row offset. With keys
                        // [101001,101004], a value with key 101004 goes to row Fixed + 1.
                        indWiersz = wiersze.BinarySearch(ind);
                        grid[grid.Rows.Fixed + indWiersz, kolumna.Index] = dana.Wartosc;
                    }
                }
            }


            // z wierszy wyciągam informację o zródle danych
            int kolumnaZrodloDanych = grid.Cols.IndexOf("ZRODLO_DANYCH"); // jezeli nie wyszuka kolumny, zwraca -1
            if (kolumnaZrodloDanych >= 0)
            {
                for (int i = 0; i < wiersze.Count; i++)
                {
                    int wiersz = wiersze[i];
                    // Integer division drops the system and row parts. For example, 101004 /
                    // 100000 gives source 1.
                    int Podmiot = wiersz / 100000;

                    string opisZrodla = Podmiot.ToString();

                    if (podmioty != null)
                    {
                        string idPodmiotuStr = Podmiot.ToString();
                        KodOpis dodatkowyKod = podmioty.FirstOrDefault(p => p.Kod == idPodmiotuStr);
                        if (dodatkowyKod != null)
                        {
                            opisZrodla = dodatkowyKod.Opis;
                        }
                    }

                    grid[grid.Rows.Fixed + i, kolumnaZrodloDanych] = opisZrodla;
                }
            }

            // zródlo danych jako liczba
            int kolumnaZrodloDanychId = grid.Cols.IndexOf("ZRODLO_DANYCH_ID"); // jezeli nie wyszuka kolumny, zwraca -1
            // Writes the source as a formatted number so that DajIdPodmiotuZrodlo can read it back
            // from the selected row.
            if (kolumnaZrodloDanychId >= 0)
            {
                for (int i = 0; i < wiersze.Count; i++)
                {
                    int wiersz = wiersze[i];
                    int Podmiot = wiersz / 100000;
                    // The row offset i matches the order used for the value cells, so each source
                    // cell sits on the same row as its data.
                    grid[grid.Rows.Fixed + i, kolumnaZrodloDanychId] = ImportFormaty.LiczbaToString(Podmiot);
                }
            }
        }

        /// <summary>
        /// Reads the source id from the ZRODLO_DANYCH_ID cell of the grid's current row. Returns
        /// null when the current row is a header row or the grid has no data row selected.
        /// </summary>
        private int? DajIdPodmiotuZrodlo(InfraFlexGrid grid)
        {
            int? idPodmiotu = null;
            // Rows below Rows.Fixed are headers, so only data rows are read.
            if (grid.Row >= grid.Rows.Fixed)
            {
                idPodmiotu = ImportFormaty.StringLiczbaToLiczba((string)grid[grid.Row, "ZRODLO_DANYCH_ID"]);
            }
            return idPodmiotu;
        }

        /// <summary>
        /// Converts a connector person record into values, tagged with system number 0.
        /// </summary>
        private WartoscDanychOsoby[] DajDaneJakoListaWartosci(OsobaConnector2 osoba)
        {
            int numerSystemu = 0;
            return WartoscDanychOsoby.OsobaJakoListaWartosci(osoba, numerSystemu);
        }

        /// <summary>
        /// Turns the imported data set into the value array PrzepiszDane searches. Every row is
        /// attributed to source 1 and system 1, and carries a fixed system label.
        /// </summary>
        private WartoscDanychOsoby[] DajDaneJakoListaWartosci(Kontraktor.Logika.ImportSyriusz.DSDaneOsobySyriusz dsSyriusz)
        {
            List<WartoscDanychOsoby> wartosci = new List<WartoscDanychOsoby>();

            foreach(var dana in dsSyriusz.DaneOsobySyriusz)
            {
                // IdPodmiotu 1 matches code "1" in podmioty, so tooltips and the source column
                // show the employment office name for all these values.
                wartosci.Add(new WartoscDanychOsoby
                {
                    GrupaDanych = dana.Grupa,
                    IdWartosci = dana.IdWartosci,
                    NumerWiersza = dana.NumerWiersza,
                    IdSystemu = "Syriusz",
                    NumerSystemu = 1, // zawsze wartosc 1
                    IdPodmiotu = 1,
                    Wartosc = dana.Wartosc
                });
            }

            // The order by IdWartosci is what makes the binary search and run expansion work. The
            // order by NumerWiersza keeps each id's values in row order, so a text field shows the
            // lowest-numbered row first.
            return wartosci.OrderBy(w=>w.IdWartosci).ThenBy(w=>w.NumerWiersza).ToArray();
        }

        /// <summary>
        /// Loads and shows the data after the form's controls exist. It picks the data scope,
        /// builds daneOsoby, fills the form, and then hands the person to the events control.
        /// </summary>
        private void FrmPrzegladanieDanych_Load(object sender, EventArgs e)
        {
            Kontraktor.Logika.CntrlImportSyriusz cntrlImportSyriusz = new CntrlImportSyriusz(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Kontraktor.Logika.ImportSyriusz.DSDaneOsobySyriusz dsSyriusz = new Kontraktor.Logika.ImportSyriusz.DSDaneOsobySyriusz();
            Kontraktor.Logika.Instytucje.CntrlInstytucje cntrlInstytucje = new Kontraktor.Logika.Instytucje.CntrlInstytucje(Konfiguracja.MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            Kontraktor.Data.Instytucje instytucja = cntrlInstytucje.DajInstytucjeWlasna();
            // Compares the own institution's kind with the first element of the code for the
            // employment-office kind.
            if (instytucja.rodzaj == Kontraktor.Data.Ulotne.RodzajInstytucjiRozszerzenia.DajKod(Kontraktor.Data.Ulotne.RodzajInstytucjiEnum.URZĄD_PRACY)[0])
            {
                // jezeli firma wlasna, szukam osoby we wszystkich istniejących kontraktach
                cntrlImportSyriusz.DajDaneOsoby(_osoba.id, dsSyriusz);
            } else
            {
                // jezeli instytucja szukam osoby w kontrakcie
                cntrlImportSyriusz.DajDaneOsobyZKontraktu(Aplikacja.WybraneZlecenie, _osoba.id, dsSyriusz);
            }

            // Must come before PrzepiszDane, which reads daneOsoby in every lookup.
            daneOsoby = DajDaneJakoListaWartosci(dsSyriusz);
            PrzepiszDane();
            // Gives the events control on the agency tab the person id. That tab is kept whatever
            // data groups exist.
            ucZdarzeniaOsoby1.Osoba = _osoba.id;
        }
    }
}
