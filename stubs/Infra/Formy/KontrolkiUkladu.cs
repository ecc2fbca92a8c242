// Stand-in for the layout controls of Infra.Formy (InfraExpanderPanel, InfraForm4Buttons, DropDownButton) of the in-house library Infra.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infra.Formy
{
    /// <summary>
    /// Panel with an always shown top part (ZawartoscGora) and a part shown only while expanded
    /// (ZawartoscRozwinieta); the button at the right of the top part toggles Rozwiniety.
    /// It starts collapsed.
    /// </summary>
    public class InfraExpanderPanel : UserControl, ISupportInitialize
    {
        private const int WysokoscGory = 30;
        private readonly Panel gora = new Panel();
        private readonly Panel zawartoscGora = new Panel();
        private readonly Panel zawartoscRozwinieta = new Panel();
        private readonly Button przelacznik = new Button();
        private bool rozwiniety = true;

        public InfraExpanderPanel()
        {
            przelacznik.Dock = DockStyle.Right;
            przelacznik.Width = WysokoscGory;
            przelacznik.TabStop = false;
            przelacznik.Click += (s, e) => Rozwiniety = !Rozwiniety;
            zawartoscGora.Dock = DockStyle.Fill;
            gora.Dock = DockStyle.Top;
            gora.Height = WysokoscGory;
            gora.Controls.Add(zawartoscGora);
            gora.Controls.Add(przelacznik);
            zawartoscRozwinieta.Dock = DockStyle.Fill;
            Controls.Add(zawartoscRozwinieta);
            Controls.Add(gora);
            Rozwiniety = false;
        }

        public Panel ZawartoscGora { get { return zawartoscGora; } }
        public Panel ZawartoscRozwinieta { get { return zawartoscRozwinieta; } }

        public bool Rozwiniety
        {
            get { return rozwiniety; }
            set
            {
                if (value == rozwiniety) return;
                rozwiniety = value;
                zawartoscRozwinieta.Visible = value;
                przelacznik.Text = value ? "\u25B2" : "\u25BC";
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Bar of the four standard buttons OK, Dopisz, Zmień and Usuń; each raises its own click event.
    /// Their ImageList holds the four button images (ImageIndex 0-3), blank here.
    /// </summary>
    public class InfraForm4Buttons : UserControl
    {
        private readonly Button btnOk = new Button { Text = "&OK" };
        private readonly Button btnDopisz = new Button { Text = "&Dopisz" };
        private readonly Button btnZmien = new Button { Text = "&Zmień" };
        private readonly Button btnUsun = new Button { Text = "&Usuń" };
        private readonly ImageList obrazy = new ImageList();

        public InfraForm4Buttons()
        {
            int x = 0;
            foreach (Button b in new[] { btnOk, btnDopisz, btnZmien, btnUsun })
            {
                obrazy.Images.Add(new Bitmap(16, 16));
                b.ImageList = obrazy;
                b.Size = new Size(75, 23);
                b.Location = new Point(x, 0);
                x += 81;
                Controls.Add(b);
            }
            Size = new Size(252, 24); // the size the forms lay out their bottom-right anchored buttons in
            btnOk.Click += (s, e) => { if (OkClick != null) OkClick(this, e); };
            btnDopisz.Click += (s, e) => { if (DopiszClick != null) DopiszClick(this, e); };
            btnZmien.Click += (s, e) => { if (ZmienClick != null) ZmienClick(this, e); };
            btnUsun.Click += (s, e) => { if (UsunClick != null) UsunClick(this, e); };
        }

        public Button BtnOk { get { return btnOk; } }
        public Button BtnDopisz { get { return btnDopisz; } }
        public Button BtnZmien { get { return btnZmien; } }
        public Button BtnUsun { get { return btnUsun; } }

        public bool BtnOkVisible
        {
            get { return btnOk.Visible; }
            set { btnOk.Visible = value; }
        }

        public event EventHandler OkClick;
        public event EventHandler DopiszClick;
        public event EventHandler ZmienClick;
        public event EventHandler UsunClick;
    }

    public class DropDownClickEventArgs : EventArgs
    {
        public DropDownClickEventArgs(int akcja) { Akcja = akcja; }

        /// <summary>Index in Commands of the chosen command.</summary>
        public int Akcja { get; private set; }
    }

    /// <summary>Button that opens a menu of Commands; choosing one raises CommandClick with its index.</summary>
    public class DropDownButton : Button
    {
        public delegate DropDownClickEventArgs DropDownClick(object sender, DropDownClickEventArgs args);

        private string[] commands = new string[0];

        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        public string[] Commands
        {
            get { return commands; }
            set { commands = value ?? new string[0]; }
        }

        public event DropDownClick CommandClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var menu = new ContextMenuStrip();
            for (int i = 0; i < commands.Length; i++)
            {
                int akcja = i;
                menu.Items.Add(commands[i], null, (s, a) => { if (CommandClick != null) CommandClick(this, new DropDownClickEventArgs(akcja)); });
            }
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, new Point(0, Height));
        }
    }
}
