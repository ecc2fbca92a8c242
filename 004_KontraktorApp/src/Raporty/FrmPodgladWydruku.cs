/*
 * Shows a C1Report in a print-preview control that has two extra abilities: toolbar buttons that
 * rescale fonts, and a save button that writes PDF. The constructor adds a font-size toolbar next
 * to the preview's first toolbar row. It then rewires the built-in save button's Click handlers so
 * that btnZapisz_Click runs in place of the first one. The caller must assign Raport before the
 * form is shown, because the Shown handler reads its Document. Each font button scales the report
 * through the shared skalowanie object and reassigns the document to refresh the preview. The
 * report's StartReport and EndReport events disable and re-enable the font buttons.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Preview;
using C1.Win.C1Report;
using Infra;
using Infra.Formy;
using Kontraktor.App.Properties;
using ToolStrip = System.Windows.Forms.ToolStrip;

namespace Kontraktor.App.Raporty
{
    public partial class FrmPodgladWydruku : Form
    {
        public FrmPodgladWydruku()
        {
            // InitializeComponent must come first, because the next two calls read pprPreview's
            // toolbar panel.
            InitializeComponent();
            DodajToolStripRozmiarCzcionki();
            ZmienZachowaniePrzyciskuZapisz();

            skalowanie = new SkalowanieRaportow();
        }

        /// <summary>
        /// This one scaling object is used by both font buttons and is also handed to
        /// AutomatyczneSkalowanie in Shown.
        /// </summary>
        ISkalowanieRaportow skalowanie;
        AutomatyczneSkalowanie autoSkalowanie;
        ToolStrip tsRozmiarCzcionki;
        ToolStripButton btnZmniejszCzcionke;
        ToolStripButton btnZwiekszCzcionke;

        private C1Report raport;
        public C1Report Raport
        {
            get { return raport; }
            // The StartReport and EndReport subscriptions move from the old report to the new one,
            // so the buttons follow only the current report. Assigning null simply unhooks the old
            // report.
            set
            {
                if (raport != null)
                {
                    raport.StartReport -= raport_StartReport;
                    raport.EndReport -= raport_EndReport;
                }

                raport = value;

                if (raport != null)
                {
                    raport.StartReport += raport_StartReport;
                    raport.EndReport += raport_EndReport;
                }
            }
        }
        
        private void DodajToolStripRozmiarCzcionki()
        {
            tsRozmiarCzcionki = new ToolStrip();
            btnZmniejszCzcionke = new ToolStripButton();
            btnZwiekszCzcionke = new ToolStripButton();

            tsRozmiarCzcionki.Items.AddRange(new ToolStripItem[] { btnZmniejszCzcionke, btnZwiekszCzcionke});
            tsRozmiarCzcionki.Name = "tsRozmiarCzcionki";
            tsRozmiarCzcionki.Size = new Size(633, 25);
            tsRozmiarCzcionki.TabIndex = 100;

            btnZmniejszCzcionke.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnZmniejszCzcionke.Image = Resources.ZmniejszCzcionke;
            btnZmniejszCzcionke.ImageTransparentColor = Color.Magenta;
            btnZmniejszCzcionke.Name = "btnZmniejszCzcionke";
            btnZmniejszCzcionke.Size = new Size(23, 22);
            btnZmniejszCzcionke.Text = "Zmniejsz czcionkę";
            btnZmniejszCzcionke.ToolTipText = "Zmniejsz rozmiar czcionki na wydruku";
            btnZmniejszCzcionke.Click += btnZmniejszCzcionke_Click;

            btnZwiekszCzcionke.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnZwiekszCzcionke.Image = Resources.ZwiekszCzionke;
            btnZwiekszCzcionke.ImageTransparentColor = Color.Magenta;
            btnZwiekszCzcionke.Name = "btnZwiekszCzcionke";
            btnZwiekszCzcionke.Size = new Size(23, 22);
            btnZwiekszCzcionke.Text = "Zwiększ czcionkę";
            btnZwiekszCzcionke.ToolTipText = "Zwiększ rozmiar czcionki na wydruku";
            btnZwiekszCzcionke.Click += btnZwiekszCzcionke_Click;

            // Takes the last control in row 0 of the top toolbar panel, casts it to ToolStrip, and
            // joins the new strip one pixel to its right on the same row.
            var ostatni = (ToolStrip)pprPreview.TopToolStripPanel.Rows[0].Controls[pprPreview.TopToolStripPanel.Rows[0].Controls.Length - 1];
            pprPreview.TopToolStripPanel.Join(tsRozmiarCzcionki, ostatni.Left + ostatni.Width + 1, 0);
        }

        private void ZmienZachowaniePrzyciskuZapisz()
        {
            // If any lookup fails, including a missing strip or button name, the catch swallows
            // the exception and the preview keeps its own save behaviour.
            try
            {
                // "fileStrip" and "btnFileSave" are matched by name; the designer sets the save
                // item's name to btnFileSave.
                var panelToolStripKolumna0 = (ToolStrip)pprPreview.TopToolStripPanel.Rows[0].Controls.Cast<Control>().FirstOrDefault(c => c.Name == "fileStrip");
                var btnFileSave = panelToolStripKolumna0.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Name == "btnFileSave");

                // wyciagamy event dla btnFileSave, odpowiedzialny za zapis reportu
                var tsiType = typeof(ToolStripItem);
                // Reads ToolStripItem's non-public Events list and its static EventClick key, then
                // uses EventHandlerList.Find to get the entry holding the button's Click delegate.
                var pEvents = tsiType.GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var ehlType = typeof(System.ComponentModel.EventHandlerList);
                var mFind = ehlType.GetMethod("Find", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var fEventClick = tsiType.GetField("EventClick", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                var key = fEventClick.GetValue(null);
                var events = (System.ComponentModel.EventHandlerList)pEvents.GetValue(btnFileSave, null);
                var eventHandler = mFind.Invoke(events, new object[] { key });

                // podmieniamy u nas zeby za bardzo nie kombinowac i nie zrobic bledu
                if (eventHandler != null)
                {
                    var ehType = eventHandler.GetType();
                    var handler = ehType.GetField("handler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    var oldHandler = (Delegate)handler.GetValue(eventHandler);
                    // Removes the first delegate in the invocation list and puts btnZapisz_Click
                    // in front of the rest. For example, [A, B] becomes [btnZapisz_Click, B]. If A
                    // is the only handler, Remove returns null and Combine yields just
                    // btnZapisz_Click.
                    oldHandler = Delegate.Remove(oldHandler, oldHandler.GetInvocationList().First());
                    handler.SetValue(eventHandler, Delegate.Combine(new EventHandler(btnZapisz_Click), oldHandler));
                }
            }
            catch
            {
                // do nothing
            }
        }

        private void FrmPodgladWydruku_Shown(object sender, EventArgs e)
        {
            // Raport must be non-null here, or reading Raport.Document throws.
            autoSkalowanie = new AutomatyczneSkalowanie(Raport, skalowanie);

            pprPreview.Document = Raport.Document;
        }

        private void raport_StartReport(object sender, EventArgs e)
        {
            // The font buttons remain disabled from the moment the report starts rendering until
            // EndReport fires.
            btnZwiekszCzcionke.Enabled = false;
            btnZmniejszCzcionke.Enabled = false;
        }

        private void raport_EndReport(object sender, EventArgs e)
        {
            btnZwiekszCzcionke.Enabled = true;
            btnZmniejszCzcionke.Enabled = true;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            DialogResult dr = dlgZapisz.ShowDialog();
            if(dr == DialogResult.OK)
            {
                // Always renders as PDF to the chosen file name, whichever filter the user picked.
                Raport.RenderToFile(dlgZapisz.FileName, FileFormatEnum.PDF);
            }
        }

        private void btnZwiekszCzcionke_Click(object sender, EventArgs e)
        {
            // Scales fonts and vertical sizes by 1.1, including subreports; reassigning Document
            // afterwards shows the rescaled output.
            var parametry = new ParametrySkalowania()
            {
                SkalujCzcionke = true,
                SkalujWPionie = true,
                WspolczynnikSkalowania = 1.1,
                SkalowacPodraporty = true
            };
            skalowanie.SkalujRaport(Raport, parametry);

            pprPreview.Document = Raport.Document;
        }

        private void btnZmniejszCzcionke_Click(object sender, EventArgs e)
        {
            // Same as the enlarge handler, but with a factor of 0.9.
            var parametry = new ParametrySkalowania()
            {
                SkalujCzcionke = true,
                SkalujWPionie = true,
                WspolczynnikSkalowania = 0.9,
                SkalowacPodraporty = true
            };
            skalowanie.SkalujRaport(Raport, parametry);

            pprPreview.Document = Raport.Document;
        }
    }
}
