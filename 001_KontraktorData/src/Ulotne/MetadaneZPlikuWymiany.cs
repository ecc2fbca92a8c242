/*
 * Plain property bag for metadata read from an exchange file: sender and addressee institution ids
 * and names, sender address, document name, file timestamp and extra notes.
 */
using System;

namespace Kontraktor.Data.Ulotne
{
    public class MetadaneZPlikuWymiany
    {
        public string IdInstytucjiNadawcy { get; set; }
        public string NazwaInstytucjiNadawcy { get; set; }
        public string AdresInstytucjiNadawcy { get; set; }
        public string IdInstytucjiAdresata { get; set; }
        public string NazwaInstytucjiAdresata { get; set; }

        public string NazwaDokumentu { get; set; }
        public DateTime DataCzasPliku { get; set; }
        public string InformacjeDodatkowe { get; set; }
    }
}
