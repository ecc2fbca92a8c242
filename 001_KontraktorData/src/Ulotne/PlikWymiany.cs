namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Plik w serwisie wymiany danych (przesyłany przez usługę wymiany, patrz KontraktorWymianaClient)
    /// </summary>
    public class PlikWymiany
    {
        /// <summary>
        /// Identyfikator pliku w serwisie wymiany
        /// </summary>
        public string IdPliku { get; set; }

        /// <summary>
        /// Identyfikator instytucji nadawcy w serwisie wymiany
        /// </summary>
        public string IdInstytucjiNadawcy { get; set; }

        /// <summary>
        /// Rodzaj pliku (DaneKontraktu, DaneKontraktuZAgen, WniosekODaneZAgencji)
        /// </summary>
        public string Rodzaj { get; set; }

        public string Nazwa { get; set; }

        public string Opis { get; set; }

        public System.DateTime? DostepnyDo { get; set; }

        /// <summary>
        /// Zawartość pliku
        /// </summary>
        public byte[] Dane { get; set; }
    }
}
