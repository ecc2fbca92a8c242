namespace Kontraktor.App.RodzajeZdarzeniaWzorce
{
    partial class FrmRodzajeZdarzeniaSzcegolyWzorceDM
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmRodzajeZdarzeniaSzcegolyWzorceDM
            // 
            this.Name = "FrmRodzajeZdarzeniaSzcegolyWzorceDM";
            this.Text = "Pole szczegółowe wzorca rodzaju zdarzenia";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
