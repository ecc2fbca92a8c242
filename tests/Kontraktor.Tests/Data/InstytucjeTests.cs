/*
 * Checks a round trip of institution records through the test database. Two institutions are
 * written, the first is read back by id with each field compared, and the one flagged as own is
 * found by the own-institution lookups. The second record has a null address and a null
 * exchange-service id, so both lookups must cope with nulls.
 */
using Kontraktor.Data;
using Xunit;

namespace Kontraktor.Tests.Data
{
    public class InstytucjeTests
    {
        [Fact]
        public void InstytucjaZapisanaJestOdczytanaAWlasnaZnaleziona()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                new Instytucje("pup-1", "PUP Kraków", "ul. Długa 1", 'P', false, null, "skrzynka-pup").Dopisz(b.Baza);
                // The own flag is set only on this record, so the own-institution lookup must
                // return it and not the first one. The Polish letters in its name check that
                // non-ASCII text comes back unchanged.
                new Instytucje("ag-1", "Agencja Ąę", null, 'A', true, "nasze-id", null).Dopisz(b.Baza);

                Instytucje pup = Instytucje.DajObiekt(b.Baza, "pup-1");
                Assert.Equal("PUP Kraków", pup.nazwa);
                Assert.Equal("ul. Długa 1", pup.adres);
                Assert.Equal('P', pup.rodzaj);
                Assert.False(pup.czyWlasna);
                Assert.Equal("skrzynka-pup", pup.idWSerwisieWymiany);

                Assert.True(Instytucje.CzyIstniejeInstytucjaWlasna(b.Baza));
                Instytucje wlasna = Instytucje.DajInstytucjeWlasna(b.Baza);
                Assert.Equal("ag-1", wlasna.id);
                Assert.Equal("Agencja Ąę", wlasna.nazwa);
                Assert.True(wlasna.czyWlasna);
                Assert.Equal("nasze-id", wlasna.idWlasneWInstytucji);
            }
        }
    }
}
