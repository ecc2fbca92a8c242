// Stand-in for the ComponentOne print preview (C1.Win.C1Preview.C1PrintPreviewControl): shows a C1Report's rendered text under a row of tool strips.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace C1.Win.C1Preview
{
    public class C1PrintPreviewControl : ToolStripContainer
    {
        private object document;

        public C1PrintPreviewControl()
        {
            PreviewPane = new C1PreviewPane { Dock = DockStyle.Fill };
            ContentPanel.Controls.Add(PreviewPane);
            ToolBars = new PreviewToolBars();
            // Only the strips whose buttons work are shown; the others hold their items unseen.
            ToolStrip[] strips = { ToolBars.File, ToolBars.Zoom };
            int left = 0;
            foreach (var strip in strips)
            {
                TopToolStripPanel.Join(strip, left, 0);
                left += strip.Width + 1;
            }
            // Mono fills the panel's rows only at its first layout with a handle; the strips
            // must be in row 0 once the constructor returns.
            if (TopToolStripPanel.Rows.Length == 0)
            {
                Width = left + 200;
                CreateControl();
                TopToolStripPanel.PerformLayout();
            }

            ToolBars.File.Save.Click += Save_Click;
            ToolBars.File.Print.Click += delegate
            {
                var print = Document as PrintDocument;
                if (print != null)
                    using (var dialog = new PrintDialog { Document = print })
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                            print.Print();
            };
            ToolBars.Zoom.ZoomIn.Click += delegate { Zoom(1.25f); };
            ToolBars.Zoom.ZoomOut.Click += delegate { Zoom(0.8f); };
        }

        public C1PreviewPane PreviewPane { get; private set; }
        public PreviewToolBars ToolBars { get; private set; }

        /// <summary>The document to show; a C1Report's Document is rendered anew at every assignment.</summary>
        public object Document
        {
            get { return document; }
            set
            {
                document = value;
                var report = value as ReportDocument;
                PreviewPane.Text = report == null ? "" : string.Join(Environment.NewLine, report.Report.Render());
                PreviewPane.Select(0, 0);
            }
        }

        private void Zoom(float factor)
        {
            // Zooming here scales the text pane's font by the factor, with a floor of 4 points (9
            // pt becomes 11.25 pt on + and 7.2 pt on -), whereas the library's preview zooms the
            // rendered page image.
            PreviewPane.Font = new Font(PreviewPane.Font.FontFamily, Math.Max(4f, PreviewPane.Font.Size * factor));
        }

        private void Save_Click(object sender, EventArgs e)
        {
            var report = Document as ReportDocument;
            if (report == null)
                return;
            // The chosen .pdf file gets the report as plain text through RenderToFile, not the PDF
            // that the library writes.
            using (var dialog = new SaveFileDialog { DefaultExt = "pdf", Filter = "PDF (*.pdf)|*.pdf" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    report.Report.RenderToFile(dialog.FileName, FileFormatEnum.PDF);
        }

        public class PreviewToolBars
        {
            internal PreviewToolBars()
            {
                File = new FileToolBar();
                Navigation = new NavigationToolBar();
                Page = new PageToolBar();
                Text = new TextToolBar();
                Zoom = new ZoomToolBar();
            }

            public FileToolBar File { get; private set; }
            public NavigationToolBar Navigation { get; private set; }
            public PageToolBar Page { get; private set; }
            public TextToolBar Text { get; private set; }
            public ZoomToolBar Zoom { get; private set; }
        }

        public class FileToolBar : ToolStrip
        {
            internal FileToolBar()
            {
                Name = "fileStrip";
                Open = new ToolStripButton("Otwórz");
                PageSetup = new ToolStripButton("Ustawienia strony");
                Print = new ToolStripButton("Drukuj");
                Reflow = new ToolStripButton("Odśwież");
                Save = new ToolStripButton("Zapisz") { Name = "btnFileSave" };
                Items.AddRange(new ToolStripItem[] { Open, Save, Print, PageSetup, Reflow });
            }

            public ToolStripButton Open { get; private set; }
            public ToolStripButton PageSetup { get; private set; }
            public ToolStripButton Print { get; private set; }
            public ToolStripButton Reflow { get; private set; }
            public ToolStripButton Save { get; private set; }
        }

        public class NavigationToolBar : ToolStrip
        {
            internal NavigationToolBar()
            {
                Name = "navigationStrip";
                GoFirst = new ToolStripButton("|<");
                GoPrev = new ToolStripButton("<");
                GoNext = new ToolStripButton(">");
                GoLast = new ToolStripButton(">|");
                HistoryPrev = new ToolStripSplitButton("Wstecz");
                HistoryNext = new ToolStripSplitButton("Dalej");
                Items.AddRange(new ToolStripItem[] { GoFirst, GoPrev, GoNext, GoLast, HistoryPrev, HistoryNext });
            }

            public ToolStripButton GoFirst { get; private set; }
            public ToolStripButton GoLast { get; private set; }
            public ToolStripButton GoNext { get; private set; }
            public ToolStripButton GoPrev { get; private set; }
            public ToolStripSplitButton HistoryNext { get; private set; }
            public ToolStripSplitButton HistoryPrev { get; private set; }
        }

        public class PageToolBar : ToolStrip
        {
            internal PageToolBar()
            {
                Name = "pageStrip";
                Single = new ToolStripButton("1");
                Continuous = new ToolStripButton("1..");
                Facing = new ToolStripButton("2");
                FacingContinuous = new ToolStripButton("2..");
                Items.AddRange(new ToolStripItem[] { Single, Continuous, Facing, FacingContinuous });
            }

            public ToolStripButton Continuous { get; private set; }
            public ToolStripButton Facing { get; private set; }
            public ToolStripButton FacingContinuous { get; private set; }
            public ToolStripButton Single { get; private set; }
        }

        public class TextToolBar : ToolStrip
        {
            internal TextToolBar()
            {
                Name = "textStrip";
                Hand = new ToolStripButton("Przesuń");
                SelectText = new ToolStripButton("Zaznacz");
                Find = new ToolStripButton("Szukaj");
                Items.AddRange(new ToolStripItem[] { Hand, SelectText, Find });
            }

            public ToolStripButton Find { get; private set; }
            public ToolStripButton Hand { get; private set; }
            public ToolStripButton SelectText { get; private set; }
        }

        public class ZoomToolBar : ToolStrip
        {
            internal ZoomToolBar()
            {
                Name = "zoomStrip";
                ZoomOut = new ToolStripButton("-");
                ZoomIn = new ToolStripButton("+");
                ZoomTool = new ToolStripDropDownButton("Lupa");
                ZoomInTool = new ToolStripMenuItem("Powiększ");
                ZoomOutTool = new ToolStripMenuItem("Pomniejsz");
                Items.AddRange(new ToolStripItem[] { ZoomOut, ZoomIn, ZoomTool });
            }

            public ToolStripButton ZoomIn { get; private set; }
            public ToolStripMenuItem ZoomInTool { get; private set; }
            public ToolStripButton ZoomOut { get; private set; }
            public ToolStripMenuItem ZoomOutTool { get; private set; }
            public ToolStripDropDownButton ZoomTool { get; private set; }
        }
    }

    /// <summary>The pane that shows the rendered report, as read-only text.</summary>
    public class C1PreviewPane : TextBox, ISupportInitialize
    {
        public C1PreviewPane()
        {
            Multiline = true;
            ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 9f);
            ExportOptions = new ExportOptionsCollection();
        }

        public ExportOptionsCollection ExportOptions { get; private set; }
        public bool IntegrateExternalTools { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ExportOptionsCollection
    {
        public ExporterOptions[] Content { get; set; }
    }

    public class ExporterOptions
    {
    }
}
