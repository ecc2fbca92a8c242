/*
 * Lists one person's documents from the selected contract in the inherited event-documents window,
 * passing null as the event and replacing only the loading step.
 */
namespace Kontraktor.App.Dokumenty
{
    /// <summary>
    /// Wszystkie dokumenty osoby w wybranym kontrakcie: okno dokumentów zdarzenia bez dopisywania.
    /// </summary>
    public partial class FrmDokumentyOsoby : FrmDokumentyZdarzenia
    {
        private readonly string idOsoby;

        public FrmDokumentyOsoby(string idOsoby) : base(null)
        {
            InitializeComponent();
            this.idOsoby = idOsoby;
        }

        protected override void WczytajDokumenty(Logika.Dokumenty.CntrlDokumenty cntrlDokumenty, Logika.Dokumenty.DSDokumenty ds)
        {
            // The contract is read when loading runs, not fixed at construction.
            cntrlDokumenty.DajDokumentyOsoby(Aplikacja.WybraneZlecenie, idOsoby, ds, Konfiguracja.Konfiguracja.TrybDemo);
        }
    }
}
