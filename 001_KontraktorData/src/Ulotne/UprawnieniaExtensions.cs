/*
 * Converts Uprawnienia values to a one-character role code and to a display label.
 */
using System;

namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Rozszerzenia dotycz¹ce uprawnieñ
    /// </summary>
    public static class UprawnieniaExtensions
    {
        public static char JakoRola(this Uprawnienia upr)
        {
            // Takes the first character of the decimal value, so 7 gives '7' and 12 would give
            // '1'.
            return ((int)upr).ToString()[0];
        }

        public static string DajOpis(this Uprawnienia upr)
        {
            switch (upr)
            {
                case Uprawnienia.AdministratorStanowiska:
                    return "Administrator";
                case Uprawnienia.uzytkownik:
                    return "Pracownik";
                default :
                    throw new ArgumentException("upr");
            }
        }
    }
}
