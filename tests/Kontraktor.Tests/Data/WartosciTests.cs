/*
 * Checks that writing the same key twice succeeds and that reading the key back gives only the
 * later value.
 */
using Kontraktor.Data;
using Xunit;

namespace Kontraktor.Tests.Data
{
    public class WartosciTests
    {
        [Fact]
        public void KluczZapisanyDwukrotnieZachowujeDrugaWartosc()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Wartosci.SetWartosc("UslugaWymianyAdres", "http://127.0.0.1:1/pierwszy", b.Baza);
                Wartosci.SetWartosc("UslugaWymianyAdres", "http://127.0.0.1:1/drugi", b.Baza);

                Assert.Equal("http://127.0.0.1:1/drugi", Wartosci.GetWartosc("UslugaWymianyAdres", b.Baza));
            }
        }
    }
}
