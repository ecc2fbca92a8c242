/*
 * Tests CntrlSchematBazyDanych on a throwaway database, deciding whether the stored schema version
 * is current and whether an upgrade can run. Versions are stored through CntrlWartosci, and raw
 * queries run on the same BazaTestowa connection.
 */
using System;
using System.Data;
using Kontraktor.Logika.SchematBazyDanych;
using Kontraktor.Logika.Uzytkownicy;
using Kontraktor.Logika.Wartosci;
using Xunit;

namespace Kontraktor.Tests.Logika
{
    public class SchematBazyDanychTests
    {
        [Fact]
        public void BazaZeSkryptuStartowegoJestAktualnaANowszaNieJestAktualizowana()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                // Skrypt1 loaded, no stored version: the state scripts/start-mariadb.sh leaves.
                var schemat = new CntrlSchematBazyDanych(b.ConnectionString);
                // A database built by the start-up script, with no stored version, counts as
                // current.
                Assert.True(schemat.CzyWersjaAktualna());

                // Version 2 is newer than any the code knows. The base is then neither current nor
                // upgradable, the upgrade throws InvalidOperationException, and the stored 2 stays
                // unchanged.
                new CntrlWartosci(b.Baza).ZapiszWersjeBazy(2);
                Assert.False(schemat.CzyWersjaAktualna());
                Assert.False(schemat.CzyMozliwaAktulizacjaBazyDanych());
                Assert.Throws<InvalidOperationException>(() => schemat.AktualizujBazeDoNajnowszejWersji());
                Assert.Equal(2, new CntrlWartosci(b.Baza).DajWersjeBazy());
            }
        }

        [Fact]
        public void PustaBazaDostajeSchematINajnowszaWersje()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                // Each table that information_schema lists for the current database is dropped.
                // The empty base that results is not current but can be upgraded.
                foreach (DataRow r in b.Baza.PolDajDT_DA("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()").Rows)
                    b.Baza.PolBezW("DROP TABLE " + r[0]);
                var schemat = new CntrlSchematBazyDanych(b.ConnectionString);
                Assert.False(schemat.CzyWersjaAktualna());
                Assert.True(schemat.CzyMozliwaAktulizacjaBazyDanych());

                schemat.AktualizujBazeDoNajnowszejWersji();

                // After the upgrade the version is stored as the text "1" under the
                // WersjaBazyDanych key of Wartosci. The fresh schema holds no users.
                Assert.True(schemat.CzyWersjaAktualna());
                Assert.Equal("1", b.Baza.PolDajStr("SELECT Wartosc FROM Wartosci WHERE Klucz = 'WersjaBazyDanych'"));
                Assert.False(new CntrlUzytkownicy(b.Baza).CzyIstniejaUzytkownicy());
            }
        }
    }
}
