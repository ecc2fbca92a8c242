using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Infra.Bazy;
using Kontraktor.Logika.Wartosci;

namespace Kontraktor.Logika.SchematBazyDanych
{
    /// <summary>
    /// Compares the database version stored in Wartosci with the version that the schema scripts
    /// embedded in this assembly reach (Skrypty/Skrypt&lt;N&gt;.sql brings the database to version N)
    /// and upgrades the database by running the missing scripts in order.
    /// </summary>
    public class CntrlSchematBazyDanych
    {
        private static readonly Regex nazwaSkryptu = new Regex(@"^Kontraktor\.Logika\.SchematBazyDanych\.Skrypty\.Skrypt(\d+)\.sql$");

        private readonly DostepBd baza;

        public CntrlSchematBazyDanych(string connectionString)
        {
            baza = FabrykaDostepu.DajDostepBd(connectionString);
        }

        public bool CzyWersjaAktualna()
        {
            return DajWersjeBazy() == DajSkrypty().Keys.Max();
        }

        /// <summary>False when the database is newer than this program's scripts.</summary>
        public bool CzyMozliwaAktulizacjaBazyDanych()
        {
            return DajWersjeBazy() < DajSkrypty().Keys.Max();
        }

        /// <summary>
        /// Runs, in order, each script above the stored version and stores its version after it.
        /// </summary>
        public void AktualizujBazeDoNajnowszejWersji()
        {
            int wersja = DajWersjeBazy();
            SortedDictionary<int, string> skrypty = DajSkrypty();
            if (wersja > skrypty.Keys.Max())
                throw new InvalidOperationException("Wersja bazy danych jest nowsza niż obsługiwana przez tą wersję programu");

            var cntrlWartosci = new CntrlWartosci(baza);
            foreach (var skrypt in skrypty.Where(s => s.Key > wersja))
            {
                baza.PolBezW(skrypt.Value);
                cntrlWartosci.ZapiszWersjeBazy(skrypt.Key);
            }
        }

        /// <summary>
        /// A database without tables is version 0, so Skrypt1 creates the schema. A database with the
        /// schema of Skrypt1 and no stored version (as scripts/start-mariadb.sh leaves it) is version 1,
        /// which CntrlWartosci.DajWersjeBazy returns for a missing key.
        /// </summary>
        private int DajWersjeBazy()
        {
            if (baza.PolDajInt("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()") == 0)
                return 0;
            return new CntrlWartosci(baza).DajWersjeBazy();
        }

        private static SortedDictionary<int, string> DajSkrypty()
        {
            var skrypty = new SortedDictionary<int, string>();
            Assembly assembly = typeof(CntrlSchematBazyDanych).Assembly;
            foreach (string nazwa in assembly.GetManifestResourceNames())
            {
                Match m = nazwaSkryptu.Match(nazwa);
                if (!m.Success)
                    continue;
                using (var czytnik = new StreamReader(assembly.GetManifestResourceStream(nazwa)))
                    skrypty.Add(int.Parse(m.Groups[1].Value), czytnik.ReadToEnd());
            }
            return skrypty;
        }
    }
}
