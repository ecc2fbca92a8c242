namespace Kontraktor.App.Grupy
{
    partial class FrmGrupyS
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
            // btnAnuluj
            // 
            this.btnAnuluj.Visible = true;
            // 
            // FrmGrupyS
            // 
            this.Name = "FrmGrupyS";
            this.Text = "Wybór grupy";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
