namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Rodzaj instytucji: urząd pracy (PUP) albo agencja zatrudnienia
    /// </summary>
    public enum RodzajInstytucjiEnum
    {
        URZĄD_PRACY,
        AGENCJA_ZATRUDNIENIA
    }

    /// <summary>
    /// Kody rodzajów instytucji zapisywane w kolumnie Instytucje.Rodzaj (jeden znak)
    /// </summary>
    public static class RodzajInstytucjiRozszerzenia
    {
        public static string DajKod(RodzajInstytucjiEnum rodzaj)
        {
            switch (rodzaj)
            {
                case RodzajInstytucjiEnum.URZĄD_PRACY:
                    return "P";
                case RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA:
                    return "A";
                default:
                    throw new System.ArgumentException("rodzaj");
            }
        }
    }
}
