/*
 * Holds the logged-in user and a selected string as static, application-wide state.
 */
using System.Windows.Forms;

using Kontraktor.Data;

namespace Kontraktor.App
{
    public class Aplikacja
    {
        public static Data.Uzytkownicy ZalogowanyUzytkownik { get; set; }
        public static string WybraneZlecenie { get; set; }
    }
}
