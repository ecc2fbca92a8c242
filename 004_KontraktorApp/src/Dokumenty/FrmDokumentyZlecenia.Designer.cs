namespace Kontraktor.App.Dokumenty
{
    partial class FrmDokumentyZlecenia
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
            // FrmDokumentyZlecenia
            // 
            this.Name = "FrmDokumentyZlecenia";
            this.Text = "Dokumenty kontraktu";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
