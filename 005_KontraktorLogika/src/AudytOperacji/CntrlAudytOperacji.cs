/*
 * Records operator actions as audit entries in the database and reads those entries back into a
 * dataset. Each public Dopisz method picks an action label and builds a details text for one kind
 * of event. It passes them to the private DopiszAudyt together with the operator and, where a
 * person is involved, that person's first name, surname and PESEL; DopiszAudyt stores one
 * Kontraktor.Data.AudytOperacji row through the shared DostepBd. Overloads that take a person id
 * first load the person with Osoby.DajObiekt and then forward to the overload that takes the
 * names. The Daj methods clear one table of a DSOsobyAudyt before the data layer fills it.
 */
using System;
using System.Text;
using Infra.Bazy;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Uzytkownicy;
using Kontraktor.Logika.Zlecenia;

namespace Kontraktor.Logika.AudytOperacji
{
    using Uzytkownicy = Kontraktor.Data.Uzytkownicy;
    using Osoby = Kontraktor.Data.Osoby;

    /// <summary>
    /// Thin layer over the data-layer audit type: it holds only the database access object, and
    /// every write goes through DopiszAudyt.
    /// </summary>
    public class CntrlAudytOperacji
    {
        #region Constants
        /// <summary>
        /// Action labels written to the akcja field of each entry. Several events share a label:
        /// AkcjaDopisanieDanych, AkcjaZmianaDanych and AkcjaUsuniecieDanych each serve
        /// institutions, contracts and persons, so only the details text tells those events apart.
        /// </summary>
        private const String AkcjaUdaneLogowanie = "Udane logowanie";
        private const String AkcjaNieudaneLogowanie = "Nieudane logowanie";
        private const String AkcjaWyswietlenieDanychOsoby = "Wyświetlenie danych osoby";
        private const String AkcjaDopisanieDanych = "Dopisanie danych";
        private const String AkcjaZmianaDanych = "Zmiana danych";
        private const String AkcjaUsuniecieDanych = "Usuniecie danych";
        private const String AkcjaZmianaSelekcjiOsobZSyriusz = "Zmiana metody selekcji osób z Syriusza";
        private const String AkcjaUdostepnienieDanych = "Udostępnienie danych";
        private const String AkcjaImportDanych = "Import danych";
        private const String AkcjaUsuniecieWnioskuODane = "Usunięcie wniosku o dane osoby";
        private const String AkcjaImportWnioskuODane = "Import wniosku o dane osoby";
        private const String AkcjaSporzadzenieWnioskuODane = "Sporządzenie wniosku o dane osoby";
        private const String AkcjaAkceptacjaWnioskuODane = "Akceptacja wniosku o dane osoby";
        private const String AkcjaOdrzucenieWnioskuODane = "Odrzucenie wniosku o dane osoby";
        #endregion
        /// <summary>
        /// Shared by every method here and handed to the helper controllers and data-layer calls;
        /// it stays null when the first constructor gets a null connection string.
        /// </summary>
        private readonly DostepBd baza;

        public CntrlAudytOperacji(String connectionString)
        {
            // A null connection string skips creating the access object, so baza keeps its default
            // null and every later call passes null on to the data layer.
            if (connectionString != null)
            {
                baza = FabrykaDostepu.DajDostepBd(connectionString);
            }
        }

        /// <summary>
        /// Lets a caller share an access object it already holds instead of building one from a
        /// connection string.
        /// </summary>
        public CntrlAudytOperacji(DostepBd baza)
        {
            this.baza = baza;
        }

        public void DopiszUdaneLogowanie(Uzytkownicy oper, String aplikacja)
        {
            // A login event concerns no person, so the three person fields stay null and only the
            // application name goes into the details.
            DopiszAudyt(AkcjaUdaneLogowanie, "Aplikacja: " + aplikacja, oper, null, null, null);
        }

        public void DopiszNieudaneLogowanie(String login, String aplikacja)
        {
            // Builds a user controller on the same access object, because a failed login only
            // supplies the login text and the operator record has to be looked up.
            var cu = new CntrlUzytkownicy(baza);
            var oper = cu.DajUzytkownikaWgLoginu(login);

            // When no user matches the login, nothing is written, since DopiszAudyt needs a user
            // object to fill the operator fields.
            if (oper != null)
            {
                DopiszAudyt(AkcjaNieudaneLogowanie, "Aplikacja: " + aplikacja, oper, null, null, null);
            }
        }

