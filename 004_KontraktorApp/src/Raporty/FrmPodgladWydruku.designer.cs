namespace Kontraktor.App.Raporty
{
    partial class FrmPodgladWydruku
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1Preview.C1PrintPreviewControl pprPreview;
        private System.Windows.Forms.SaveFileDialog dlgZapisz;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustawione na <c>true</c>, jeżeli zarządzane zasoby powinny zostać zlikwidowane; w przeciwnym wypadku <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPodgladWydruku));
            this.pprPreview = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.dlgZapisz = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pprPreview.PreviewPane)).BeginInit();
            this.pprPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pprPreview
            // 
            this.pprPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pprPreview.Location = new System.Drawing.Point(0, 0);
            this.pprPreview.Name = "pprPreview";
            // 
            // pprPreview
            // 
            this.pprPreview.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[0];
            this.pprPreview.PreviewPane.IntegrateExternalTools = true;
            this.pprPreview.PreviewPane.TabIndex = 0;
            this.pprPreview.Size = new System.Drawing.Size(841, 469);
            this.pprPreview.TabIndex = 0;
            this.pprPreview.Text = "c1PrintPreviewControl1";
            // 
            // 
            // 
            this.pprPreview.ToolBars.File.Open.Name = "btnFileOpen";
            this.pprPreview.ToolBars.File.Open.Size = new System.Drawing.Size(16, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.File.PageSetup.Name = "btnPageSetup";
            this.pprPreview.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.File.Print.Name = "btnPrint";
            this.pprPreview.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.File.Reflow.Name = "btnReflow";
            this.pprPreview.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.File.Save.Name = "btnFileSave";
            this.pprPreview.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.pprPreview.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.pprPreview.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.pprPreview.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.pprPreview.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.pprPreview.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(16, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.pprPreview.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(16, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Page.Continuous.Name = "btnPageContinuous";
            this.pprPreview.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Page.Facing.Name = "btnPageFacing";
            this.pprPreview.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
            this.pprPreview.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Page.Single.Name = "btnPageSingle";
            this.pprPreview.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Text.Find.Name = "btnFind";
            this.pprPreview.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Text.Hand.Name = "btnHandTool";
            this.pprPreview.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
            this.pprPreview.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
            this.pprPreview.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Zoom.ZoomInTool.Name = "itemZoomInTool";
            this.pprPreview.ToolBars.Zoom.ZoomInTool.Size = new System.Drawing.Size(67, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
            this.pprPreview.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Zoom.ZoomOutTool.Name = "itemZoomOutTool";
            this.pprPreview.ToolBars.Zoom.ZoomOutTool.Size = new System.Drawing.Size(67, 22);
            // 
            // 
            // 
            this.pprPreview.ToolBars.Zoom.ZoomTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pprPreview.ToolBars.Zoom.ZoomInTool,
            this.pprPreview.ToolBars.Zoom.ZoomOutTool});
            this.pprPreview.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
            this.pprPreview.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(16, 22);
            // 
            // dlgZapisz
            // 
            this.dlgZapisz.DefaultExt = "pdf";
            this.dlgZapisz.Filter = "Pliki pdf|*.pdf|Wszystkie pliki|*.*";
            this.dlgZapisz.Title = "Zapisz wydruk do pliku";
            // 
            // FrmPodgladWydruku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 469);
            this.Controls.Add(this.pprPreview);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPodgladWydruku";
            this.Text = "Podgląd wydruku";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FrmPodgladWydruku_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pprPreview.PreviewPane)).EndInit();
            this.pprPreview.ResumeLayout(false);
            this.pprPreview.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
