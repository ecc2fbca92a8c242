namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Analizuje zawartoœæ przekazanego typu i zwraca obiekt z noweg owarstwy dziedzinowej
    /// </summary>
    public static class UprawnieniaParser
    {
        /// <summary>
        /// Metoda parsuj¹ca
        /// </summary>
        public static Uprawnienia Parse(char rola)
        {
            // The inverse of JakoRola. A non-digit throws FormatException, and the resulting
            // number is cast to the enum without checking that it is defined.
            return (Uprawnienia)int.Parse(rola.ToString());
        }
        
        /// <summary>
        /// Metoda parsuj¹ca
        /// </summary>
        public static Uprawnienia Parse(string rola)
        {
            // A multi-digit string parses to its whole number, e.g. "12" gives 12.
            return (Uprawnienia)int.Parse(rola.ToString());
        }
    }
}