        public void DopiszWyswietlenieDanychOsoby(Uzytkownicy oper, string idOsoby)
        {
            // Id-based overload: the person's first name, surname and PESEL are read from the
            // loaded record and logged, not the id itself.
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            DopiszWyswietlenieDanychOsoby(oper, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        public void DopiszWyswietlenieDanychOsoby(Uzytkownicy oper, string imie, string nazwisko, string pesel)
        {
            // A view event carries no details text, only the person fields.
            DopiszAudyt(AkcjaWyswietlenieDanychOsoby, null, oper, imie, nazwisko, pesel);
        }

        public void DopiszDodanieInstytucji(Uzytkownicy oper, String nazwaInstytucji)
        {
            // Details wrap the name in double quotes, e.g. nazwaInstytucji ABC gives Insytucja:
            // "ABC"; the same label is also used for added contracts and persons.
            DopiszAudyt(AkcjaDopisanieDanych, "Insytucja: \"" + nazwaInstytucji + "\"", oper, null, null, null);
        }

        public void DopiszZmianaMetodySelekcjiOsobZSyriusza(Uzytkownicy oper, MetodaSelekcjiOsobEnum metoda)
        {
            // Concatenating the enum value writes its member name into the details text.
            DopiszAudyt(AkcjaZmianaSelekcjiOsobZSyriusz, "Metoda: " + metoda, oper, null, null, null);
        }

        public void DopiszDodanieDanychOsoby(Uzytkownicy oper, String szczegoly, String idOsoby)
        {
            // Loads the person by id and forwards to the overload below, so both paths store the
            // same fields.
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            DopiszDodanieDanychOsoby(oper, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        public void DopiszDodanieDanychOsoby(Uzytkownicy oper, String szczegoly, String imie, String nazwisko, String pesel)
        {
            // The caller's szczegoly go into the entry unchanged; no prefix is added, unlike the
            // institution and contract methods.
            DopiszAudyt(AkcjaDopisanieDanych, szczegoly, oper, imie, nazwisko, pesel);
        }

        public void DopiszZmianaInstytucji(Uzytkownicy oper, String nazwaInstytucji)
        {
            // Same quoted details as the add and delete institution methods; only the action label
            // differs.
            DopiszAudyt(AkcjaZmianaDanych, "Insytucja: \"" + nazwaInstytucji + "\"", oper, null, null, null);
        }

        public void DopiszZmianaDanychOsoby(Uzytkownicy oper, String szczegoly, string idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Forwards to the name-based overload with the loaded person's fields.
            DopiszZmianaDanychOsoby(oper, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        public void DopiszZmianaDanychOsoby(Uzytkownicy oper, String szczegoly, String imie, String nazwisko, String pesel)
        {
            DopiszAudyt(AkcjaZmianaDanych, szczegoly, oper, imie, nazwisko, pesel);
        }

        public void DopiszUsuniecieInstytucji(Uzytkownicy oper, String nazwaInstytucji)
        {
            // Logged under the shared delete label; the Insytucja prefix is what separates this
            // entry from a contract or person deletion.
            DopiszAudyt(AkcjaUsuniecieDanych, "Insytucja: \"" + nazwaInstytucji + "\"", oper, null, null, null);
        }

        public void DopiszDodanieKontraktu(Uzytkownicy oper, String nrUmowyKontraktu)
        {
            // Contract events put the agreement number in quotes, e.g. 12/2020 gives Kontrakt o
            // numerze umowy: "12/2020".
            DopiszAudyt(AkcjaDopisanieDanych, "Kontrakt o numerze umowy: \"" + nrUmowyKontraktu + "\"", oper, null, null, null);
        }

        public void DopiszZmianaKontraktu(Uzytkownicy oper, String nrUmowyKontraktu)
        {
            DopiszAudyt(AkcjaZmianaDanych, "Kontrakt o numerze umowy: \"" + nrUmowyKontraktu + "\"", oper, null, null, null);
        }

        public void DopiszUsuniecieKontraktu(Uzytkownicy oper, String nrUmowyKontraktu)
        {
            DopiszAudyt(AkcjaUsuniecieDanych, "Kontrakt o numerze umowy: \"" + nrUmowyKontraktu + "\"", oper, null, null, null);
        }

        public void DopiszUsuniecieDanychOsobyWAgencjiZSyriusza(Uzytkownicy oper, String idOsoby, string idZlecenia)
        {
            // Loads the order first so its name and agreement number can go into the details text.
            var cz = new CntrlZlecenia(baza);
            var z = cz.DajZlecenie(idZlecenia);

            var sb = new StringBuilder();
            // The details are built from the order's nazwa and numerUmowy in this exact text form;
            // the person comes from a separate lookup below.
            sb.Append("Usunięcie danych z Powiatowego Urzędu Pracy otrzymanych do kontraktu: ").Append(z.nazwa).Append("\", nr umowy kontraktu: ").Append(z.numerUmowy);

            var o = Osoby.DajObiekt(baza, idOsoby);
            // Reuses the person-deletion overload, so this event is stored under the shared delete
            // label with the text built above as its details.
            DopiszUsuniecieDanychOsoby(oper, sb.ToString(), o.imie, o.nazwisko, o.pESEL);
        }

        public void DopiszUsuniecieDanychOsoby(Uzytkownicy oper, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Id-based form; forwards the loaded person's names and PESEL.
            DopiszUsuniecieDanychOsoby(oper, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        public void DopiszUsuniecieDanychOsoby(Uzytkownicy oper, String szczegoly, String imie, String nazwisko, String pesel)
        {
            DopiszAudyt(AkcjaUsuniecieDanych, szczegoly, oper, imie, nazwisko, pesel);
        }

        public void DopiszUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucji, String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            // Loads the person by id and forwards all other arguments unchanged.
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            DopiszUdostepnienieDanychOsoby(oper, nazwaInstytucji, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        public void DopiszUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucji, String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, String imie, String nazwisko, String pesel)
        {
            var sb = new StringBuilder();
            // Details format shared by the six name-based sharing, import and request methods:
            // with institution A, contract B, number 1/2 and empty szczegoly the text is
            // Instutcja: A;  Kontrakt "B", nr umowy kontraktu: 1/2.
            sb.Append("Instutcja: ").Append(nazwaInstytucji).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            // Extra details are appended only when non-empty; with szczegoly X the text above
            // gains ; szczegóły: X at its end.
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Stored under the data-sharing label with the person fields passed by the caller.
            DopiszAudyt(AkcjaUdostepnienieDanych, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DopiszImportDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiZrodla, String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Forwards to the name-based import overload after loading the person.
            DopiszImportDanychOsoby(oper, nazwaInstytucjiZrodla, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        /// <summary>
        /// Same details layout as the sharing method; here the institution is the source of the
        /// imported data.
        /// </summary>
        public void DopiszImportDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiZrodla, String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, string imie, string nazwisko, string pesel)
        {
            var sb = new StringBuilder();
            sb.Append("Instutcja: ").Append(nazwaInstytucjiZrodla).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Only the action label differs from the sharing entry.
            DopiszAudyt(AkcjaImportDanych, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DopiszPrzygotowanieWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiAdresat, String nazwaKontraktu,
            string nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Loads the person by id, then forwards to the overload below.
            DopiszPrzygotowanieWnioskuOUdostepnienieDanychOsoby(oper, nazwaInstytucjiAdresat, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        /// <summary>
        /// Writes an entry for drafting a request, with the addressee institution in the Instutcja
        /// part of the details.
        /// </summary>
        public void DopiszPrzygotowanieWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiAdresat,
            String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, string imie, string nazwisko, string pesel)
        {
            var sb = new StringBuilder();
            sb.Append("Instutcja: ").Append(nazwaInstytucjiAdresat).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Uses the request-drafting label.
            DopiszAudyt(AkcjaSporzadzenieWnioskuODane, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DopiszImportWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWnioskujacej,
            String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Id-based form of the request-import entry; forwards the loaded person's fields.
            DopiszImportWnioskuOUdostepnienieDanychOsoby(oper, nazwaInstytucjiWnioskujacej, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        /// <summary>
        /// The requesting institution goes into the Instutcja part; details otherwise follow the
        /// shared layout.
        /// </summary>
        public void DopiszImportWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWnioskujacej,
            String nazwaKontraktu, string nrUmowyKontraktu, String szczegoly, string imie, string nazwisko, string pesel)
        {
            var sb = new StringBuilder();
            sb.Append("Instutcja: ").Append(nazwaInstytucjiWnioskujacej).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Uses the request-import label.
            DopiszAudyt(AkcjaImportWnioskuODane, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DopiszUsuniecieWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWniosek,
            String nazwaKontraktu, String nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Loads the person by id and forwards to the overload below.
            DopiszUsuniecieWnioskuOUdostepnienieDanychOsoby(oper, nazwaInstytucjiWniosek, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        /// <summary>
        /// Records a deleted request; the details text follows the shared institution and contract
        /// layout.
        /// </summary>
        public void DopiszUsuniecieWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWniosek,
            String nazwaKontraktu, String nrUmowyKontraktu, String szczegoly, string imie, string nazwisko, string pesel)
        {
            var sb = new StringBuilder();
            sb.Append("Instutcja: ").Append(nazwaInstytucjiWniosek).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Uses the request-deletion label.
            DopiszAudyt(AkcjaUsuniecieWnioskuODane, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DopiszAkceptacjaWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWniosek,
            String nazwaKontraktu, String nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Id-based form of the acceptance entry.
            DopiszAkceptacjaWnioskuOUdostepnienieDanychOsoby(oper, nazwaInstytucjiWniosek, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        /// <summary>
        /// Records an accepted request with the shared details layout.
        /// </summary>
        public void DopiszAkceptacjaWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWniosek,
            String nazwaKontraktu, String nrUmowyKontraktu, String szczegoly, string imie, string nazwisko, string pesel)
        {
            var sb = new StringBuilder();
            sb.Append("Instutcja: ").Append(nazwaInstytucjiWniosek).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Uses the acceptance label.
            DopiszAudyt(AkcjaAkceptacjaWnioskuODane, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DopiszOdrzucenieWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWniosek,
            String nazwaKontraktu, String nrUmowyKontraktu, String szczegoly, String idOsoby)
        {
            var osoba = Osoby.DajObiekt(baza, idOsoby);
            // Id-based form of the rejection entry.
            DopiszOdrzucenieWnioskuOUdostepnienieDanychOsoby(oper, nazwaInstytucjiWniosek, nazwaKontraktu, nrUmowyKontraktu, szczegoly, osoba.imie, osoba.nazwisko, osoba.pESEL);
        }

        /// <summary>
        /// Records a rejected request with the shared details layout.
        /// </summary>
        public void DopiszOdrzucenieWnioskuOUdostepnienieDanychOsoby(Uzytkownicy oper, String nazwaInstytucjiWniosek,
            String nazwaKontraktu, String nrUmowyKontraktu, String szczegoly, string imie, string nazwisko, string pesel)
        {
            var sb = new StringBuilder();
            sb.Append("Instutcja: ").Append(nazwaInstytucjiWniosek).Append(";")
                .Append("  Kontrakt \"").Append(nazwaKontraktu).Append("\", nr umowy kontraktu: ").Append(nrUmowyKontraktu);
            if (!string.IsNullOrEmpty(szczegoly))
            {
                sb.Append("; szczegóły: ").Append(szczegoly);
            }

            // Uses the rejection label.
            DopiszAudyt(AkcjaOdrzucenieWnioskuODane, sb.ToString(), oper, imie, nazwisko, pesel);
        }

        public void DajOsobyZAudytem(DSOsobyAudyt ds, string kontrakt)
        {
            // Emptying the table first keeps rows from an earlier call from staying next to the
            // new result; the data layer then fills it for the given contract.
            ds.OsobyZAudytu.Clear();
            Kontraktor.Data.AudytOperacji.DajOsobyZAudytem(baza, ds.OsobyZAudytu, kontrakt);
        }

        public void DajOperatorowZAudytem(DSOsobyAudyt ds)
        {
            // Same clear-then-fill order for the table of operators found in the audit.
            ds.OperatorzyZAudytu.Clear();
            Kontraktor.Data.AudytOperacji.DajOperatorowZAudytem(baza, ds.OperatorzyZAudytu);
        }

        public void DajAudytOsoby(string pesel, string imie, string nazwisko, DSOsobyAudyt ds)
        {
            // Only the AudytOperacji table is cleared, while the whole dataset is passed on; the
            // match is on PESEL, first name and surname.
            ds.AudytOperacji.Clear();
            Kontraktor.Data.AudytOperacji.DajDaneDlaOsoby(baza, pesel, imie, nazwisko, ds);
        }

        public void DajAudytOperatora(String login, string imie, string nazwisko, DateTime dataOd, DateTime dataDo, DSOsobyAudyt ds)
        {
            ds.AudytOperacji.Clear();
            // Clears the same table as the person query, so a dataset holds either a person's or
            // an operator's entries; the date range is passed on as given.
            Kontraktor.Data.AudytOperacji.DajDaneDlaOperatora(baza, login, imie, nazwisko, dataOd, dataDo, ds);
        }

        #region Private methods
        /// <summary>
        /// Single write point for every entry. The operator's first name, surname and login are
        /// read directly from oper, so a null oper throws here; the person fields may be null for
        /// events that concern no person.
        /// </summary>
        private void DopiszAudyt(String akcja, String szczegoly, Uzytkownicy oper, String imieOsoby, String nazwiskoOsoby, String peselOsoby)
        {
            var obj = new Kontraktor.Data.AudytOperacji
                {
                    imieOper = oper.imie,
                    nazwiskoOper = oper.nazwisko,
                    loginOper = oper.login,
                    imieOsoby = imieOsoby,
                    nazwiskoOsoby = nazwiskoOsoby,
                    peselOsoby = peselOsoby,
                    akcja = akcja,
                    szczegoly = szczegoly
                };
            // Inserts the filled object through the shared access object; nothing is returned to
            // the caller.
            obj.Dopisz(baza);
        }
        #endregion
    }
}
