using System;
using System.IO;
using Infra.Bazy;
using MySqlConnector;

// The data classes keep their connection in static fields (SetBaza), so test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Kontraktor.Tests
{
    /// <summary>
    /// A fresh database with the schema Skrypt1.sql on the MariaDB of scripts/start-mariadb.sh
    /// (connection string from KONTRAKTOR_TEST_CS); dropped on Dispose.
    /// </summary>
    public sealed class BazaTestowa : IDisposable
    {
        private readonly string nazwa = "kt_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly DostepBd serwer;

        public string ConnectionString { get; }
        public DostepBd Baza { get; }

        public BazaTestowa()
        {
            string bazowy = Environment.GetEnvironmentVariable("KONTRAKTOR_TEST_CS")
                ?? "Server=127.0.0.1;Port=3316;Database=kontraktor;User ID=kontraktor;Password=kontraktor";
            serwer = FabrykaDostepu.DajDostepBd(bazowy);
            serwer.PolBezW("CREATE DATABASE " + nazwa + " CHARACTER SET utf8mb4");
            ConnectionString = new MySqlConnectionStringBuilder(bazowy) { Database = nazwa }.ConnectionString;
            Baza = FabrykaDostepu.DajDostepBd(ConnectionString);
            string katalog = Path.GetDirectoryName(new Uri(typeof(BazaTestowa).Assembly.CodeBase).LocalPath);
            Baza.PolBezW(File.ReadAllText(Path.Combine(katalog, "Skrypt1.sql")));
        }

        public void Dispose()
        {
            Baza.ZamknijPolaczenie();
            serwer.PolBezW("DROP DATABASE IF EXISTS " + nazwa);
        }
    }
}
