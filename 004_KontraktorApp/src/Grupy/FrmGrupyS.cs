using System.Windows.Forms;

namespace Kontraktor.App.Grupy
{
    /// <summary>
    /// Okno grup w trybie wyboru: OK zwraca zaznaczoną grupę (grupy można w nim też dopisywać).
    /// </summary>
    public partial class FrmGrupyS : FrmGrupy
    {
        public FrmGrupyS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zwraca grupę zaznaczoną przy OK albo null po anulowaniu.
        /// </summary>
        public Data.Grupy Szukaj(Form owner)
        {
            return ShowDialog(owner) == DialogResult.OK ? WybranaGrupa : null;
        }
    }
}
