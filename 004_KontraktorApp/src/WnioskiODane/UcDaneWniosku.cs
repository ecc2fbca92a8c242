/*
 * Shows a data request read from an XML document in read-only text boxes, along with a grid of
 * people. UstawWniosek stores the document and fills the controls, and the Load handler fills them
 * again. The document's kind picks one of two deserialization classes, "1-0" or "1-1". The grid is
 * filled with people from the selected order, then trimmed to those named on the request, and each
 * requested identifier with no match in the order is added as a placeholder row under a warning
 * panel.
 */
namespace Kontraktor.App.WnioskiODane {
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    using Kontraktor.Logika.Wymiana;
    using Kontraktor.App.Konfiguracja;
    using Kontraktor.Logika.Osoby;

    using Infra.Formy;
    using C1.Win.C1FlexGrid;

    public partial class UcDaneWniosku : UserControl {
        public UcDaneWniosku() {
            this.InitializeComponent();
        }
        #region Właściwości

        /// <summary>
        /// Holds the document last passed to UstawWniosek; it stays null until then, and while it
        /// is null the controls are left untouched.
        /// </summary>
        public XmlDocument DaneWprowadzoneWniosek { get; private set; }
        #endregion

        #region Metody publiczne
        /// <summary>
        /// The document is stored before PrzepiszDaneDoKontrolek runs, because that method reads
        /// only the property.
        /// </summary>
        public void UstawWniosek(XmlDocument wniosek) {
            this.DaneWprowadzoneWniosek = wniosek;

            //przepisz dane do kontrolek
            this.PrzepiszDaneDoKontrolek();
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Does nothing when no document is set. A document kind other than the two matched strings
        /// also leaves the controls and grid unchanged.
        /// </summary>
        private void PrzepiszDaneDoKontrolek() {

            if (this.DaneWprowadzoneWniosek != null) {
                string wersjaWniosku = CntrlWymiana.DajRodzajDokumentu(this.DaneWprowadzoneWniosek);
                if (wersjaWniosku == "WniosekODaneZAgencji_1-0") {
                    var wniosek = CntrlWymiana.DajObiektZDokumentuXML<Kontraktor.Data.Wymiana.WniosekODaneZAgencji_1_0.WniosekODane>(this.DaneWprowadzoneWniosek);

                    // Joins the requesting body and person into one line, e.g. "Body; Jan
                    // Kowalski".
                    this.txtInstytucjaOsobaWnioskujaca.Text = wniosek.PodmiotWnioskujacy.Nazwa + "; " + wniosek.OsobaWnioskujaca.Imie + " " + wniosek.OsobaWnioskujaca.Nazwisko;
                    this.txtInstytucjaAdresat.Text = wniosek.PodmiotAdresatWniosku.Nazwa;
                    this.txtNazwaZbioruDanych.Text = wniosek.NazwaZbioruDanych;
                    this.txtZakresDanych.Text = wniosek.ZakresZadanychInformacji;
                    this.txtPodstawaPrawna.Text = wniosek.PodstawaPrawna;
                    this.txtPrzeznaczenieDanych.Text = wniosek.PrzeznaczenieDanych;

                    //powiąż osoby na uttawionym zleceniu z pozycjami na wniosku
                    CntrlOsoby cntrlOsoby = new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

                    // Fills ds with the people of Aplikacja.WybraneZlecenie, using the connection
                    // string from the current settings; the grid shows this data through bds.
                    cntrlOsoby.DajOsobyZeZlecenia(Aplikacja.WybraneZlecenie, this.ds);

                    //zaznacz osoby z wniosku
                    foreach (DSOsoby.OsobyRow o in this.ds.Osoby.ToArray()) {
                        // The loop walks a ToArray snapshot because rows are removed from the
                        // table inside it. A row whose Id appears on the request is ticked, and
                        // any other row is dropped.
                        if (wniosek.Osoby.Contains(o.Id)) {
                            o.CustWybor = true;
                        } else {
                            this.ds.Osoby.RemoveOsobyRow(o);
                        }
                    }

                    //dodaj brakujące osoby
                    string[] brakujaceOsoby = wniosek.Osoby.Except(this.ds.Osoby.Select(o => o.Id)).ToArray();
                    // Except yields the distinct request identifiers with no remaining row.
                    // Example: request {A, B, C} against order {A, D} keeps A ticked, drops D, and
                    // yields B and C here.
                    if (brakujaceOsoby.Length > 0) {
                        this.pnlBrakujaceOsoby.Visible = true;

                        // The tick column is shown but locked, so the user can see which rows came
                        // from the order and cannot change that.
                        Column c = this.dgOsoby.Cols[this.ds.Osoby.CustWyborColumn.ColumnName];
                        c.AllowEditing = false;
                        c.Visible = true;

                        foreach (string brakujacaOsoba in brakujaceOsoby) {
                            DSOsoby.OsobyRow osobyRow = this.ds.Osoby.NewOsobyRow();
                            // Each placeholder carries the missing identifier in PESEL and the
                            // marker text in Id and Imie. Its tick stays false, which sets it
                            // apart from the matched rows.
                            osobyRow.Id = "BRAK DANYCH";
                            osobyRow.Imie = "BRAK DANYCH";
                            osobyRow.PESEL = brakujacaOsoba;
                            osobyRow.IdWSystemieDz = "";
                            osobyRow.IdInstytucji = "";
                            osobyRow.CustWybor = false;
                            this.ds.Osoby.AddOsobyRow(osobyRow);
                        }
                    }
                } else if(wersjaWniosku == "WniosekODaneZAgencji_1-1"){
                    // Same steps as the 1-0 branch, but this schema's people are objects, so their
                    // IdentyfikatorOsobyWSystemie values are compared with the row Ids.
                    var wniosek = CntrlWymiana.DajObiektZDokumentuXML<Kontraktor.Data.Wymiana.WniosekODaneZAgencji_1_1.WniosekODane>(this.DaneWprowadzoneWniosek);

                    this.txtInstytucjaOsobaWnioskujaca.Text = wniosek.PodmiotWnioskujacy.Nazwa + "; " + wniosek.OsobaWnioskujaca.Imie + " " + wniosek.OsobaWnioskujaca.Nazwisko;
                    this.txtInstytucjaAdresat.Text = wniosek.PodmiotAdresatWniosku.Nazwa;
                    this.txtNazwaZbioruDanych.Text = wniosek.NazwaZbioruDanych;
                    this.txtZakresDanych.Text = wniosek.ZakresZadanychInformacji;
                    this.txtPodstawaPrawna.Text = wniosek.PodstawaPrawna;
                    this.txtPrzeznaczenieDanych.Text = wniosek.PrzeznaczenieDanych;

                    //powiąż osoby na uttawionym zleceniu z pozycjami na wniosku
                    CntrlOsoby cntrlOsoby = new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

                    cntrlOsoby.DajOsobyZeZlecenia(Aplikacja.WybraneZlecenie, this.ds);

                    //zaznacz osoby z wniosku
                    foreach (DSOsoby.OsobyRow o in this.ds.Osoby.ToArray()) {
                        if (wniosek.Osoby.Select(o1 => o1.IdentyfikatorOsobyWSystemie).Contains(o.Id)) {
                            o.CustWybor = true;
                        } else {
                            this.ds.Osoby.RemoveOsobyRow(o);
                        }
                    }

                    //dodaj brakujące osoby
                    string[] brakujaceOsoby = wniosek.Osoby.Select(o => o.IdentyfikatorOsobyWSystemie)
                                                            .Except(this.ds.Osoby.Select(o => o.Id)).ToArray();
                    if (brakujaceOsoby.Length > 0) {
                        this.pnlBrakujaceOsoby.Visible = true;

                        Column c = this.dgOsoby.Cols[this.ds.Osoby.CustWyborColumn.ColumnName];
                        c.AllowEditing = false;
                        c.Visible = true;

                        foreach (string brakujacaOsoba in brakujaceOsoby) {
                            DSOsoby.OsobyRow osobyRow = this.ds.Osoby.NewOsobyRow();
                            osobyRow.Id = "BRAK DANYCH";
                            osobyRow.Imie = "BRAK DANYCH";
                            osobyRow.PESEL = brakujacaOsoba;
                            osobyRow.IdWSystemieDz = "";
                            osobyRow.IdInstytucji = "";
                            osobyRow.CustWybor = false;
                            this.ds.Osoby.AddOsobyRow(osobyRow);
                        }
                    }
                }
            }
        }


        #endregion

        #region Zdarzenia obiektu

        /// <summary>
        /// Repeats the fill when the control loads, so a document set before loading is shown. This
        /// reloads people from the order a second time.
        /// </summary>
        private void UcDaneWniosku_Load(object sender, EventArgs e) {
            //przepisz dane do kontrolek
            this.PrzepiszDaneDoKontrolek();
        }


        #endregion
    }
}
