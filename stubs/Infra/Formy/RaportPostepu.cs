// Stand-in for Infra.Formy.RaportPostepuDialog and Infra.Formy.RaportPostepuBGW (class and delegate) of the in-house library Infra: work run in the background with a progress report.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infra.Standardy;

namespace Infra.Formy.RaportPostepuBGW
{
    /// <summary>Work that reports its progress; its result comes back to the caller.</summary>
    public delegate object PracaZRaportem(IRaportPostepu reporter);

    /// <summary>
    /// BackgroundWorker that is its own progress reporter: the Raport...Ex calls become
    /// ReportProgress(percent 0-100, message) and throw AnulujException once cancelling was asked.
    /// </summary>
    public class RaportPostepuBGW : BackgroundWorker, IRaportPostepu
    {
        private int krokow;
        private int wykonano;
        private string wiadomosc;

        public bool AnulowaniePrzetworzone { get; set; }

        public void RaportPoczatekPracyEx(int liczbaKrokow)
        {
            SprawdzAnulowanie();
            krokow = Math.Max(0, liczbaKrokow);
            wykonano = 0;
            Zglos();
        }

        public void RaportPostepEx(int kroki)
        {
            SprawdzAnulowanie();
            wykonano += kroki;
            Zglos();
        }

        public void RaportWiadomoscEx(string wiadomosc)
        {
            SprawdzAnulowanie();
            this.wiadomosc = wiadomosc;
            Zglos();
        }

        public void RaportKoniecPracyEx()
        {
            SprawdzAnulowanie();
            if (WorkerReportsProgress) ReportProgress(100, wiadomosc);
        }

        private int Procent
        {
            get { return krokow <= 0 ? 0 : Math.Max(0, Math.Min(100, (int)(wykonano * 100L / krokow))); }
        }

        private void Zglos()
        {
            if (WorkerReportsProgress) ReportProgress(Procent, wiadomosc);
        }

        private void SprawdzAnulowanie()
        {
            if (CancellationPending) throw new AnulujException();
        }
    }
}

namespace Infra.Formy
{
    /// <summary>
    /// Modal window that runs Logika in the background once shown. A normal end closes it with OK
    /// and the return value in Wynik; an exception closes it with Abort and the exception in Blad;
    /// a cancel (MoznaAnulowac) closes it with Cancel.
    /// </summary>
    public class RaportPostepuDialog : Form
    {
        private readonly Label lblInformacja = new Label();
        private readonly ProgressBar pasek = new ProgressBar();
        private readonly Button btnAnuluj = new Button();
        private readonly Infra.Formy.RaportPostepuBGW.RaportPostepuBGW praca = new Infra.Formy.RaportPostepuBGW.RaportPostepuBGW();

        public RaportPostepuDialog()
        {
            Text = "Proszę czekać";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(400, 100);
            lblInformacja.SetBounds(12, 12, 376, 30);
            pasek.SetBounds(12, 45, 376, 18);
            pasek.Minimum = 0;
            pasek.Maximum = 100;
            btnAnuluj.Text = "Anuluj";
            btnAnuluj.SetBounds(313, 70, 75, 23);
            btnAnuluj.Click += (s, e) => { btnAnuluj.Enabled = false; praca.CancelAsync(); };
            Controls.Add(lblInformacja);
            Controls.Add(pasek);
            Controls.Add(btnAnuluj);
            MoznaAnulowac = true;

            praca.WorkerReportsProgress = true;
            praca.WorkerSupportsCancellation = true;
            praca.DoWork += (s, e) => e.Result = Logika == null ? null : Logika(praca);
            praca.ProgressChanged += PracaProgressChanged;
            praca.RunWorkerCompleted += PracaRunWorkerCompleted;
        }

        public Infra.Formy.RaportPostepuBGW.PracaZRaportem Logika { get; set; }

        public object Wynik { get; private set; }

        public Exception Blad { get; private set; }

        public bool MoznaAnulowac
        {
            get { return btnAnuluj.Visible; }
            set { btnAnuluj.Visible = value; }
        }

        public ProgressBarStyle StylPaskaPostepu
        {
            get { return pasek.Style; }
            set { pasek.Style = value; }
        }

        public string InformacjaPoczatkowa { get; set; }

        /// <summary>Format of the progress line: {0} the message, {1} the percent.</summary>
        public string InformacjaFormat { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lblInformacja.Text = InformacjaPoczatkowa ?? "";
            praca.RunWorkerAsync();
        }

        private void PracaProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pasek.Style != ProgressBarStyle.Marquee)
                pasek.Value = Math.Max(pasek.Minimum, Math.Min(pasek.Maximum, e.ProgressPercentage));
            string wiadomosc = e.UserState as string;
            if (wiadomosc == null && InformacjaFormat == null)
                return;
            lblInformacja.Text = InformacjaFormat == null ? wiadomosc : string.Format(InformacjaFormat, wiadomosc, e.ProgressPercentage);
        }

        private void PracaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error is AnulujException)
                DialogResult = DialogResult.Cancel;
            else if (e.Error != null)
            {
                Blad = e.Error;
                DialogResult = DialogResult.Abort;
            }
            else
            {
                Wynik = e.Result;
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window stays while the work runs; it closes itself when the work ends.
            if (praca.IsBusy) e.Cancel = true;
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) praca.Dispose();
            base.Dispose(disposing);
        }
    }
}
