/*
 * Lists every document of the selected contract in the inherited event-documents window, passing
 * null as the event and replacing only the loading step.
 */
namespace Kontraktor.App.Dokumenty
{
    /// <summary>
    /// Wszystkie dokumenty wybranego kontraktu: okno dokumentów zdarzenia bez dopisywania.
    /// </summary>
    public partial class FrmDokumentyZlecenia : FrmDokumentyZdarzenia
    {
        public FrmDokumentyZlecenia() : base(null)
        {
            InitializeComponent();
        }

        protected override void WczytajDokumenty(Logika.Dokumenty.CntrlDokumenty cntrlDokumenty, Logika.Dokumenty.DSDokumenty ds)
        {
            // Filters by contract id alone, with no person or event.
            cntrlDokumenty.DajDokumentyZeZlecenia(Aplikacja.WybraneZlecenie, ds, Konfiguracja.Konfiguracja.TrybDemo);
        }
    }
}
