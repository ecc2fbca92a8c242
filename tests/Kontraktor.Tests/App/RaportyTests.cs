using System;
using System.IO;
using System.Windows.Forms;
using Kontraktor.App.Raporty;
using Xunit;

namespace Kontraktor.Tests.App
{
    public class RaportyTests
    {
        [Fact]
        public void OkresPonadTrzyMiesiaceOdrzucony()
        {
            using (var okna = new Okna())
            {
                var frm = new FrmOkresDoRaportu { DaneWprowadzoneDataOd = new DateTime(2026, 1, 1), DaneWprowadzoneDataDo = new DateTime(2026, 6, 1) };
                okna.Gdy<FrmOkresDoRaportu>(f => { ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick(); f.Close(); });
                Assert.NotEqual(DialogResult.OK, frm.ShowDialog());
                Assert.Contains(okna.Komunikaty, k => k.Contains("3 miesiące"));
            }
        }
    }
}
