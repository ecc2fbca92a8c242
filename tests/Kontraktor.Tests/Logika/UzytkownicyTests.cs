/*
 * Tests CntrlUzytkownicy on throwaway databases: adding the first administrator and later users,
 * counting failed logins and locking the account, and unlocking or changing passwords only within
 * the own institution. It also covers password expiry, password complexity and keeping at least
 * one administrator. Most tests first store the institution and an administrator through
 * Administrator. They then act through the controller and read users back to check what was saved.
 */
using System;
using System.Security;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Uzytkownicy;
using Xunit;

namespace Kontraktor.Tests.Logika
{
    public class UzytkownicyTests
    {
        /// <summary>
        /// Passes the complexity rule checked in ZlozonoscHasla: eight characters with upper case,
        /// lower case and a digit.
        /// </summary>
        private const string Haslo = "Haslo123";

        private static Uzytkownicy Nowy(string login, Uprawnienia upr, string haslo)
        {
            // Builds an unsaved user of institution "inst" with a fresh Guid id, the given login
            // and plain password, and the role from upr.JakoRola(). Only DodajUzytkownika stores
            // it.
            return new Uzytkownicy(Guid.NewGuid().ToString(), "inst", login, haslo, "Jan", login, upr.JakoRola(), true, null, false, 0, null);
        }

        /// <summary>The own institution and its first administrator, added as the program does on first start.</summary>
        private static Uzytkownicy Administrator(BazaTestowa b, CntrlUzytkownicy c)
        {
            // Institution "inst" must exist before the first user is added, and it matches the
            // institution id Nowy gives.
            new Instytucje("inst", "Agencja", null, 'A', true, null, null).Dopisz(b.Baza);
            // The acting user is null because no users exist yet.
            c.DodajUzytkownika(null, Nowy("admin", Uprawnienia.AdministratorStanowiska, Haslo));
            // The record read back by login and password serves as the acting administrator in
            // later calls.
            return c.DajUzytkownika("admin", Haslo);
        }

        [Fact]
        public void PierwszymUzytkownikiemJestAdministratorKtoryDodajeKolejnych()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                new Instytucje("inst", "Agencja", null, 'A', true, null, null).Dopisz(b.Baza);
                // With no users yet, adding a non-administrator throws InvalidOperationException.
                // An administrator with a too-short password throws SecurityException. Neither
                // call stores a user.
                Assert.Throws<InvalidOperationException>(() => c.DodajUzytkownika(null, Nowy("prac", Uprawnienia.uzytkownik, Haslo)));
                Assert.Throws<SecurityException>(() => c.DodajUzytkownika(null, Nowy("admin", Uprawnienia.AdministratorStanowiska, "krotkie")));
                Assert.False(c.CzyIstniejaUzytkownicy());

                c.DodajUzytkownika(null, Nowy("admin", Uprawnienia.AdministratorStanowiska, Haslo));
                Uzytkownicy admin = c.DajUzytkownika("admin", Haslo);
                // The stored password differs from the plain one. A password that differs in its
                // last character finds no user.
                Assert.NotEqual(Haslo, admin.haslo);
                Assert.Null(c.DajUzytkownika("admin", "Haslo124"));

