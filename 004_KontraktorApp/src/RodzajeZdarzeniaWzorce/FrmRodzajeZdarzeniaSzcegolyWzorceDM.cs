using Kontraktor.Logika.RodzajeZdarzeniaWzorce;

namespace Kontraktor.App.RodzajeZdarzeniaWzorce
{
    /// <summary>
    /// Jedno pole szczegółowe wzorca rodzaju zdarzenia: to samo okno co dla rodzaju zdarzenia kontraktu,
    /// na tabeli pól wzorców.
    /// </summary>
    public partial class FrmRodzajeZdarzeniaSzcegolyWzorceDM : RodzajeZdarzenia.FrmRodzajeZdarzeniaSzcegolyDM
    {
        public FrmRodzajeZdarzeniaSzcegolyWzorceDM(DSRodzajeZdarzeniaWzorce ds) : base(ds.RodzajeZdarzeniaSzczegolyWzorce, ds.RodzajeZdarzeniaWzorce[0].ID)
        {
            InitializeComponent();
        }

        public new DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow Dopisz()
        {
            return (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow)Edytuj(null);
        }

        public DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow Modyfikuj(DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow wiersz)
        {
            return (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow)Edytuj(wiersz);
        }
    }
}
