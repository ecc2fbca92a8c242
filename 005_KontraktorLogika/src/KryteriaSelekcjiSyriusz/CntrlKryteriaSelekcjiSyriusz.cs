/*
 * Manages the list of PESEL numbers that decides which persons are taken from Syriusz, stored as
 * KryteriaSelekcjiSyriusz rows. A row holding "*" selects everyone, other rows form a manual list,
 * and an empty table means IdentyfikacjaWSI. DajMetodeSelekcjiOsob derives the method from those
 * rows. ZapiszMetodeSelekcji adds or removes the "*" row, and ZapiszListeKryteriow syncs the
 * manual list inside a transaction, writing audit entries. DajPlikKryteriow turns the current
 * method into an XML query-parameter document. DajWszystko hides the "*" row, so callers only ever
 * handle the manual list.
 */
namespace Kontraktor.Logika.KryteriaSelekcjiSyriusz
{
    using Kontraktor.Data;
    using Kontraktor.Data.ImportSyriusz.Parametry;
    using Kontraktor.Data.Ulotne;
    using Kontraktor.Logika.AudytOperacji;
    using Infra.Bazy;
    using System;
    using System.Data;
    using System.Linq;
    using System.Xml;

    public class CntrlKryteriaSelekcjiSyriusz
    {
        #region PRIVATE
        /// <summary>
        /// Stays null when the string constructor receives a null connection string, and that null
        /// is then passed to every data call.
        /// </summary>
        private readonly DostepBd baza;
        /// <summary>
        /// The marker is stored in the PESEL column itself, not in a separate flag.
        /// </summary>
        private static readonly string PeselOznaczajacyWszystkieOsoby = "*";
        #endregion

        #region PUBLIC METHODS
        public CntrlKryteriaSelekcjiSyriusz(string connectionString)
        {
            if (connectionString != null)
            {
                this.baza = FabrykaDostepu.DajDostepBd(connectionString);
            }
        }

        public CntrlKryteriaSelekcjiSyriusz(DostepBd baza)
        {
            this.baza = baza;
        }

        public MetodaSelekcjiOsobEnum DajMetodeSelekcjiOsob()
        {
            MetodaSelekcjiOsobEnum powrot;

            // The marker takes priority. For example, a "*" row plus two manual numbers gives
            // WSZYSTKIE, not LISTA_RECZNIE.
            if (KryteriaSelekcjiSyriusz.CzyIstniejaWiersze(baza))
            {
                if (KryteriaSelekcjiSyriusz.CzyIstniejePesel(baza, PeselOznaczajacyWszystkieOsoby))
                { //istnieje do pobierania wszystkie osoby
                    powrot = MetodaSelekcjiOsobEnum.WSZYSTKIE;
                }
                else
                { //istnieją ręcznie dodane osoby
                    powrot = MetodaSelekcjiOsobEnum.LISTA_RECZNIE;
                }
            }
            else
            { //nie ma na liście żadnych osób
                powrot = MetodaSelekcjiOsobEnum.IdentyfikacjaWSI;
            }

            return powrot;
        }

        public void DajWszystko(DSKryteriaSelekcjiSyriusz ds)
        {
            // Clearing first means the call replaces whatever ds held instead of appending to it.
            ds.KryteriaSelekcjiSyriusz.Clear();
            KryteriaSelekcjiSyriusz.DajWszystko(this.baza,ds);
            var wiodaca = ds.KryteriaSelekcjiSyriusz.FirstOrDefault(k => k.Pesel == PeselOznaczajacyWszystkieOsoby);
            if (wiodaca != null)
            {
                // The marker row is removed only from the in-memory dataset and stays in the
                // database.
                ds.KryteriaSelekcjiSyriusz.RemoveKryteriaSelekcjiSyriuszRow(wiodaca);
            }
        }

        public void ZapiszMetodeSelekcji(Uzytkownicy zalogowanyUzytkownik, MetodaSelekcjiOsobEnum metoda)
        {
            MetodaSelekcjiOsobEnum dotychczasowaMetoda = this.DajMetodeSelekcjiOsob();

            CntrlAudytOperacji cao = new CntrlAudytOperacji(baza);

            // Switching to WSZYSTKIE only adds the "*" row and leaves the manual rows in the
            // table, so switching back later exposes them again.
            if ((metoda == MetodaSelekcjiOsobEnum.WSZYSTKIE) && (dotychczasowaMetoda != MetodaSelekcjiOsobEnum.WSZYSTKIE))
            {
                KryteriaSelekcjiSyriusz kss = new KryteriaSelekcjiSyriusz();
                kss.pesel = PeselOznaczajacyWszystkieOsoby;
                kss.Dopisz(baza);

                cao.DopiszZmianaMetodySelekcjiOsobZSyriusza(zalogowanyUzytkownik,metoda);
            }
            else if ((metoda == MetodaSelekcjiOsobEnum.LISTA_RECZNIE) &&
                     (dotychczasowaMetoda != MetodaSelekcjiOsobEnum.LISTA_RECZNIE) &&
                     (dotychczasowaMetoda == MetodaSelekcjiOsobEnum.WSZYSTKIE)
            )
            {
                // Only the change from WSZYSTKIE to LISTA_RECZNIE deletes the marker. Any other
                // request, such as IdentyfikacjaWSI or the method already in force, changes
                // nothing and writes no audit entry.
                int? idWierszaDoUsuniecia = KryteriaSelekcjiSyriusz.DajIdWgPesel(this.baza,PeselOznaczajacyWszystkieOsoby);
                KryteriaSelekcjiSyriusz kss = KryteriaSelekcjiSyriusz.DajObiekt(this.baza,idWierszaDoUsuniecia);
                kss.Usun(this.baza);

                cao.DopiszZmianaMetodySelekcjiOsobZSyriusza(zalogowanyUzytkownik, metoda);
            }
        }

