namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Obiekt do u¿ytku w skrzynce podawczej (instytucje)
    /// </summary>
    public class SkrzynkaInstytucjiWS
    {
        /// <summary>
        /// Identyfikator instytucji
        /// </summary>
        public string IdInstytucjiWS { get; set; }

        /// <summary>
        /// Nazwa instytucji
        /// </summary>
        public string NazwaInstytucji { get; set; }

        /// <summary>
        /// Rodzaj instytucji (GKKiwP, AZ, PUP)
        /// </summary>
        public string RodzajInstytucji { get; set; }
    }
}
