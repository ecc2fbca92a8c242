/*
 * Exercises three controllers on the test database. For institutions, only one own institution may
 * exist: another cannot become own, the existing one cannot become foreign, and deleting needs
 * administrator rights. For persons, the controller stores, per operator and person, the latest
 * change time of the person's events in the contract when the data is viewed. For settings, the
 * exchange-service password is stored encrypted and the user name is replaced on each write.
 */
using System;
using System.Linq;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.Osoby;
using Kontraktor.Logika.Wartosci;
using Xunit;

namespace Kontraktor.Tests.Logika
{
    /// <summary>
    /// The second test uses the static Zdarzenia.SetBaza, so this class runs in the shared
    /// collection.
    /// </summary>
    [Collection("Baza statyczna")]
    public class InstytucjeOsobyWartosciTests
    {
        [Fact]
        public void TylkoJednaInstytucjaWlasnaKtoraNieStajeSieObca()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlInstytucje(b.ConnectionString);
                var admin = new Uzytkownicy("adm", "ag", "admin", "", "Jan", "Nowak", Uprawnienia.AdministratorStanowiska.JakoRola(), true, null, false, 0, null);
                var pracownik = new Uzytkownicy("prac", "ag", "prac", "", "Ewa", "Kos", Uprawnienia.uzytkownik.JakoRola(), true, null, false, 0, null);
                // The first character of the kind code is what the institution stores as its
                // one-character kind.
                char pup = RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0];

                // The expected outcomes show the last argument turning the rights check on or off.
                // With it set, an ordinary user is refused; without it, the same add succeeds. A
                // second own institution is refused even to an administrator.
                c.DodajInstytucje(null, new Instytucje("ag", "Agencja", null, RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA)[0], true, null, null), true);
                Assert.Throws<InvalidOperationException>(() => c.DodajInstytucje(admin, new Instytucje("ag2", "Druga", null, pup, true, null, null), true));
                Assert.Throws<UnauthorizedAccessException>(() => c.DodajInstytucje(pracownik, new Instytucje("pup", "PUP", null, pup, false, null, null), true));
                c.DodajInstytucje(pracownik, new Instytucje("pup", "PUP", null, pup, false, null, null), false);

                Assert.Equal("ag", c.DajInstytucjeWlasna().id);
                // Changing the own flag fails in both directions: clearing it on ag, and setting
                // it on pup.
                Assert.Throws<InvalidOperationException>(() => c.ZmienInstytucje(admin, new Instytucje("ag", "Agencja", null, 'A', false, null, null), true));
                Assert.Throws<InvalidOperationException>(() => c.ZmienInstytucje(admin, new Instytucje("pup", "PUP", null, pup, true, null, null), true));
                c.ZmienInstytucje(admin, new Instytucje("pup", "PUP Kraków", null, pup, false, null, null), true);
                var ds = new DSInstytucje();
                c.DajInstytucjeORodzaju(RodzajInstytucjiEnum.URZĄD_PRACY, ds);
                Assert.Equal("PUP Kraków", ds.Instytucje.Single().Nazwa);

                // An ordinary user may not delete; the administrator may, which leaves only ag.
                Assert.Throws<UnauthorizedAccessException>(() => c.UsunInstytucje(pracownik, c.DajInstytucje("pup")));
                c.UsunInstytucje(admin, c.DajInstytucje("pup"));
                c.DajWszystkieInstytucje(ds);
                Assert.Equal("ag", ds.Instytucje.Single().Id);
            }
        }

        [Fact]
        public void WyswietlenieDanychOsobyZapamietujeCzasOstatniejZmiany()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlOsoby(b.ConnectionString);
                // Only the id is set, and it keys the stored view time for this operator.
                var oper = new Uzytkownicy { id = "op" };
                new Osoby("o1", "Jan", "Nowak", "80010100001", null, null).Dopisz(b.Baza);
                new OsobyZlecenia("o1", "zl").Dopisz(b.Baza);
                Assert.True(c.CzyInstniejaOsobyWZleceniu("zl"));
                Assert.False(c.CzyInstniejaOsobyWZleceniu("inne"));

                c.ZapiszDateCzasWyswietleniaDanych(oper, "o1", "zl");
                // With no events for the person yet, no view time is stored for the operator.
                Assert.Null(CzasSprawdzeniaDanychOsob.DajObiekt(b.Baza, "op", "o1"));

                DateTime zmiana = new DateTime(2024, 3, 5, 10, 0, 0);
                Zdarzenia.SetBaza(b.Baza);
                // Zdarzenia writes through its static connection, so that connection is set first.
                // The last argument is the change time the controller is expected to pick up.
                new Zdarzenia("z1", "o1", 0, "rz", "", false, null, null, null, null, null, "zl", zmiana.Date, null, true, zmiana).Dopisz();
                c.ZapiszDateCzasWyswietleniaDanych(oper, "o1", "zl");
                Assert.Equal(zmiana, CzasSprawdzeniaDanychOsob.DajObiekt(b.Baza, "op", "o1").dataCzasWyswietleniaDanych);

                var ds = new DSOsoby();
                c.DajOsobyZeZleceniaZInformacjaOZmianach(oper, "zl", ds);
                DSOsoby.OsobyRow r = ds.Osoby.Single();
                // After the view is recorded, the list shows the data's change time and this
                // operator's last view time, both equal here.
                Assert.Equal(zmiana, r.DataCzasDanych);
                Assert.Equal(zmiana, r.DataCzasWyswietleniaDanychOper);

                new Zdarzenia("z2", "o1", 0, "rz", "", false, null, null, null, null, null, "zl", zmiana.Date, null, true, zmiana.AddDays(1)).Dopisz();
                // A newer change on another event moves the stored time forward by one day.
                c.ZapiszDateCzasWyswietleniaDanych(oper, "o1", "zl");
                Assert.Equal(zmiana.AddDays(1), CzasSprawdzeniaDanychOsob.DajObiekt(b.Baza, "op", "o1").dataCzasWyswietleniaDanych);
            }
        }

        [Fact]
        public void HasloUslugiWymianyZapisaneZaszyfrowane()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlWartosci(b.ConnectionString);
                c.ZapiszUslugaWymianyHaslo("tajne hasło");
                c.ZapiszUslugaWymianyUzytkownik("agencja");
                c.ZapiszUslugaWymianyUzytkownik("agencja2");

                // Reading the raw column shows that the stored text differs from the plain
                // password, while the controller returns it decrypted. The second user-name write
                // replaces the first.
                Assert.NotEqual("tajne hasło", b.Baza.PolDajStr("SELECT Wartosc FROM Wartosci WHERE Klucz = 'UslugaWymianyHaslo'"));
                Assert.Equal("tajne hasło", c.DajUslugaWymianyHaslo());
                Assert.Equal("agencja2", c.DajUslugaWymianyUzytkownik());
            }
        }
    }
}
