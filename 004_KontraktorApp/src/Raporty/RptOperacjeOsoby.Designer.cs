namespace Kontraktor.App.Raporty
{
	partial class RptOperacjeOsoby
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptOperacjeOsoby));
			this.label1 = new System.Windows.Forms.Label();
			this.rptRaport = new C1.Win.C1Report.C1Report();
			this.bds = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.rptRaport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bds)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(186, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kontener raportów";
			// 
			// rptRaport
			// 
			this.rptRaport.ReportDefinition = resources.GetString("rptRaport.ReportDefinition");
			this.rptRaport.ReportName = "rptOperacjeOsoby";
			// 
			// RptOperacjeOsoby
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 110);
			this.Controls.Add(this.label1);
			this.Name = "RptOperacjeOsoby";
			this.Text = "RptOperacjeOsoby";
			((System.ComponentModel.ISupportInitialize)(this.rptRaport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bds)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private C1.Win.C1Report.C1Report rptRaport;
		private System.Windows.Forms.BindingSource bds;
	}
}
