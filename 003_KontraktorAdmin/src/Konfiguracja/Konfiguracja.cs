using System;

namespace Kontraktor.Admin.Konfiguracja
{
    /// <summary>
    /// Ustawienia programu, czytane i zapisywane przez MenedzerKonfiguracji
    /// </summary>
    public class Konfiguracja : ICloneable
    {
        /// <summary>
        /// Czy program pracuje na kopii bazy demonstracyjnej
        /// </summary>
        public static bool TrybDemo { get; set; }

        public string ConnectionString { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
