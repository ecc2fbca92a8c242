using System;

using System.Data.SqlClient;
using Infra.Bazy;

namespace Kontraktor.Logika.Osoby
{
    /// <summary>
    /// Reads people by contract and records when a user last looked at a person's changed data.
    /// </summary>
    public class CntrlOsoby
    {
        private readonly DostepBd baza;

        public CntrlOsoby(string connectionString)
        {
            // With a null connection string, baza stays null and every later call passes null into
            // the data layer.
            if (connectionString != null)
            {
                baza = FabrykaDostepu.DajDostepBd(connectionString);
            }
        }

        public CntrlOsoby(DostepBd baza)
        {
            this.baza = baza;
        }

        public void DajOsobyZeZlecenia(string idZlecenia, DSOsoby ds)
        {
            // The table is cleared before loading, so the dataset holds only this contract's
            // people and not rows from an earlier call.
            ds.Osoby.Clear();

            Kontraktor.Data.Osoby.DajOsobyZeZlecenia(baza, idZlecenia, ds);
        }

        /// <summary>
        /// Sprawdza czy istnieją jakieś osoby w zleceniu
        /// </summary>
        /// <param name="idZlecenia"></param>
        /// <returns></returns>
        public bool CzyInstniejaOsobyWZleceniu(string idZlecenia)
        {
            // True only when the count is at least one; zero or a negative count gives false.
            return Kontraktor.Data.Osoby.DajLiczbeOsobWZleceniu(baza, idZlecenia) > 0;
        }

        public int DajLiczbeOsobWZleceniu(string idZlecenia)
        {
            return Kontraktor.Data.Osoby.DajLiczbeOsobWZleceniu(baza, idZlecenia);
        }

        public void DajOsobyZeZleceniaZInformacjaOZmianach(Data.Uzytkownicy uzytkownik, string idZlecenia, DSOsoby ds)
        {
            ds.Osoby.Clear();
            Kontraktor.Data.Osoby.DajOsobyZeZleceniaZInformacjaOZmianach(baza, idZlecenia, uzytkownik.id, ds);
        }

        public void DajWszystkieOsoby(DSOsoby ds)
        {
            ds.Osoby.Clear();
            Kontraktor.Data.Osoby.DajWszystko(baza, ds);
        }


        /// <summary>
        /// Pobiera osoby, ktorych dane pobrano z syriusza dla instytucji o identyfikatorze idInstytucji
        /// </summary>
        /// <param name="idInstytucji"></param>
        /// <param name="ds"></param>
        public void DajOsobyZDanymiZSyriuszaZInstytucji(string idInstytucji, DSOsoby ds)
        {
            ds.Osoby.Clear();
            Kontraktor.Data.Osoby.DajOsobyZDanymiZSyriuszaZInstytucji(baza, idInstytucji, ds);
        }

        /// <summary>
        /// Zapisuje informacje o ostatniej zmianie danych osoby i wyświetleniu
        /// informacji przez uzytkownika.
        /// 
        /// Za pomocą metody Kontraktor.Data.Osoby.DajMaxDateCzasZmianyDanychOsoby
        /// dla osoby/zlecenia odczytywana jet ostatnia zmiana i zapisywana w
        /// Kontraktor.Data.CzasSprawdzeniaDanychOsob
        /// </summary>
        /// <param name="uzytkownicy"></param>
        /// <param name="idOsoby"></param>
        /// <param name="idZlecenia"></param>
        public void ZapiszDateCzasWyswietleniaDanych(Data.Uzytkownicy uzytkownicy, string idOsoby, string idZlecenia)
        {
            // Pobierz ostatnie zmiany danych osoby
            Nullable<DateTime> maxDtCzasZmiana = Kontraktor.Data.Osoby.DajMaxDateCzasZmianyDanychOsoby(baza, idZlecenia, idOsoby);
            // Nothing is written when the query returns no change time, so a person with no
            // changes never gets a viewing record.
            if (maxDtCzasZmiana.HasValue)
            {
                // Przeczytaj datę ostatniego wyświetlenia danych przez osobę odpowiedzialną
                Data.CzasSprawdzeniaDanychOsob czasSprawdzenia = Kontraktor.Data.CzasSprawdzeniaDanychOsob.DajObiekt(baza, uzytkownicy.id, idOsoby);
                bool dopisz = false;
                // Jesli wczesniej nie wyświetlano, to trzeba dopisac 
                // nowy obiekt
                if (czasSprawdzenia == null)
                {
                    czasSprawdzenia = new Data.CzasSprawdzeniaDanychOsob();
                    czasSprawdzenia.idOper = uzytkownicy.id;
                    czasSprawdzenia.idOsoby = idOsoby;
                    dopisz = true;
                }
                // The stored viewing time is the time of the latest data change, not the current
                // clock, so a later change compares as newer than this record.
                czasSprawdzenia.dataCzasWyswietleniaDanych = maxDtCzasZmiana.Value;
                // zapisz czas ostatniego wyswietlenia danych osoby
                if (dopisz)
                {
                    czasSprawdzenia.Dopisz(baza);
                }
                else
                {
                    czasSprawdzenia.Modyfikuj(baza);
                }
            }
        }
    }
}
