// Stand-in for the print document of a ComponentOne report (C1Report.Document): prints the report's rendered lines.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace C1.Win.C1Report
{
    internal class ReportDocument : PrintDocument
    {
        private readonly C1Report report;
        private List<string> lines;
        private int next;

        public ReportDocument(C1Report report)
        {
            this.report = report;
        }

        internal C1Report Report
        {
            get { return report; }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            lines = report.Render();
            next = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            using (var font = new Font(FontFamily.GenericMonospace, 8f))
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                }
            }
            e.HasMorePages = next < lines.Count;
            base.OnPrintPage(e);
        }
    }
}