                // Once a user exists, adding with no acting user throws
                // UnauthorizedAccessException. Adding with an ordinary user as actor throws too;
                // only the administrator's add succeeds.
                Assert.Throws<UnauthorizedAccessException>(() => c.DodajUzytkownika(null, Nowy("prac", Uprawnienia.uzytkownik, Haslo)));
                c.DodajUzytkownika(admin, Nowy("prac", Uprawnienia.uzytkownik, Haslo));
                Uzytkownicy prac = c.DajUzytkownika("prac", Haslo);
                Assert.Throws<UnauthorizedAccessException>(() => c.DodajUzytkownika(prac, Nowy("inny", Uprawnienia.uzytkownik, Haslo)));
                Assert.True(c.CzyIstniejeNazwaUzytkownika("prac"));
            }
        }

        [Fact]
        public void BledneHasloJestLiczoneATrzeciBladBlokujeLogowanie()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                Uzytkownicy admin = Administrator(b, c);

                // With false as the last argument, a wrong password is not counted. With true it
                // raises the count to 1, and a correct password resets it to 0.
                Assert.False(c.SprawdzHaslo("admin", "zle", false));
                Assert.Equal(0, c.DajUzytkownika(admin.id).liczbaBledowLogowania);
                Assert.False(c.SprawdzHaslo("admin", "zle", true));
                Assert.Equal(1, c.DajUzytkownika(admin.id).liczbaBledowLogowania);
                Assert.True(c.SprawdzHaslo("admin", Haslo, true));
                Assert.Equal(0, c.DajUzytkownika(admin.id).liczbaBledowLogowania);

                // Three counted failures in a row lock the account. The count goes back to 0, and
                // blokadaLogowaniaDo is set more than 4 minutes past the server's time.
                for (int i = 0; i < 3; i++)
                    Assert.False(c.SprawdzHaslo("admin", "zle", true));
                Uzytkownicy zablokowany = c.DajUzytkownika(admin.id);
                Assert.Equal(0, zablokowany.liczbaBledowLogowania);
                Assert.True(zablokowany.blokadaLogowaniaDo > Uzytkownicy.DajDateSerwera(b.Baza).AddMinutes(4));
                // The lock time reported by login equals the stored one. While it lasts, even the
                // right password is refused by both checks.
                Assert.Equal(zablokowany.blokadaLogowaniaDo, c.DajCzasBlokadyUzytkownika("admin"));
                Assert.False(c.SprawdzHaslo("admin", Haslo, true));
                Assert.Null(c.DajUzytkownika("admin", Haslo));
            }
        }

        [Fact]
        public void AdministratorOdblokowujeLogowanieTylkoWeWlasnejInstytucji()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                Uzytkownicy admin = Administrator(b, c);
                c.DodajUzytkownika(admin, Nowy("prac", Uprawnienia.uzytkownik, Haslo));
                // The id is looked up by login, including inactive users, because the lock and
                // unlock calls take an id.
                string idPrac = c.DajIdUzytkownikaTakzeNieaktywni("prac");

                // A lock set by the administrator for a day ahead blocks logging in until
                // OdblokujLogowanieUzytkownika clears it back to null.
                c.ZablokujLogowanieUzytkownika(admin, idPrac, DateTime.Now.AddDays(1));
                Assert.NotNull(c.DajCzasBlokadyUzytkownika("prac"));
                Assert.Null(c.DajUzytkownika("prac", Haslo));
                c.OdblokujLogowanieUzytkownika(admin, idPrac);
                Assert.Null(c.DajCzasBlokadyUzytkownika("prac"));
                Assert.NotNull(c.DajUzytkownika("prac", Haslo));

                // A user recorded under institution "pup" cannot be locked by this administrator,
                // nor can its password be changed; both throw InvalidOperationException. The same
                // password change on the own worker returns true, and the new password then logs
                // in.
                c.DodajLubZmienUzytkownikaZObcejInstytycji("obcy", "Anna", "Obca", "pup");
                Assert.Throws<InvalidOperationException>(() => c.ZablokujLogowanieUzytkownika(admin, "obcy", DateTime.Now.AddDays(1)));
                Assert.Throws<InvalidOperationException>(() => c.ZmienHaslo(admin, c.DajUzytkownika("obcy"), "Nowe#haslo"));
                Assert.True(c.ZmienHaslo(admin, c.DajUzytkownika(idPrac), "Nowe#haslo"));
                Assert.NotNull(c.DajUzytkownika("prac", "Nowe#haslo"));
                // An administrator cannot delete itself.
                Assert.Throws<InvalidOperationException>(() => c.UsunUzytkownika(admin, admin));
            }
        }

        [Fact]
        public void WygasleHasloTrzebaZmienic()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                Uzytkownicy admin = Administrator(b, c);
                // A freshly set password passes validation at the raised level.
                Assert.NotNull(c.DajUzytkownikaZWalidacjaHasla("admin", Haslo, ParametryZabezpieczen.PoziomPodwyzszony, false));

                // Moving the password change date back 31 days makes the password expired. The
                // raised level then refuses it, while the synchronization-service level, or true
                // as the last argument, still returns the user.
                admin.dataZmianyHasla = Uzytkownicy.DajDateSerwera(b.Baza).AddDays(-31);
                admin.Modyfikuj(b.Baza);
                Assert.False(c.CzyHasloUzytkownikaWazne("admin"));
                Assert.Null(c.DajUzytkownikaZWalidacjaHasla("admin", Haslo, ParametryZabezpieczen.PoziomPodwyzszony, false));
                Assert.NotNull(c.DajUzytkownikaZWalidacjaHasla("admin", Haslo, ParametryZabezpieczen.PoziomDlaSerwisuSynchronizacji, false));
                Assert.NotNull(c.DajUzytkownikaZWalidacjaHasla("admin", Haslo, ParametryZabezpieczen.PoziomPodwyzszony, true));

                // Changing by login throws SecurityException for a new password without upper case
                // or digit, returns false for a wrong old password, and returns true on success.
                // After that the raised level accepts again.
                Assert.Throws<SecurityException>(() => c.ZmienHaslo("admin", Haslo, "nowehaslo"));
                Assert.False(c.ZmienHaslo("admin", "zle", "Nowe#haslo"));
                Assert.True(c.ZmienHaslo("admin", Haslo, "Nowe#haslo"));
                Assert.NotNull(c.DajUzytkownikaZWalidacjaHasla("admin", "Nowe#haslo", ParametryZabezpieczen.PoziomPodwyzszony, false));

                // The user is re-read because the local admin object still holds the data from
                // before the password change.
                admin = c.DajUzytkownika(admin.id);
                admin.musiZmienicHaslo = true;
                admin.Modyfikuj(b.Baza);
                // With musiZmienicHaslo set, raised-level validation refuses even the just-changed
                // password.
                Assert.Null(c.DajUzytkownikaZWalidacjaHasla("admin", "Nowe#haslo", ParametryZabezpieczen.PoziomPodwyzszony, false));
            }
        }

        /// <summary>
        /// The rule the cases pin down: at least eight characters, both cases, and a digit or
        /// special sign. All letters, a single case, and seven characters fail, even when spaces
        /// pad the seven characters to ten.
        /// </summary>
        [Theory]
        [InlineData("Abcdefg1", true)]
        [InlineData("Abcdefg!", true)]
        [InlineData("Abcdef1", false)]
        [InlineData("  Abcde1  ", false)]
        [InlineData("abcdefg1", false)]
        [InlineData("ABCDEFG1", false)]
        [InlineData("Abcdefgh", false)]
        public void ZlozonoscHasla(string haslo, bool spelnia)
        {
            // Built with a null connection string, so the complexity check runs without a
            // database.
            Assert.Equal(spelnia, new CntrlUzytkownicy((string)null).SprawdzZlozonoscHasla(haslo));
        }

        [Fact]
        public void JedynemuAdministratorowiNieMoznaOdebracUprawnien()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlUzytkownicy(b.ConnectionString);
                Uzytkownicy admin = Administrator(b, c);
                Uzytkownicy zmieniany = c.DajUzytkownika(admin.id);
                // Demoting the only administrator to an ordinary user throws
                // InvalidOperationException.
                zmieniany.rola = Uprawnienia.uzytkownik.JakoRola();
                Assert.Throws<InvalidOperationException>(() => c.ZmienUprawnieniaUzytkownika(admin, zmieniany));

                // Once a second administrator exists, the same change is stored. The role reads
                // back as '2', the character Uprawnienia.uzytkownik maps to.
                c.DodajUzytkownika(admin, Nowy("admin2", Uprawnienia.AdministratorStanowiska, Haslo));
                c.ZmienUprawnieniaUzytkownika(admin, zmieniany);
                Assert.Equal('2', c.DajUzytkownika(admin.id).rola);
            }
        }
    }
}