        /// <summary>
        /// Zapisuje listę kryteriów pobierania danych z Syriusza. Kryteria po zmianie nie mogą zawierać PESEL_ALL. Liczby PESEL muszą być unikalne.
        /// </summary>
        public void ZapiszListeKryteriow(Uzytkownicy zalogowanyUzytkownik, string[] peselePoZmianie)
        {
            // Deletions, insertions and audit entries share one transaction. ZatwierdzPrzyDispose
            // is reached only after every step has succeeded.
            using (TransakcjaDostepBd t = new TransakcjaDostepBd(baza))
            {
                CntrlAudytOperacji cao = new CntrlAudytOperacji(baza);

                DSKryteriaSelekcjiSyriusz dsExist = new DSKryteriaSelekcjiSyriusz();
                // DajWszystko strips the "*" row, so the marker is neither compared nor deleted
                // below.
                this.DajWszystko(dsExist);

                string[] peseleDotychczasowe = dsExist.KryteriaSelekcjiSyriusz.Select(k => k.Pesel).ToArray();

                // Set differences drive the sync. For example, existing {A, B} and new {B, C}
                // delete A and add C, and B is untouched. Except also collapses duplicates in the
                // input.
                string[] peseleDoUsuniecia = peseleDotychczasowe.Except(peselePoZmianie).ToArray();
                foreach (string peselDoUsuniecia in peseleDoUsuniecia)
                {
                    // .Value relies on the row existing, which holds because the PESEL was read
                    // from the table in this same transaction.
                    int idDoUsuniecia = KryteriaSelekcjiSyriusz.DajIdWgPesel(this.baza,peselDoUsuniecia).Value;
                    KryteriaSelekcjiSyriusz kss = KryteriaSelekcjiSyriusz.DajObiekt(this.baza,idDoUsuniecia);
                    kss.Usun(this.baza);

                    cao.DopiszUsuniecieDanychOsoby(zalogowanyUzytkownik,
                                                   "Usunięcie z listy osób pobieranych z sys. Syiursz",
                                                   "", "", 
                                                   peselDoUsuniecia);
                }

                // Entries in peselePoZmianie that already exist are skipped, so resubmitting an
                // unchanged list writes nothing and logs nothing.
                string[] peseleDoDodania = peselePoZmianie.Except(peseleDotychczasowe).ToArray();
                foreach (string peselDoDodania in peseleDoDodania)
                {
                    KryteriaSelekcjiSyriusz kss = new KryteriaSelekcjiSyriusz();
                    kss.pesel = peselDoDodania;
                    kss.Dopisz(this.baza);

                    cao.DopiszDodanieDanychOsoby(zalogowanyUzytkownik,
                                                 "Dodanie do listy osób pobieranych z sys. Syiursz",
                                                 "", "",
                                                 peselDoDodania);
                }

                t.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Generuje plik opisujący kryteria ściągania danych z Syriusza.
        /// </summary>
        public XmlDocument DajPlikKryteriow()
        {
            XmlDocument powrot = null;

            KryteriumSelekcji kryterium = null;
            // IdentyfikacjaWSI leaves the criterion null, so the method returns null and no document is
            // built.
            Kontraktor.Data.Ulotne.MetodaSelekcjiOsobEnum metodaSelekcji = this.DajMetodeSelekcjiOsob();

            // WSZYSTKIE becomes a LIKE '%' on the status, matching every status value.
            if (metodaSelekcji == Kontraktor.Data.Ulotne.MetodaSelekcjiOsobEnum.WSZYSTKIE)
            {
                kryterium = new KryteriumSelekcji();
                kryterium.parametr = "STATUS_VALUE";
                kryterium.@operator = "LIKE";
                kryterium.wartosc = "'%'";
            }
            else if (metodaSelekcji == Kontraktor.Data.Ulotne.MetodaSelekcjiOsobEnum.LISTA_RECZNIE)
            { //ograniczyc listę

                DSKryteriaSelekcjiSyriusz ds = new DSKryteriaSelekcjiSyriusz();
                this.DajWszystko(ds);

                kryterium = new KryteriumSelekcji();
                kryterium.parametr = "PESEL_VALUE";
                kryterium.@operator = "IN";

                // Each PESEL is wrapped in single quotes for the IN list, so PESELs A and B become
                // 'A','B'.
                kryterium.wartosc = "'" + string.Join("','",
                                                ds.KryteriaSelekcjiSyriusz.Select(k => k.Pesel)) + "'";
            }

            if (kryterium != null)
            { //istnieje coś do zapisania
                Kontraktor.Data.ImportSyriusz.Parametry.ParametryZapytania pz = new Kontraktor.Data.ImportSyriusz.Parametry.ParametryZapytania();
                // The current time in ticks serves as the request identifier, so calls made at
                // different ticks get different identifiers.
                pz.extID = DateTime.Now.Ticks.ToString();
                pz.klasaDanych = "osoby";
                pz.plikWy = "$P{ExtId}";
                // The document always carries exactly one criterion, chosen by the method above.
                pz.KryteriaSelekcji = new KryteriumSelekcji[] { kryterium };

                XmlCreator<ParametryZapytania> xmlCreator = new XmlCreator<ParametryZapytania>(false);
                powrot = xmlCreator.Create(pz);
            }

            return powrot;
        }
        #endregion
    }
}
