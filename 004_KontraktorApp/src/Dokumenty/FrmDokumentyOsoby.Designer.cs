namespace Kontraktor.App.Dokumenty
{
    partial class FrmDokumentyOsoby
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
            // FrmDokumentyOsoby
            // 
            this.Name = "FrmDokumentyOsoby";
            this.Text = "Dokumenty osoby";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
