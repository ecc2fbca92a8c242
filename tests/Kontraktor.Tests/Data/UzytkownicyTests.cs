/*
 * Checks that the active-user lookup by login respects a login lock measured against the database
 * server's clock. A user locked until an hour after server time is not found. Once the lock is
 * moved to an hour before server time and saved, the same lookup returns the user with the stored
 * fields intact.
 */
using System;
using Kontraktor.Data;
using Xunit;

namespace Kontraktor.Tests.Data
{
    public class UzytkownicyTests
    {
        [Fact]
        public void UzytkownikZablokowanyDoCzasuSerweraNieJestZnajdowanyPoLoginie()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                new Instytucje("ag-1", "Agencja", null, 'A', true, null, null).Dopisz(b.Baza);
                // Server time is used so the lock bounds sit one hour either side of the clock the
                // test name refers to, whatever the local clock says.
                DateTime teraz = Uzytkownicy.DajDateSerwera(b.Baza);
                Uzytkownicy u = new Uzytkownicy("u-1", "ag-1", "jkowal", "hash", "Jan", "Kowalski", '1', true, teraz, false, 3, teraz.AddHours(1));
                u.Dopisz(b.Baza);

                Assert.Null(Uzytkownicy.DajObiektAktywny(b.Baza, "jkowal"));

                u.blokadaLogowaniaDo = teraz.AddHours(-1);
                u.Modyfikuj(b.Baza);
                Uzytkownicy znaleziony = Uzytkownicy.DajObiektAktywny(b.Baza, "jkowal");
                Assert.Equal("u-1", znaleziony.id);
                Assert.Equal('1', znaleziony.rola);
                Assert.True(znaleziony.aktywny);
                Assert.Equal(3, znaleziony.liczbaBledowLogowania);
            }
        }
    }
}
