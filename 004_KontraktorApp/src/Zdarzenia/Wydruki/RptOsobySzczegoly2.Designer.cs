namespace Kontraktor.App.Zdarzenia.Wydruki
{
	partial class RptOsobySzczegoly2
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptOsobySzczegoly2));
			this.repOsobySzczegoly = new C1.Win.C1Report.C1Report();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.repOsobySzczegoly)).BeginInit();
			this.SuspendLayout();
			// 
			// repOsobySzczegoly
			// 
			this.repOsobySzczegoly.ReportDefinition = resources.GetString("repOsobySzczegoly.ReportDefinition");
			this.repOsobySzczegoly.ReportName = "Osoby Report";
			this.repOsobySzczegoly.StartSection += new C1.Win.C1Report.ReportEventHandler(this.repOsobySzczegoly_StartSection);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(104, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kontener raprotów";
			// 
			// RptOsobySzczegoly2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 188);
			this.Controls.Add(this.label1);
			this.Name = "RptOsobySzczegoly2";
			this.Text = "RptOsobySzczegoly2";
			((System.ComponentModel.ISupportInitialize)(this.repOsobySzczegoly)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private C1.Win.C1Report.C1Report repOsobySzczegoly;
		private System.Windows.Forms.Label label1;
	}
}
