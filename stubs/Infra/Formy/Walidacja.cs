// Stand-in for the validation parts of Infra.Formy (InfraFormExtender, KomponentDoWalidacji, ValidateControl) of the in-house library Infra.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infra.Formy
{
    public delegate void ValidateControl(object sender, CustomValidationEventArgs e);

    /// <summary>Filled by a custom validation handler: CriticalError marks the value as invalid.</summary>
    public class CustomValidationEventArgs : EventArgs
    {
        public bool CriticalError { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>Adds a validation rule, raised as _WymaganeValidation, to a control that has none of its own.</summary>
    public class KomponentDoWalidacji : Component
    {
        internal static readonly ConditionalWeakTable<Control, KomponentDoWalidacji> Rejestr = new ConditionalWeakTable<Control, KomponentDoWalidacji>();
        private Control kontrolka;

        public KomponentDoWalidacji(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Control _Kontrolka
        {
            get { return kontrolka; }
            set
            {
                if (kontrolka != null) Rejestr.Remove(kontrolka);
                kontrolka = value;
                if (value != null)
                {
                    Rejestr.Remove(value);
                    Rejestr.Add(value, this);
                }
            }
        }

        public string _NazwaKontrolki { get; set; }

        public event ValidateControl _WymaganeValidation;

        internal string Sprawdz()
        {
            CustomValidationEventArgs args = InfraFormExtender.Wywolaj(_WymaganeValidation, this);
            if (args == null || !args.CriticalError) return null;
            return args.ErrorMessage ?? InfraFormExtender.Wymagane(_NazwaKontrolki);
        }
    }

    /// <summary>
    /// Strip on a form that shows the validation message. Validate(form) checks every required
    /// field and custom rule of the form's Infra controls and reports the failures in a message box.
    /// </summary>
    public class InfraFormExtender : Control
    {
        private static readonly ConditionalWeakTable<Form, ErrorProvider> znaczniki = new ConditionalWeakTable<Form, ErrorProvider>();

        private InfraFormExtender()
        {
            ForeColor = Color.Firebrick;
            TabStop = false;
            SetStyle(ControlStyles.Selectable, false);
        }

        public InfraFormExtender(IContainer container) : this()
        {
        }

        public InfraFormExtender(bool flaga) : this()
        {
        }

        /// <summary>When set, the extender leaves the form's keys alone (Enter does not move to the next field).</summary>
        public bool SupressKeyEvents { get; set; }

        /// <summary>Hooks the form's Infra fields: each field is checked when it is left and its message shown on the strip.</summary>
        public void ExtendForm()
        {
            Form form = FindForm();
            if (form == null)
                return;
            foreach (Control c in new List<Control>(WszystkieKontrolki(form)))
            {
                if (!MaReguly(c)) continue;
                c.Validated += PoleOpuszczone;
                if (!SupressKeyEvents && (c is TextBoxBase || c is DateTimePicker || c is ComboBox) && !(c is TextBoxBase && ((TextBoxBase)c).Multiline))
                    c.KeyDown += PoleKeyDown;
            }
        }

        private void PoleOpuszczone(object sender, EventArgs e)
        {
            var c = (Control)sender;
            string blad = SprawdzKontrolke(c);
            Form form = c.FindForm();
            if (form != null)
                DajZnaczniki(form).SetError(c, blad ?? "");
            Text = blad ?? "";
        }

        private void PoleKeyDown(object sender, KeyEventArgs e)
        {
            var c = (Control)sender;
            if (e.KeyCode == Keys.Enter && !e.Control && !e.Alt && !(c is ComboBox && ((ComboBox)c).DroppedDown))
            {
                Form form = c.FindForm();
                if (form != null && form.AcceptButton == null)
                {
                    form.SelectNextControl(c, !e.Shift, true, true, true);
                    e.Handled = e.SuppressKeyPress = true;
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Checks all fields of the form. On failure shows the messages, marks the fields, focuses
        /// the first one and returns false.
        /// </summary>
        public static bool Validate(Form form)
        {
            ErrorProvider znacznik = DajZnaczniki(form);
            var bledy = new List<string>();
            Control pierwsza = null;
            var kontrolki = new List<Control>(WszystkieKontrolki(form));
            foreach (Control c in kontrolki)
            {
                // A disabled field (also one in a disabled panel) is not checked.
                if (!MaReguly(c) || !c.Enabled) continue;
                string blad = SprawdzKontrolke(c);
                znacznik.SetError(c, blad ?? "");
                if (blad == null) continue;
                bledy.Add(blad);
                if (pierwsza == null) pierwsza = c;
            }
            string tekst = string.Join(Environment.NewLine, bledy);
            foreach (Control c in kontrolki)
                if (c is InfraFormExtender) c.Text = bledy.Count > 0 ? bledy[0] : "";
            if (bledy.Count == 0)
                return true;
            MessageBox.Show(form, tekst, "Niepoprawne dane", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (pierwsza.CanFocus) pierwsza.Focus();
            return false;
        }

        /// <summary>Message for an invalid field, or null when the field is valid or has no rules.</summary>
        internal static string SprawdzKontrolke(Control c)
        {
            var pole = c as IPoleInfra;
            if (pole != null)
            {
                if (pole.Wymagane && pole.Puste)
                    return pole.KomunikatWymagane;
                CustomValidationEventArgs args = pole.WalidacjaWlasna();
                if (args != null && args.CriticalError)
                    return args.ErrorMessage ?? ("Pole '" + pole.NazwaPola + "' ma niepoprawną wartość.");
                return null;
            }
            KomponentDoWalidacji komponent;
            if (KomponentDoWalidacji.Rejestr.TryGetValue(c, out komponent))
                return komponent.Sprawdz();
            return null;
        }

        /// <summary>The message of a required field left empty.</summary>
        internal static string Wymagane(string nazwaPola)
        {
            return "Pole '" + nazwaPola + "' jest wymagane.";
        }

        /// <summary>Raises a custom rule; null when there is none.</summary>
        internal static CustomValidationEventArgs Wywolaj(ValidateControl regula, object nadawca)
        {
            if (regula == null) return null;
            var args = new CustomValidationEventArgs();
            regula(nadawca, args);
            return args;
        }

        private static bool MaReguly(Control c)
        {
            KomponentDoWalidacji komponent;
            return c is IPoleInfra || KomponentDoWalidacji.Rejestr.TryGetValue(c, out komponent);
        }

        internal static void WyczyscBlad(Control c)
        {
            Form form = c.FindForm();
            ErrorProvider znacznik;
            if (form != null && znaczniki.TryGetValue(form, out znacznik))
                znacznik.SetError(c, "");
        }

        private static ErrorProvider DajZnaczniki(Form form)
        {
            return znaczniki.GetValue(form, f => new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink });
        }

        private static IEnumerable<Control> WszystkieKontrolki(Control rodzic)
        {
            foreach (Control c in rodzic.Controls)
            {
                yield return c;
                foreach (Control d in WszystkieKontrolki(c))
                    yield return d;
            }
        }
    }

    /// <summary>What InfraFormExtender.Validate reads from an Infra input control.</summary>
    internal interface IPoleInfra
    {
        string NazwaPola { get; }
        bool Wymagane { get; }
        bool Puste { get; }
        string KomunikatWymagane { get; }
        /// <summary>Raises the control's custom rule; null when it has none.</summary>
        CustomValidationEventArgs WalidacjaWlasna();
    }
}
