/*
 * Drives the main window: once the form is shown, it first lets the update controller decide
 * whether an update starts, and otherwise tests the database, checks the schema, logs the user in,
 * picks a contract and sets the menus by institution kind. PokazStatus fills the contract fields
 * and rebuilds the information panels in grpInformacje from database state, and handlers that open
 * dialogs call it again afterwards. The calls share the jestPolaczenieZBaza field,
 * Aplikacja.ZalogowanyUzytkownik and Aplikacja.WybraneZlecenie. A BackgroundWorker downloads and
 * imports exchange-service files sent by the contract partner and reports through one shared
 * panel; when it finishes it refreshes the status and restarts a timer for the next check. Closing
 * the window deletes baza.sdf from the temp folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infra.Standardy;
using Kontraktor.App.Konfiguracja;
using Kontraktor.Data.Ulotne;
using Kontraktor.KontraktorWSProxy.KontraktorWS;
using Kontraktor.Logika;
using Kontraktor.Logika.Aktualizacje;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.SchematBazyDanych;
using Kontraktor.Logika.Uzytkownicy;
using Kontraktor.Logika.WnioskiODane;
using Kontraktor.Logika.Wymiana;
using Kontraktor.Logika.Zlecenia;
using Infra.Bazy;
using Infra.Formy;

namespace Kontraktor.App
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Czy poppranie połączono z bazą danych
        /// </summary>
        private bool jestPolaczenieZBaza;
        /// <summary>
        /// Kontroler aktualizacji programu
        /// </summary>
        private CntrlAktualizacje cntrlAktualizacje;
        /// <summary>
        /// Informacja dla użytkownika o trwającym procesie aktualizacji
        /// </summary>
        private UcPnlInformacja pnlInfoPobieraniePlikuZWymiany;

        /// <summary>
        /// Builds the designer controls, hooks up the update worker and prepares the
        /// exchange-status panel; no database work happens here, it waits for FrmMain_Shown.
        /// </summary>
        public FrmMain()
        {
            // Must run first, because the menu items, timer and worker used below are created
            // inside it.
            InitializeComponent();

            // aktualizacja programu
            cntrlAktualizacje = new CntrlAktualizacje(Application.ExecutablePath, MenedzerKonfiguracji.DajAktualneUstawienia().SciezkaInstalatoraAktualizacjiProgramu);
            // The update controller gets the running executable's path and the configured
            // installer path; its worker's progress and completion drive the update banner through
            // the two handlers hooked here.
            var programUpdateWorker = cntrlAktualizacje.ProgramUpdateWorker;
            programUpdateWorker.ProgressChanged += programUpdateWorker_ProgressChanged;
            programUpdateWorker.RunWorkerCompleted += programUpdateWorker_RunWorkerCompleted;

            // inicjalizacja kontrolki informującej o zajęciu systemu wymiany przez pobieranie plików
            pnlInfoPobieraniePlikuZWymiany = new UcPnlInformacja();
            // The panel is not placed on the form here; PokazStatus adds it to grpInformacje on
            // every rebuild, and the background-check handlers change its text and visibility.
            pnlInfoPobieraniePlikuZWymiany.Dock = DockStyle.Top;
            pnlInfoPobieraniePlikuZWymiany.Visible = false;
            pnlInfoPobieraniePlikuZWymiany.UstawKomunikat(MessageBoxIcon.Asterisk, "Sprawdzanie dostępnych plików w serwisie wymiany...", null, null);

            var konfiguracja = MenedzerKonfiguracji.DajAktualneUstawienia();
            // In demo mode the configuration item stays disabled for the whole session, since
            // nothing in this class enables it again.
            if (Kontraktor.App.Konfiguracja.Konfiguracja.TrybDemo)
            {
                konfiguracjaToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Sprawdza połączenie z bazą danych i wyświetla status połączenia
        /// </summary>
        private void UstawStatusPolaczeniaZBaza()
        {
            // Calling the overload with false first locks the data menus and shows the
            // not-logged-in status while the test dialog runs.
            UstawStatusPolaczeniaZBaza(false);

            // A marquee bar and a dialog that cannot be cancelled suit a test of unknown length
            // that must finish before anything else happens.
            var okno = new RaportPostepuDialog();
            okno.ShowInTaskbar = false;
            okno.MoznaAnulowac = false;
            okno.StylPaskaPostepu = ProgressBarStyle.Marquee;
            okno.Text = "Test połączenia z bazą danych";
            okno.InformacjaPoczatkowa = "Sprawdzam połączenie z bazą danych...";
            okno.InformacjaFormat = "Sprawdzam połączenie z bazą danych...";
            // The lambda reports whether the user query finished without an exception, not whether
            // users exist; the query's own result is thrown away, so true only means the database
            // answered.
            okno.Logika = new Infra.Formy.RaportPostepuBGW.PracaZRaportem((reporter) =>
                {
                    var conStr = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
                    var cntrlUzytkownicy = new CntrlUzytkownicy(conStr);
                    try { cntrlUzytkownicy.CzyIstniejaUzytkownicy(); return true; }
                    catch { return false; }
                });
            // Any dialog result other than OK counts as no connection; on OK, okno.Wynik carries
            // the lambda's bool.
            var wynik = okno.ShowDialog();

            if (wynik == DialogResult.OK)
            {
                // Despite its name, this value is the connection result from the lambda above.
                var czyIstniejaUzytkownicy = (bool)okno.Wynik;
                UstawStatusPolaczeniaZBaza(czyIstniejaUzytkownicy);
            }
            else
            {
                UstawStatusPolaczeniaZBaza(false);
            }
        }

        /// <summary>
        /// Wyświetla status połączenia z bazą danych
        /// </summary>
        /// <param name="jestPolaczenieZBaza"></param>
        private void UstawStatusPolaczeniaZBaza(bool jestPolaczenieZBaza)
        {
            // jeżeli połączono z bazą przeprowadź operacje na bazie danych lub logowanie
            if (jestPolaczenieZBaza)
            {
                // The schema check runs on every successful connection test, including the
                // re-check after a configuration change, and before any login.
                var cntrlSchematBazyDanych = new CntrlSchematBazyDanych(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                // test zgodności wersji BD
                if (!cntrlSchematBazyDanych.CzyWersjaAktualna())
                {
                    // BD jest starsza niż aplikacja - czy wykonać aktualizację BD?
                    if (cntrlSchematBazyDanych.CzyMozliwaAktulizacjaBazyDanych())
                    {
                        // A database older than the program can be upgraded in place; declining
                        // calls the overload with false, which skips this block, locks the menus
                        // and clears the status, and then this call returns.
                        DialogResult czyWykonacAktualizacje = MessageBox.Show("Zainstalowana baza danych programu Kontraktor wymaga aktualizacji przed przystąpieniem do pracy." + Environment.NewLine + "Czy wykonać teraz aktualizcję bazy danych?", "Baza danych wymaga aktualizacji", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (czyWykonacAktualizacje == DialogResult.Yes)
                        {
                            // After the upgrade the method goes on to the login steps below with
                            // the same connection.
                            cntrlSchematBazyDanych.AktualizujBazeDoNajnowszejWersji();
                        }
                        else
                        {
                            UstawStatusPolaczeniaZBaza(false);
                            return;
                        }
                    }
                    else
                    {
                        // When the database is newer than the program there is no in-place path,
                        // so work stays blocked until the program itself is updated.
                        MessageBox.Show("Zainstalowana wersja bazy danych jest nowsza niż obsługiwana przez tą wersję programu. Proszę zaktualizować program aby kontynuować pracę.", "Wymagana aktulizacja programu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        UstawStatusPolaczeniaZBaza(false);
                        return;
                    }
                }

                // étap przed 1-szym uruchomieniem
                // jeżeli startujemy pierwszy raz to tak na prawdę nie zostaliśmy zalogowani
                if (Aplikacja.ZalogowanyUzytkownik == null)
                {
                    // sprawdzam czy jest instytucja wlasna - gdy jej nie ma, nie mogę uruchomić modułu
                    var cntrlInstytucje = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // Without the program's own institution record the module cannot run, so the
                    // window closes instead of staying locked.
                    if (!cntrlInstytucje.CzyIstniejeInstytucjaWlasna())
                    {
                        MessageBox.Show("Aby kontynuować pracę trzeba wypełnić dane instytucji w aplikacji Administracji", "Brak danych instytucji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                        return;
                    }

                    // sprawdzam czy istnieją jakieś konta użytkowników w programie
                    // jak nie ma kont, to uruchomić nie będzie można
                    var cntrlUzytkownicy = new CntrlUzytkownicy(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // Here, unlike in the connection test, the query's result counts: an empty
                    // user list closes the window.
                    bool czyIstniejaUzytkownicy = cntrlUzytkownicy.CzyIstniejaUzytkownicy();
                    if (!czyIstniejaUzytkownicy)
                    {
                        MessageBox.Show("Nie istnieją żadni użytkownicy sytemu. Aby kontynuować pracę trzeba stworzyć konta użytkowników w aplikacji Administracji", "Brak użytkowników", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                        return;
                    }

                    // użytkownicy istnieją i istnieją dane instytucji - można przejść do logowania
                    var frmLogowanie = new Uzytkownicy.FrmLogowanie();
                    // Any result other than OK closes the main window; the logged-in user is read
                    // later from Aplikacja.ZalogowanyUzytkownik.
                    var wynikLogowania = frmLogowanie.ShowDialog();
                    if (wynikLogowania != DialogResult.OK)
                    {
                        Close();
                        return;
                    }

                    var cntrlZlecenia = new CntrlZlecenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    var dsZlecenia = new DSZlecenia();
                    // All contracts are loaded so that their count decides between closing,
                    // importing, selecting automatically or asking the user.
                    cntrlZlecenia.DajWszystkieZlecenia(dsZlecenia);

                    // odbiór danych z agencji stanowi pierwszy etap wypełniania danych kontraktu - nie muszą być dostępne dane od agencji
                    if (dsZlecenia.Zlecenia.Count == 0)
                    {
                        // informuję użytkownika, że powinny być dostępne zlecenia w bazie danych
                        var instytucja = cntrlInstytucje.DajInstytucjeWlasna();
                        // rodzaj holds a single character, compared with the first character of
                        // the institution kind code. A labour office cannot import a contract here, so
                        // without contracts it closes; other institutions get the import dialog.
                        if (instytucja.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                        {
                            MessageBox.Show("Do pracy wymagane jest wprowadzenie przynajmniej jednego kontraktu. Kontrakty wprowadza się w aplikacji Administracji.", "Brak kontraktów", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Close();
                            return;
                        }
                        // import danych kontraktu
                        var frmImport = new WymianaDanych.FrmImportPliku();
                        // The import dialog is modal, and its outcome is judged only by reloading
                        // the contracts, not by a return value.
                        frmImport.PokazOknoImportDanychKontraktu();

                        // próba ponownego pobrania listy zleceń do wyboru
                        dsZlecenia.Clear();
                        // Clearing before the reload keeps rows from the two reads from mixing in
                        // one dataset.
                        cntrlZlecenia.DajWszystkieZlecenia(dsZlecenia);

                        // sprawdzam czy mam niezbędne dane
                        if (dsZlecenia.Zlecenia.Count == 0)
                        {
                            // If the import added no contract, the session ends here.
                            MessageBox.Show("Do pracy wymagane jest zaimportowanie danych kontraktu.", "Brak kontraktów", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Close();
                            return;
                        }
                    }

                    // jezeli jest tylko jedno zlecenie - nie ma co pytac o wybór zlecenia
                    if (dsZlecenia.Zlecenia.Count == 1)
                        Aplikacja.WybraneZlecenie = dsZlecenia.Zlecenia[0].Id;
                    // jezeli jest wiecej zlecen - nalezy wybrac
                    else
                    {
                        // With two or more contracts the user has to choose; cancelling closes the
                        // window, because otherwise no contract would be selected.
                        var okno = new Zlecenia.FrmWyborZlecenia();
                        var wynikWyboruZlecen = okno.ShowDialog();
                        if (wynikWyboruZlecen == DialogResult.OK) Aplikacja.WybraneZlecenie = okno.DaneWprowadzone.id;
                        else
                        {
                            Close();
                            return;
                        }
                    }

                    // The menu strip as a whole is enabled only on this first-login path; the
                    // per-menu flags below still decide which top-level menus work.
                    mnuMenu.Enabled = true;
                }
            }

            // jeżeli nie połączono z bazą danych, to zablokuj menu

            var czyJestZalogowanyUzytkownik = (Aplikacja.ZalogowanyUzytkownik != null);
            // The field is true only when the connection test passed and a user is logged in;
            // PokazStatus reads it to choose between filling and clearing the screen. Example: a
            // failed test while a user is still logged in gives false.
            this.jestPolaczenieZBaza = jestPolaczenieZBaza && czyJestZalogowanyUzytkownik;

            // The Narzędzia menu is not part of these flags, so configuration stays reachable
            // without a database unless demo mode disabled it.
            konraktyToolStripMenuItem.Enabled = jestPolaczenieZBaza && czyJestZalogowanyUzytkownik;
            wymianaDanychToolStripMenuItem.Enabled = jestPolaczenieZBaza && czyJestZalogowanyUzytkownik;
            edycjaToolStripMenuItem.Enabled = jestPolaczenieZBaza && czyJestZalogowanyUzytkownik;
            przeglądanieDanychToolStripMenuItem.Enabled = jestPolaczenieZBaza && czyJestZalogowanyUzytkownik;
            raportyToolStripMenuItem.Enabled = jestPolaczenieZBaza && czyJestZalogowanyUzytkownik;

            // dostosuj widoki menu od rodzaju instytucji
            if (jestPolaczenieZBaza)
            {
                if (czyJestZalogowanyUzytkownik)
                {
                    // The institution is read again here because a returning user skips the
                    // first-run block that loaded it.
                    var cntrlInstytucje = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    var instytucja = cntrlInstytucje.DajInstytucjeWlasna();
                    // A labour office loses the agency-side items: contract import, groups, event
                    // registration and attendance. Other institutions lose contract export and
                    // import of agency data.
                    if (instytucja != null && instytucja.rodzaj.Value == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                    {
                        mitImportKontraktu.Visible = false;
                        grupyToolStripMenuItem.Visible = false;
                        rejestracjaZdarzeńToolStripMenuItem.Visible = false;
                        ObecnoscToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        mitEksportKontraktuDoAgencji.Visible = false;
                        mitImportDanychZAgencji.Visible = false;
                    }
                    // The background file check starts only after a login with a connected
                    // database; later checks come from the timer that its completion restarts.
                    SprawdzIPobierzPlikiAsync();
                }
            }

            // Paths that returned early after Close() skip this; every other path refreshes the
            // screen to the final state.
            PokazStatus();
        }

        /// <summary>
        /// Wypełnia dane na ekranie na temat obecnego stanu pracy
        /// </summary>
        private void PokazStatus()
        {
            // Reads the field set by UstawStatusPolaczeniaZBaza together with the current login,
            // so a user logged out by a configuration change sees the cleared screen.
            var czyJestZalogowanyUzytkownik = (Aplikacja.ZalogowanyUzytkownik != null);
            if (jestPolaczenieZBaza && czyJestZalogowanyUzytkownik)
            {
                var cntrlInstytucje = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                var cntrlZlecenia = new CntrlZlecenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                var cntrlOsoby = new CntrlOsoby(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                var cntrlWnioskiODane = new CntrlWnioskiODane(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);

                var wlasnaInstytucja = cntrlInstytucje.DajInstytucjeWlasna();
                // Aplikacja.WybraneZlecenie has to hold a contract id already; it is set on the
                // first-login path or through Zmień kontrakt.
                var zlecenie = cntrlZlecenia.DajZlecenie(Aplikacja.WybraneZlecenie);
                // odczyt partnera do umowy (jako pierwszy w terminologi - druga strona umowy)
                Data.Instytucje drugieStronaUmowyPartnerProjektu;
                // The partner shown is the other side of the contract: for a labour office it is
                // the agency (idAgencji), for any other institution the labour office (idPUP).
                if (wlasnaInstytucja.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                    drugieStronaUmowyPartnerProjektu = cntrlInstytucje.DajInstytucje(zlecenie.idAgencji);
                else
                    drugieStronaUmowyPartnerProjektu = cntrlInstytucje.DajInstytucje(zlecenie.idPUP);

                lblNazwaPodmiotu.Text = wlasnaInstytucja.nazwa;
                // First and last name are joined with a single space.
                lblOperator.Text = Aplikacja.ZalogowanyUzytkownik.imie + " " + Aplikacja.ZalogowanyUzytkownik.nazwisko;

                txtKontraktNazwa.Text = zlecenie.nazwa;
                txtKontraktNrUmowy.Text = zlecenie.numerUmowy;
                txtKontraktPartner.Text = drugieStronaUmowyPartnerProjektu.nazwa;
                // Dates are shown without time, in the current culture's short date format; a
                // missing date leaves the box empty.
                txtKontraktDataPodpisania.Text = zlecenie.dataPodpisania == null ? "" : zlecenie.dataPodpisania.Value.Date.ToShortDateString();
                txtKontraktDataZakonczenia.Text = zlecenie.dataZakonczenia == null ? "" : zlecenie.dataZakonczenia.Value.Date.ToShortDateString();
                // The person count is queried again on every refresh.
                txtKontraktLiczbaOsob.Text = cntrlOsoby.DajLiczbeOsobWZleceniu(zlecenie.id).ToString();

                // Every call rebuilds the information panels from scratch, so after each dialog
                // the list matches the current database state.
                grpInformacje.Controls.Clear();
                var listaPnl = new List<UcPnlInformacja>();

                // jeżeli zalogowany użytkownik to Urząd Pracy musi wiedzieć jakie dane posiada o poszczególnych osobach kontraktu i ich biezacym statusie
                if (wlasnaInstytucja.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                {
                    var cntrlImportSyriusz = new CntrlImportSyriusz(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // A contract that ends today still counts as running, because only an end date
                    // strictly before today marks it finished. Example: an end date equal to today
                    // gives false, yesterday gives true.
                    var czyKontraktZakonczony = zlecenie.dataZakonczenia.HasValue && zlecenie.dataZakonczenia.Value.Date < DateTime.Today;
                    if (czyKontraktZakonczony)
                    {
                        // A finished contract shows only this warning, and none of the checks
                        // below run.
                        var pnlStatus = new UcPnlInformacja();
                        pnlStatus.UstawKomunikat(MessageBoxIcon.Warning, "Kontrakt zakończony", "", null);
                        listaPnl.Add(pnlStatus);
                    }
                    else
                    {
                        // The checks below run in order and only the first unmet one adds a panel:
                        // people assigned, then Syriusz data, then export, then requests for data.
                        var czyDoUmowyPrzypisanoOsoby = cntrlOsoby.CzyInstniejaOsobyWZleceniu(zlecenie.id);
                        // Export state is judged only by whether dataCzasEksportu is set on the
                        // contract.
                        var czyWyeksportowanoDaneDoAgencji = zlecenie.dataCzasEksportu.HasValue;

                        if (!czyDoUmowyPrzypisanoOsoby)
                        {
                            var pnlStatus = new UcPnlInformacja();
                            pnlStatus.UstawKomunikat(MessageBoxIcon.Warning, "Nie przypisano żadnej osoby do kontraktu. Osoby można przypisać w aplikacji Kontraktor - Administracja", "", null);
                            listaPnl.Add(pnlStatus);
                        }
                        else if (!cntrlImportSyriusz.CzySaDaneOsobZKontraktuDlaPUP(zlecenie.id))
                        {
                            // Reached only when people are assigned; this panel appears when no
                            // one on the contract has Syriusz data.
                            var pnlStatus = new UcPnlInformacja();
                            pnlStatus.UstawKomunikat(MessageBoxIcon.Warning, "Nie pobrano danych z systemu Syriusz dla żadnej osoby z kontraktu. Wykonaj import danych z systemu Syriusz w aplikacji Kontraktor - Administracja", "", null);
                            listaPnl.Add(pnlStatus);
                        }
                        else if (!czyWyeksportowanoDaneDoAgencji)
                        {
                            var pnlStatus = new UcPnlInformacja();
                            // The link runs EksportKontraktuDoAgencji, which calls PokazStatus
                            // after its dialog and replaces this panel.
                            pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Dane kontraktu nie zostały jeszcze wyeksportowane do agencji", "Eksportuj kontrakt", EksportKontraktuDoAgencji);
                            listaPnl.Add(pnlStatus);
                        }
                        else
                        {
                            // jeżeli istnieje jakis wniosek o dane wyświetl informację o tym - o godzinie sporządzenia
                            var najnowszyWniosekoDane = cntrlWnioskiODane.DajNajnowszyWniosekODaneZKontraktu(Aplikacja.ZalogowanyUzytkownik, zlecenie.id);
                            // Null means the query found no request for this contract, and the
                            // panel links to NowyWniosekDoAgencji.
                            if (najnowszyWniosekoDane == null)
                            {
                                var pnlStatus = new UcPnlInformacja();
                                pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Nie wysłano jeszcze żadnego wniosku o dane do agencji", "Wyślij wniosek", NowyWniosekDoAgencji);
                                listaPnl.Add(pnlStatus);
                            }
                            else if (najnowszyWniosekoDane.dataCzasSporzadzenia.Value < DateTime.Today)
                            {
                                // DateTime.Today is midnight, so any request made before today's
                                // midnight counts as not sent today. Example: a request from
                                // yesterday at 23:59 shows the resend link; one from today at
                                // 00:01 shows the plain information panel.
                                var pnlStatus = new UcPnlInformacja();
                                pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Nie wysłano dzisiaj wniosku o dane do agencji (ostatnio wysłano: " + najnowszyWniosekoDane.dataCzasSporzadzenia.Value.ToString() + ")", "Wyślij wniosek", NowyWniosekDoAgencji);
                                listaPnl.Add(pnlStatus);
                            }
                            else
                            {
                                var pnlStatus = new UcPnlInformacja();
                                pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Ostatni wniosek o dane do agencji wysłano: " + najnowszyWniosekoDane.dataCzasSporzadzenia.Value.ToString(), null, null);
                                listaPnl.Add(pnlStatus);
                            }

                            // informacja o nowych danych we wszystkich modułach (osoby, podmioty, miejsca)
                            // w tym kroku jest wypytywane chyba całe repozytorium
                            // potencjalny problem z wydajnością dla bardzo dużych baz danych
                            var dsOsoby = new DSOsoby();
                            // Fills the dataset with the selected contract's people, including the
                            // DataCzasDanych and DataCzasWyswietleniaDanychOper columns compared
                            // below.
                            cntrlOsoby.DajOsobyZeZleceniaZInformacjaOZmianach(Aplikacja.ZalogowanyUzytkownik, Aplikacja.WybraneZlecenie, dsOsoby);

                            // sprawdzanie daty od ostatniego wyświetlenia danych osoby
                            var ileNowychOsob = dsOsoby.Osoby.Where(o => !o.IsDataCzasDanychNull() &&
                                (o.IsDataCzasWyswietleniaDanychOperNull() || o.DataCzasWyswietleniaDanychOper < o.DataCzasDanych)).Count();
                            // A person counts as new when DataCzasDanych is set and
                            // DataCzasWyswietleniaDanychOper is missing or earlier. Example: data
                            // at 10:00 viewed at 09:00 counts, viewed at 11:00 does not, and a row
                            // with no data time never counts.
                            if (ileNowychOsob > 0)
                            {
                                var pnlStatus = new UcPnlInformacja();
                                pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Istnieją nowe dane dla: " + ileNowychOsob +
                                    " osób", "Zobacz", PokazOknoListyOsob);
                                listaPnl.Add(pnlStatus);
                            }
                            else
                            {
                                var pnlStatus = new UcPnlInformacja();
                                pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Brak zmienionych danych od ostatniego przeglądania", null, null);
                                listaPnl.Add(pnlStatus);
                            }
                        }
                    }
                }
                else
                {
                    var dsWnioskiODane = new DSWnioskiODane();
                    cntrlWnioskiODane.DajWnioskiODaneZeZlecenia(Aplikacja.ZalogowanyUzytkownik, Aplikacja.WybraneZlecenie, dsWnioskiODane);
                    // For institutions other than a labour office the status is the number of
                    // requests whose CzyAkceptacja is still null; a request with any decision
                    // value drops out of the count.
                    var ileNowychWnioskow = dsWnioskiODane.WnioskiODane.Where(w => w.IsCzyAkceptacjaNull()).Count();
                    if (ileNowychWnioskow > 0)
                    {
                        var pnlStatus = new UcPnlInformacja();
                        pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, ileNowychWnioskow + " wniosków o dane oczekuje na decyzję", "Zobacz", PokazOknoWnioskowODane);
                        listaPnl.Add(pnlStatus);
                    }
                    else
                    {
                        var pnlStatus = new UcPnlInformacja();
                        pnlStatus.UstawKomunikat(MessageBoxIcon.Asterisk, "Brak wniosków o dane, które oczekują na decyzję", null, null);
                        listaPnl.Add(pnlStatus);
                    }
                }

                foreach (var pnl in listaPnl)
                {
                    // Each panel is docked to the top of the group box as it is added.
                    pnl.Dock = DockStyle.Top;
                    grpInformacje.Controls.Add(pnl);
                }
                // The shared exchange panel is added again after every Clear so background-check
                // messages survive the rebuild; its visibility stays as the worker handlers last
                // set it.
                grpInformacje.Controls.Add(pnlInfoPobieraniePlikuZWymiany);
            }
            else
            {
                // Without a connection and a login, all contract fields and panels are cleared so
                // no earlier contract stays on screen.
                lblNazwaPodmiotu.Text = "Nie zalogowano";
                lblOperator.Text = "";

                txtKontraktNazwa.Text = "";
                txtKontraktNrUmowy.Text = "";
                txtKontraktPartner.Text = "";
                txtKontraktDataPodpisania.Text = "";
                txtKontraktDataZakonczenia.Text = "";
                txtKontraktLiczbaOsob.Text = "";

                grpInformacje.Controls.Clear();
            }
        }

        /// <summary>
        /// Used by the menu item and by the not-exported panel link; after the export dialog the
        /// status is rebuilt so the panels show any export made. Errors go to the trace and to a
        /// message box with full details.
        /// </summary>
        private void EksportKontraktuDoAgencji()
        {
            try
            {
                var okno = new Zlecenia.FrmEksportZlecenia();
                okno.ShowDialog();

                PokazStatus();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Eksport danych kontraktu", ex);
                MessageBox.Show("Wystąpił błąd w funkcji eksportu danych do agencji." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Callback of the request-for-data panels; after the dialog the status is rebuilt so the
        /// last-request panel shows the new time.
        /// </summary>
        private void NowyWniosekDoAgencji()
        {
            try
            {
                var okno = new WnioskiODane.FrmWniosekODane();
                okno.PokazOknoWniosekDoAgencji();

                PokazStatus();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Wniosek o dane z agencji", ex);
                MessageBox.Show("Wystąpił błąd w funkcji wniosków o dane." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pokazuje okno z listą wniosków dokonanych na instytucji
        /// </summary>
        private void PokazOknoWnioskowODane()
        {
            try
            {
                // Shared by the menu item and the pending-requests panel link; the refresh
                // afterwards recounts undecided requests.
                var okno = new WnioskiODane.FrmWnioskiODane();
                okno.ShowDialog();

                PokazStatus();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Wniosek o dane z agencji", ex);
                MessageBox.Show("Wystąpił błąd w funkcji wniosków o dane." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pokazuje okno z listą osób realizujących aktualnie zlecenie
        /// </summary>
        private void PokazOknoListyOsob()
        {
            try
            {
                // Shared by the Osoby menu and the new-data panel, with this form as owner; the
                // refresh afterwards recounts people with unseen data.
                var okno = new Osoby.FrmOsobySzukaj();
                okno.PokazOknoListOsob(this);

                PokazStatus();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Przeglądanie danych osoby", ex);
                MessageBox.Show("Wystąpił błąd w funkcji przeglądania danych osób." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asynchroniczna metoda sprawdzania dostępnych plików w serwisie wymiany dla zlecenia
        /// Informacje przekazane są w BackgroundWorker - należy używać eventów aby odczytać należne dane
        /// </summary>
        private void SprawdzIPobierzPlikiAsync()
        {
            // Runs on the UI thread and only starts the worker when the stored exchange address,
            // user and password are all non-empty. RunWorkerAsync throws on a busy worker, so the
            // IsBusy test keeps the login path and the timer from starting a second run.
            var cntrlWartosci = new Kontraktor.Logika.Wartosci.CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            // sprawdz czy dane dotyczące wymiany w serwisie są wypełnione
            var webSerwisWymianaAdres = cntrlWartosci.DajUslugaWymianyAdres();
            var webSerwisWymianaUzytnkownik = cntrlWartosci.DajUslugaWymianyUzytkownik();
            var webSerwisWymianaHaslo = cntrlWartosci.DajUslugaWymianyHaslo();

            if (!String.IsNullOrEmpty(webSerwisWymianaAdres) && !string.IsNullOrEmpty(webSerwisWymianaUzytnkownik) &&
                !String.IsNullOrEmpty(webSerwisWymianaHaslo) && !bgwSprawdzPliki.IsBusy)
            {
                bgwSprawdzPliki.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Wykonanie procedury sprawdzenia dostępnych plików w serwisie wymiany dla zlecenia
        /// </summary>
        private void SprawdzIPobierzPlikiAsyncWykonaj(DoWorkEventArgs e)
        {
            // Runs on the worker thread. The exchange values are read again here, so the check
            // uses whatever is stored when the work actually starts.
            var cntrlWartosci = new Kontraktor.Logika.Wartosci.CntrlWartosci(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
            // sprawdz czy dane dotyczące wymiany w serwisie są wypełnione
            var webSerwisWymianaAdres = cntrlWartosci.DajUslugaWymianyAdres();
            var webSerwisWymianaUzytnkownik = cntrlWartosci.DajUslugaWymianyUzytkownik();
            var webSerwisWymianaHaslo = cntrlWartosci.DajUslugaWymianyHaslo();

            if (!String.IsNullOrEmpty(webSerwisWymianaAdres) && !string.IsNullOrEmpty(webSerwisWymianaUzytnkownik) &&
                !String.IsNullOrEmpty(webSerwisWymianaHaslo))
            {
                // The numbers passed to ReportProgress mean nothing to the UI; the ProgressChanged
                // handler reads only the message in UserState.
                bgwSprawdzPliki.ReportProgress(0, "Sprawdzanie dostępnych plików w serwisie wymiany...");

                var cntrlZlecenia = new CntrlZlecenia(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                // odczyt partnera do umowy (jako pierwszy w terminologi - druga strona umowy)
                var cntrlInstytucje = new CntrlInstytucje(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                var wlasnaInstytucja = cntrlInstytucje.DajInstytucjeWlasna();
                var zlecenie = cntrlZlecenia.DajZlecenie(Aplikacja.WybraneZlecenie);

                Data.Instytucje drugieStronaUmowyPartnerProjektu;
                // The partner is chosen the same way as in PokazStatus, and its exchange-service
                // id decides which files are fetched.
                if (wlasnaInstytucja.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                    drugieStronaUmowyPartnerProjektu = cntrlInstytucje.DajInstytucje(zlecenie.idAgencji);
                else
                    drugieStronaUmowyPartnerProjektu = cntrlInstytucje.DajInstytucje(zlecenie.idPUP);

                // sprawdz czy partner projektu posiada dane niezbędne do ściągnięcia pliku
                if (!String.IsNullOrEmpty(drugieStronaUmowyPartnerProjektu.idWSerwisieWymiany))
                {
                    // wykonaj sprawdzenie dostępnych plików
                    var cntrlWymiana = new CntrlWymiana(MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString);
                    // The stored address replaces the client's endpoint before any call, so the
                    // configured service is used instead of the address the client was built with.
                    var wsWymiana = new KontraktorWymianaClient();
                    wsWymiana.Endpoint.Address = new System.ServiceModel.EndpointAddress(webSerwisWymianaAdres);
                    // Every listed file is scanned, but only files whose sender id equals the
                    // partner's exchange id are downloaded.
                    var listaDostepnychPlikow = wsWymiana.DajDostepnePliki(webSerwisWymianaUzytnkownik, webSerwisWymianaHaslo);
                    foreach (var plikDostepny in listaDostepnychPlikow)
                    {
                        if (plikDostepny.IdInstytucjiNadawcy == drugieStronaUmowyPartnerProjektu.idWSerwisieWymiany)
                        {
                            bgwSprawdzPliki.ReportProgress(50, "Pobieranie pliku...");
                            // Each matching file is downloaded, imported for the logged-in user
                            // and only then marked as downloaded; an exception in any step ends
                            // the loop, reaches RunWorkerCompleted as e.Error and leaves that file
                            // unmarked.
                            var plikWymiany = wsWymiana.PobierzPlik(webSerwisWymianaUzytnkownik, webSerwisWymianaHaslo, plikDostepny.IdPliku);
                            bgwSprawdzPliki.ReportProgress(50, "Importowanie danych z pliku...");
                            // Demo mode is passed to the import unchanged.
                            cntrlWymiana.ImportujDane(Aplikacja.ZalogowanyUzytkownik, plikWymiany, Konfiguracja.Konfiguracja.TrybDemo);
                            wsWymiana.ZapiszPobraniePliku(webSerwisWymianaUzytnkownik, webSerwisWymianaHaslo, plikDostepny.IdPliku);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pokazuje informację o wykonywaniu operacji w tle związanej z pobieraniem plików z serwisu wymiany
        /// </summary>
        /// <param name="wiadomosc"></param>
        private void PokazInformacjeOPobieraniuPlikuWTleZWymiany(string wiadomosc)
        {
            // A null or empty message hides the panel; ProgressChanged passes null whenever
            // UserState is not a string.
            if (!String.IsNullOrEmpty(wiadomosc))
            {
                pnlInfoPobieraniePlikuZWymiany.UstawKomunikat(MessageBoxIcon.Asterisk, wiadomosc, null, null);
                pnlInfoPobieraniePlikuZWymiany.Visible = true;
            }
            else
            {
                pnlInfoPobieraniePlikuZWymiany.Visible = false;
            }

        }

        /// <summary>
        /// Pokazuje informację o zakończeni operacji w tle związanej z pobieraniem plików z serwisu wymiany
        /// </summary>
        /// <param name="ex"></param>
        private void PokazBladOPobieraniuPlikuWTleZWymiany(Exception ex)
        {
            if (ex != null)
            {
                // The lambda captures ex, so clicking Szczegóły shows the message and details of
                // this particular failure.
                pnlInfoPobieraniePlikuZWymiany.UstawKomunikat(MessageBoxIcon.Error, "Wystąpił błąd przy pobieraniu pliku z serwisu wymiany", "Szczegóły", () =>
                {
                    OknaDialogowe.ErrorSzablon("Wystąpił błą przy pobieraniu pliku z serwisu wymiany: " + ex.Message, "Błąd", ex);
                });
                pnlInfoPobieraniePlikuZWymiany.Visible = true;
            }
            else
            {
                pnlInfoPobieraniePlikuZWymiany.Visible = false;
            }
        }

        /// <summary>
        /// Runs after the window first appears, so the update check and the connection and login
        /// dialogs show over it. If the update procedure starts, the window closes without touching
        /// the database.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // sprawdzenie dostępności aktualizacji programu
            if (cntrlAktualizacje.RozpocznijProcedureAktualizacji())
            {
                // jeżeli wykryto dostępność aktualizacji to wyłącz program
                Close();
            }
            else
            {
                UstawStatusPolaczeniaZBaza();
            }
        }

        /// <summary>
        /// Progress is assigned straight to Value, so it must stay within the bar's range, which
        /// the designer leaves at the default 0 to 100; the first report makes the hidden update
        /// banner visible.
        /// </summary>
        private void programUpdateWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // odbiór postępów pobierania aktualizacji
            tblUpdatesPanel.Visible = true;
            pbUpdates.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Replaces the downloading label and bar with a link label whose clickable part is worked
        /// out from its text.
        /// </summary>
        private void programUpdateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // zakończenie pobierania aktualizacji
            pbUpdates.Visible = false;
            lblDownloadingUpdate.Visible = false;
            lbtnApplyUpdate.Text = "Aktualizacja programu została pobrana. Kliknij tutaj aby zamknąć program i zainstalować aktualizację.";
            lbtnApplyUpdate.Visible = true;

            // podkreślanie aktywnej części linku
            var linkStart = lbtnApplyUpdate.Text.IndexOf("Kliknij");
            // The link runs from "Kliknij" to the end. Example: "Kliknij" starts at index 39 of
            // the 101-character text, so the area is (39, 62).
            var linkLength = lbtnApplyUpdate.Text.Length - linkStart;
            lbtnApplyUpdate.LinkArea = new LinkArea(linkStart, linkLength);
        }

        /// <summary>
        /// Compares the connection string before and after editing; a change logs the user out, so
        /// the re-check runs the whole first-run path (institution, users, login, contract) against
        /// the new database.
        /// </summary>
        private void konfiguracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var oldSettings = MenedzerKonfiguracji.DajAktualneUstawienia();
                var frm = new FrmKonfiguracja();
                var wynik = frm.ShowDialog();
                if (wynik == DialogResult.OK)
                {
                    if (oldSettings.ConnectionString != frm.DaneWprowadzone.ConnectionString)
                    {
                        Aplikacja.ZalogowanyUzytkownik = null;
                    }
                    // Settings are saved before UstawStatusPolaczeniaZBaza, which reads them back
                    // through DajAktualneUstawienia, so the test uses the new values.
                    MenedzerKonfiguracji.ZapiszUstawienia(frm.DaneWprowadzone);
                    UstawStatusPolaczeniaZBaza();
                }
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Konfiguracja programu", ex);
                MessageBox.Show("Wystąpił błąd przy odczycie, edycji lub zapisie opcji programu." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            var versionInfo = cntrlAktualizacje.ProgramVersion;
            lblWersja.Text = string.Format("v{0}.{1}.{2}", versionInfo.Major, versionInfo.Minor, versionInfo.Build);
        }

        private void mitEksportKontraktuDoAgencji_Click(object sender, EventArgs e)
        {
            // Same routine that the not-exported panel link runs.
            EksportKontraktuDoAgencji();
        }

        /// <summary>
        /// Opens the contract import from the labour office; this item is hidden for a labour
        /// office by the menu setup, and errors go to the trace and a message box.
        /// </summary>
        private void mitImportKontraktu_Click(object sender, EventArgs e)
        {
            try
            {
                var okno = new WymianaDanych.FrmImportPliku();
                okno.PokazOknoImportDanychKontraktu();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Import danych kontraktu", ex);
                MessageBox.Show("Wystąpił błąd w funkcji importu danych do agencji." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Visible only to a labour office, following the menu setup in UstawStatusPolaczeniaZBaza.
        /// </summary>
        private void mitImportDanychZAgencji_Click(object sender, EventArgs e)
        {
            try
            {
                var okno = new WymianaDanych.FrmImportPliku();
                okno.PokazOknoImportDanychZAgencji();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Import danych z agencji", ex);
                MessageBox.Show("Wystąpił błąd w funkcji importu danych z agencji." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switching contracts only changes Aplikacja.WybraneZlecenie and redraws the status; the
        /// background check reads the selection again on its next run.
        /// </summary>
        private void mitZmienKontrakt_Click(object sender, EventArgs e)
        {
            try
            {
                var okno = new Zlecenia.FrmWyborZlecenia();
                var wynik = okno.ShowDialog();
                if (wynik == DialogResult.OK)
                {
                    Aplikacja.WybraneZlecenie = okno.DaneWprowadzone.id;
                    PokazStatus();
                }
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Zmiana kontraktu", ex);
                MessageBox.Show("Wystąpił błąd w funkcji zmiany kontraktu." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rejestracjaZdarzeńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens event registration with a null argument, owned by this form.
            var okno = new Zdarzenia.FrmRejestracjaZdarzen(null);
            okno.ShowDialog(this);
        }

        private void załącznikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the documents form once its modal dialog closes.
            using (var frm = new Dokumenty.FrmDokumentyZlecenia())
                frm.ShowDialog(this);
        }

        private void mitWnioskiODane_Click(object sender, EventArgs e)
        {
            PokazOknoWnioskowODane();
        }

        private void mitOsoby_Click(object sender, EventArgs e)
        {
            PokazOknoListyOsob();
        }

        private void lbtnApplyUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // True closes the window so the update can be applied; false keeps the program running
            // and shows a warning.
            if (cntrlAktualizacje.UpdateProgram())
            {
                Close();
            }
            else
            {
                MessageBox.Show("Aktualizacja nie została zainstalowana", "Aktualizacja programu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Groups are hidden from a labour office's menu, so only other institutions reach this.
        /// </summary>
        private void grupyToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            var okno = new Grupy.FrmGrupy();
            okno.ShowDialog(this);
        }

        private void rodzajeZdarzeńToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Any exception here ends the handler with no message and no window.
            try
            {
                // A single DostepBd built from the connection string serves both the contract read
                // and the institution read.
                var conStr = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
                DostepBd dostep = FabrykaDostepu.DajDostepBd(conStr);
                var zlecenie = Data.Zlecenia.DajObiekt(dostep, Aplikacja.WybraneZlecenie);
                var cntrlInstytucje = new CntrlInstytucje(dostep);
                var instytucja = cntrlInstytucje.DajInstytucjeWlasna();
                // For a labour office, event types are locked once the contract has an export time after
                // the year 1900. Earlier or missing times do not lock.
                if (zlecenie.dataCzasEksportu.HasValue && zlecenie.dataCzasEksportu.Value.Year > 1900 &&
                    instytucja.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
                {
                    OknaDialogowe.AsteriskSzablon("Nie można edytować rodzajów zdarzeń po eksporcie", "Blokada edycji", this);
                    return;
                }

                var okno = new Kontraktor.App.RodzajeZdarzenia.FrmRodzajeZdarzenia();
                // Reached by institutions other than a labour office, or by a labour office before
                // export.
                okno.ShowDialog(this);
            }
            catch { }
        }

        private void ObecnoscToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Attendance first needs an event picked from the events form; a null pick opens
            // nothing.
            var okSelect = new Zdarzenia.FrmZdarzenia();
            var zl = okSelect.Wybierz(this);
            if (zl == null) return;

            var obecnosc = new Zdarzenia.FrmObecnosc(zl);
            obecnosc.ShowDialog(this);
        }

        private void mitRaportAudytOsoby_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the person-audit report are written to the trace and shown in full.
                var okno = new Raporty.FrmRaportOperacjiNaOsobieLista();
                okno.ShowDialog();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Raport z audytu dla danych osoby", ex);
                MessageBox.Show("Wystąpił błąd w funkcji raportu wykonanych operacji dla osoby." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mitRaportAudytOperatora_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the operator-audit report are written to the trace and shown in
                // full.
                var okno = new Raporty.FrmRaportOperacjiOperatoraLista();
                okno.ShowDialog();
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("Raport z audytu dla operatora", ex);
                MessageBox.Show("Wystąpił błąd w funkcji raportu wykonanych operacji dla operatora." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The timer is stopped before the check so ticks cannot pile up while the worker runs;
        /// RunWorkerCompleted starts it again, which leaves a 300000 ms (five-minute) gap after
        /// each finished check.
        /// </summary>
        private void tmrSprawdzPliki_Tick(object sender, EventArgs e)
        {
            tmrSprawdzPliki.Enabled = false;
            SprawdzIPobierzPlikiAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread; any exception thrown here reaches RunWorkerCompleted
        /// through e.Error and does not end the program.
        /// </summary>
        private void bgwSprawdzPliki_DoWork(object sender, DoWorkEventArgs e)
        {
            SprawdzIPobierzPlikiAsyncWykonaj(e);
        }

        private void bgwSprawdzPliki_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker raises ProgressChanged on the UI thread, so the panel is updated
            // directly.
            PokazInformacjeOPobieraniuPlikuWTleZWymiany(e.UserState as String);
        }

        private void bgwSprawdzPliki_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error switches the panel to an error message with a details link; success leaves
            // a confirmation visible.
            if (e.Error != null) PokazBladOPobieraniuPlikuWTleZWymiany(e.Error);
            else PokazInformacjeOPobieraniuPlikuWTleZWymiany("Sprawdzanie dostępnych plików w serwisie wymiany wykonano z powodzeniem");
            // The status is rebuilt so imported data shows in the counts, and the shared panel is
            // added again with the message just set.
            PokazStatus();

            // Restarts the polling cycle described at the timer tick.
            tmrSprawdzPliki.Enabled = true;
        }

        private void zdarzeniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors while browsing events go to the trace and a message box.
                var okno = new Zdarzenia.FrmPrzegladarkaZdarzen();
                okno.ShowDialog(this);
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("FrmPrzegladarkaZdarzen", ex);
                MessageBox.Show("Wystąpił błąd w funkcji przeglądania zdarzeń." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void raportZdarzeńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors in the event printouts go to the trace and a message box.
                var okno = new Zdarzenia.Wydruki.FrmZdarzeniaWydruki();
                okno.ShowDialog(this);
            }
            catch (Exception ex)
            {
                KonsolaBledow.WypiszBladNaTrace("FrmZdarzeniaWydruki", ex);
                MessageBox.Show("Wystąpił błąd w funkcji wydruku zdarzeń." + Environment.NewLine + "Dane dodatkowe: " + ex.ToString(),
                    "Bład", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Builds the path of baza.sdf in the user's temp folder, adding a backslash when the
            // temp path lacks one; FileInfo.Delete does nothing when the file is absent.
            var sciezka = System.IO.Path.GetTempPath();
            if (!sciezka.EndsWith("\\")) sciezka += "\\";
            sciezka += "baza.sdf";

            var fi = new System.IO.FileInfo(sciezka);
            fi.Delete();
        }
    }
}
