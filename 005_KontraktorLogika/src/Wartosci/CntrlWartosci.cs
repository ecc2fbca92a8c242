/*
 * Reads and writes named settings (exchange service address, user name, password and database
 * version) as text values stored under fixed keys through Data.Wartosci and a DostepBd connection.
 * Each public getter and setter maps to one key and calls DajWartosc or ZapiszWartosc with a flag
 * saying whether to encrypt. Only the password sets the flag, so it is stored as Base64 ciphertext
 * from SzyfrowanieAes keyed by the constant passphrase. The other values are stored as plain text.
 */
using System.Globalization;
using Infra.Bazy;
using Kontraktor.Data;
using Kontraktor.Logika.Szyfrowanie;

namespace Kontraktor.Logika.Wartosci
{
    public class CntrlWartosci
    {
        #region pola klasy

        /// <summary>
        /// Klucz reprezentuja adres uslugi wymiany
        /// </summary>
        private const string KluczUslugaWymianyAdres = "UslugaWymianyAdres";

        /// <summary>
        /// Klucz reprezentuja nazwe uzytkownika uslugi wymiany
        /// </summary>
        private const string KluczUslugaWymianyUzytkownik = "UslugaWymianyUzytkownik";

        /// <summary>
        /// Klucz reprezentuja haslo uzytkownika uslugi wymiany
        /// </summary>
        private const string KluczUslugaWymianyHaslo = "UslugaWymianyHaslo";

        /// <summary>
        /// Klucz reprezentuje wersje bazy danych
        /// </summary>
        private const string KluczWersjaBazy = "WersjaBazyDanych";

        /// <summary>
        /// Klucz do szyfrowania hasla uzytkownika uslugi wymiany
        /// </summary>
        private const string CryptKluczAES = "PLACEHOLDER_AES_KEY";

        private DostepBd baza = null;

        #endregion

        #region konstruktor

        public CntrlWartosci(string connectionString)
        {
            baza = FabrykaDostepu.DajDostepBd(connectionString);
        }

        public CntrlWartosci(DostepBd baza)
        {
            this.baza = baza;
        }

        #endregion

        #region metody publiczne klasy

        public string DajUslugaWymianyAdres()
        {
            return DajWartosc(KluczUslugaWymianyAdres, false);
        }

        public string DajUslugaWymianyUzytkownik()
        {
            return DajWartosc(KluczUslugaWymianyUzytkownik, false);
        }

        public string DajUslugaWymianyHaslo()
        {
            return DajWartosc(KluczUslugaWymianyHaslo, true);
        }

        public int DajWersjeBazy()
        {
            // Returned as is when no version is stored or the stored text is empty.
            int wynik = 1;

            string wersja = DajWartosc(KluczWersjaBazy, false);
            if (!string.IsNullOrEmpty(wersja))
            {
                // When parsing fails, TryParse sets wynik to 0, so stored "abc" yields 0 rather
                // than the default 1, while "7" yields 7.
                int.TryParse(wersja, NumberStyles.Integer, CultureInfo.InvariantCulture, out wynik);
            }

            return wynik;
        }

        public void ZapiszUslugaWymianyAdres(string wartosc)
        {
            ZapiszWartosc(KluczUslugaWymianyAdres, wartosc, false);
        }

        public void ZapiszUslugaWymianyUzytkownik(string wartosc)
        {
            ZapiszWartosc(KluczUslugaWymianyUzytkownik, wartosc, false);
        }

        public void ZapiszUslugaWymianyHaslo(string wartosc)
        {
            ZapiszWartosc(KluczUslugaWymianyHaslo, wartosc, true);
        }

        public void ZapiszWersjeBazy(int wartosc)
        {
            string wersja = wartosc.ToString(CultureInfo.InvariantCulture);
            ZapiszWartosc(KluczWersjaBazy, wersja, false);
        }
        #endregion

        #region metody prywatne klasy

        private string DajWartosc(string klucz, bool szyfr)
        {
            string wartosc = Data.Wartosci.GetWartosc(klucz, baza);

            // Null or empty stored values skip decryption and are returned unchanged.
            if (szyfr && !string.IsNullOrEmpty(wartosc))
            {
                // If decryption throws, for example on text that is not valid Base64, the
                // exception is dropped and the stored text is returned unchanged.
                try
                {
                    // A new cipher is built on each call, deriving the same key as in
                    // ZapiszWartosc so that a saved password round-trips.
                    SzyfrowanieAes szyfr1 = new SzyfrowanieAes(CryptKluczAES);
                    wartosc = szyfr1.OdszyfrujTekst(wartosc);
                }
                catch
                { }
            }

            return wartosc;
        }

        private void ZapiszWartosc(string klucz, string wartosc, bool szyfr)
        {
            if (szyfr)
            {
                // Null is passed to storage as null without encryption. Any other text, the empty
                // string included, is encrypted with a fresh random IV, so saving the same
                // password twice stores different text.
                if (wartosc != null)
                {
                    SzyfrowanieAes szyfr1 = new SzyfrowanieAes(CryptKluczAES);
                    wartosc = szyfr1.SzyfrujTekst(wartosc);
                }
            }

            Data.Wartosci.SetWartosc(klucz, wartosc, baza);
        }
        #endregion
    }
}
