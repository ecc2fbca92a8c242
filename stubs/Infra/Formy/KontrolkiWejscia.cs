// Stand-in for the input controls of Infra.Formy (InfraTextBox, InfraNumericEdit, InfraDateEdit, InfraC1Combo, InfraCombo) of the in-house library Infra.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infra.Formy
{
    /// <summary>Text field; _PoleWymagane makes an empty (or blank) text invalid.</summary>
    public class InfraTextBox : C1.Win.C1Input.C1TextBox, IPoleInfra
    {
        public string _ErrorText { get; set; }
        public string _NazwaPola { get; set; }
        public bool _PoleWymagane { get; set; }
        /// <summary>Capitalises the first letter when the field is left.</summary>
        public bool _PowiekszajPierwszaLitere { get; set; }

        protected override void OnLeave(EventArgs e)
        {
            if (_PowiekszajPierwszaLitere && Text.Length > 0 && char.IsLower(Text[0]))
                Text = char.ToUpper(Text[0], CultureInfo.CurrentCulture) + Text.Substring(1);
            base.OnLeave(e);
        }

        string IPoleInfra.NazwaPola { get { return _NazwaPola; } }
        bool IPoleInfra.Wymagane { get { return _PoleWymagane; } }
        bool IPoleInfra.Puste { get { return Text.Trim().Length == 0; } }
        string IPoleInfra.KomunikatWymagane
        {
            get { return "Pole '" + _NazwaPola + "': " + (string.IsNullOrEmpty(_ErrorText) ? "wartość jest wymagana." : _ErrorText); }
        }
        CustomValidationEventArgs IPoleInfra.WalidacjaWlasna() { return null; }
    }

    /// <summary>Number field; Value stays a boxed decimal rounded to _CyfrPoPrzecinku, the decimal places shown.</summary>
    public class InfraNumericEdit : C1.Win.C1Input.C1NumericEdit, IPoleInfra
    {
        private int cyfrPoPrzecinku = 2;

        public event ValidateControl _CustomValidation;
        public string _NazwaPola { get; set; }
        public bool _Wymagane { get; set; }

        public int _CyfrPoPrzecinku
        {
            get { return cyfrPoPrzecinku; }
            set { cyfrPoPrzecinku = Math.Max(0, value); Formatuj(); }
        }

        public override object Value
        {
            get { return Math.Round((decimal)base.Value, cyfrPoPrzecinku); }
            set { base.Value = value; Formatuj(); }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Formatuj();
        }

        private void Formatuj()
        {
            decimal d;
            if (Text.Trim().Length > 0 && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                Text = Math.Round(d, cyfrPoPrzecinku).ToString("F" + cyfrPoPrzecinku, CultureInfo.CurrentCulture);
        }

        string IPoleInfra.NazwaPola { get { return _NazwaPola; } }
        bool IPoleInfra.Wymagane { get { return _Wymagane; } }
        bool IPoleInfra.Puste { get { return Text.Trim().Length == 0; } }
        string IPoleInfra.KomunikatWymagane { get { return InfraFormExtender.Wymagane(_NazwaPola); } }
        CustomValidationEventArgs IPoleInfra.WalidacjaWlasna() { return InfraFormExtender.Wywolaj(_CustomValidation, this); }
    }

    /// <summary>Date or time field whose Value is a DateTime (DateTime.MinValue while the field is empty).</summary>
    public class InfraDateEdit : C1.Win.C1Input.C1DateEdit, IPoleInfra
    {
        public event ValidateControl _CustomValidation;
        public string _NazwaPola { get; set; }
        public bool _Wymagane { get; set; }

        public new DateTime Value
        {
            get { return ValueIsDbNull ? DateTime.MinValue : (DateTime)base.Value; }
            set { base.Value = value; }
        }

        string IPoleInfra.NazwaPola { get { return _NazwaPola; } }
        bool IPoleInfra.Wymagane { get { return _Wymagane; } }
        bool IPoleInfra.Puste { get { return ValueIsDbNull; } }
        string IPoleInfra.KomunikatWymagane { get { return InfraFormExtender.Wymagane(_NazwaPola); } }
        CustomValidationEventArgs IPoleInfra.WalidacjaWlasna() { return InfraFormExtender.Wywolaj(_CustomValidation, this); }
    }

    /// <summary>
    /// Bound drop-down list with a search button (BtnSzukajVisible, BtnSzukajClick). Nothing is
    /// chosen while SelectedIndex is at or below _PierwszaWartosc; KolumnaOpisu of the chosen
    /// item is copied to KontrolkaOpisu.
    /// </summary>
    public class InfraC1Combo : C1.Win.C1List.C1Combo, IPoleInfra
    {
        private readonly Button btnSzukaj;

        public InfraC1Combo()
        {
            _PierwszaWartosc = -1;
            btnSzukaj = new Button { Text = "\u2026", Padding = Padding.Empty, Visible = false, TabStop = false, Cursor = Cursors.Default };
            btnSzukaj.Click += (s, e) => { if (BtnSzukajClick != null) BtnSzukajClick(this, EventArgs.Empty); };
            Controls.Add(btnSzukaj);
            UlozPrzycisk();
        }

        public string _NazwaPola { get; set; }
        public int _PierwszaWartosc { get; set; }
        public bool _Wymagane { get; set; }
        public string NullText { get; set; }
        public Color ReadOnlyBackColor { get; set; }
        public Color ReadOnlyForeColor { get; set; }
        public string KolumnaOpisu { get; set; }
        public Control KontrolkaOpisu { get; set; }

        public bool BtnSzukajVisible
        {
            get { return btnSzukaj.Visible; }
            set { btnSzukaj.Visible = value; }
        }

        public event EventHandler BtnSzukajClick;

        /// <summary>Removes the error mark Validate left on this field.</summary>
        public void _ClearErrors()
        {
            InfraFormExtender.WyczyscBlad(this);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UlozPrzycisk();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            btnSzukaj.Enabled = Enabled;
        }

        private void UlozPrzycisk()
        {
            // The button sits inside the box, just left of the drop-down arrow.
            int wys = Math.Max(10, ClientSize.Height - 2);
            int strzalka = SystemInformation.VerticalScrollBarWidth;
            btnSzukaj.Bounds = new Rectangle(Math.Max(0, ClientSize.Width - strzalka - wys - 2), 1, wys, wys);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (KontrolkaOpisu != null && !string.IsNullOrEmpty(KolumnaOpisu))
                KontrolkaOpisu.Text = SelectedItem == null ? "" : Convert.ToString(FilterItemOnProperty(SelectedItem, KolumnaOpisu));
        }

        string IPoleInfra.NazwaPola { get { return _NazwaPola; } }
        bool IPoleInfra.Wymagane { get { return _Wymagane; } }
        bool IPoleInfra.Puste { get { return SelectedIndex <= _PierwszaWartosc; } }
        string IPoleInfra.KomunikatWymagane { get { return InfraFormExtender.Wymagane(_NazwaPola); } }
        CustomValidationEventArgs IPoleInfra.WalidacjaWlasna() { return null; }
    }

    /// <summary>Plain ComboBox with the required-field rule of the Infra controls.</summary>
    public class InfraCombo : ComboBox, IPoleInfra
    {
        public InfraCombo()
        {
            _PierwszaWartosc = -1;
        }

        public string _NazwaPola { get; set; }
        public int _PierwszaWartosc { get; set; }
        public bool _Wymagane { get; set; }
        public string NullText { get; set; }
        public Color ReadOnlyBackColor { get; set; }
        public Color ReadOnlyForeColor { get; set; }

        string IPoleInfra.NazwaPola { get { return _NazwaPola; } }
        bool IPoleInfra.Wymagane { get { return _Wymagane; } }
        bool IPoleInfra.Puste { get { return SelectedIndex <= _PierwszaWartosc; } }
        string IPoleInfra.KomunikatWymagane { get { return InfraFormExtender.Wymagane(_NazwaPola); } }
        CustomValidationEventArgs IPoleInfra.WalidacjaWlasna() { return null; }
    }
}
