namespace Kontraktor.Logika.Narzedzia
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Formaty tekstowe wartości zapisywanych w DaneOsobySyriusz.Wartosc (import z systemu Syriusz).
    /// </summary>
    public static class ImportFormaty
    {
        /// <summary>Format daty i czasu stanu danych (SYSTEM_DATA_STANU).</summary>
        public static readonly IFormatProvider KulturaDatyICzasu = CultureInfo.GetCultureInfo("pl-PL");

        public static string DataToString(DateTime data)
        {
            return data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string LiczbaToString(int liczba)
        {
            return liczba.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>null dla tekstu pustego lub niebędącego liczbą.</summary>
        public static int? StringLiczbaToLiczba(string tekst)
        {
            int liczba;
            return int.TryParse(tekst, NumberStyles.Integer, CultureInfo.InvariantCulture, out liczba) ? liczba : (int?)null;
        }
    }
}
