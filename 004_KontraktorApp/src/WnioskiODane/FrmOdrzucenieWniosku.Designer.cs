namespace Kontraktor.App.WnioskiODane
{
    partial class FrmOdrzucenieWniosku
    {
        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmOdrzucenieWniosku
            // 
            this.Name = "FrmOdrzucenieWniosku";
            this.Text = "Odrzucenie wniosku o dane";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
