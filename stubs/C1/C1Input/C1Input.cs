// Stand-in for ComponentOne's C1Input controls (C1TextBox, C1NumericEdit, C1DateEdit) on WinForms TextBox and DateTimePicker.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum FormatTypeEnum { ShortDate, ShortTime }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 4 }

    /// <summary>Text shown for a value that does not fit the edit mask; kept, not shown.</summary>
    public class ErrorInfo
    {
        public string ErrorMessage { get; set; }
        public string ErrorMessageCaption { get; set; }
        public bool ShowErrorMessage { get; set; }
    }

    /// <summary>Images of the drop-down and modal buttons; the stand-in draws its own buttons.</summary>
    public class DropDownButtonImages
    {
        public Image DropImage { get; set; }
        public Image ModalImage { get; set; }
    }

    public class UIStrings
    {
        public string[] Content { get; set; }
    }

    /// <summary>Settings of the drop-down calendar; kept, not applied (the picker shows its own calendar).</summary>
    public class DropDownCalendar
    {
        public DropDownCalendar() { Enabled = true; UIStrings = new UIStrings(); }
        public bool Enabled { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowTodayButton { get; set; }
        public bool ShowTodayCircle { get; set; }
        public UIStrings UIStrings { get; private set; }
    }

    /// <summary>Text box whose Value is its text.</summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        private readonly ErrorInfo errorInfo = new ErrorInfo();

        public string EditMask { get; set; }
        public ErrorInfo ErrorInfo { get { return errorInfo; } }
        public string NullText { get; set; }

        public virtual object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class C1DropDownControl : C1TextBox
    {
        private readonly DropDownButtonImages buttonImages = new DropDownButtonImages();
        public DropDownButtonImages ButtonImages { get { return buttonImages; } }
    }

    /// <summary>
    /// Number box: Value is a decimal (an int or other number given to it is converted); an
    /// empty text reads as 0. Only digits, the sign and the decimal separator can be typed.
    /// </summary>
    public class C1NumericEdit : C1DropDownControl
    {
        public C1NumericEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public override object Value
        {
            get
            {
                decimal d;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            set
            {
                if (value == null || value is DBNull)
                    Text = "";
                else
                    Text = Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && sep.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            decimal d;
            if (Text.Trim().Length > 0 && !decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                Text = "";
            base.OnLeave(e);
        }
    }

    /// <summary>
    /// Date or time box on a DateTimePicker. With EmptyAsNull the picker carries a check box:
    /// unchecked means empty (Text "" and Value DBNull); setting Text to "" empties it.
    /// </summary>
    public class C1DateEdit : DateTimePicker, ISupportInitialize
    {
        private readonly DropDownButtonImages buttonImages = new DropDownButtonImages();
        private readonly DropDownCalendar calendar = new DropDownCalendar();
        private bool emptyAsNull;
        private FormatTypeEnum formatType;

        public C1DateEdit()
        {
            FormatType = FormatTypeEnum.ShortDate;
        }

        public DropDownButtonImages ButtonImages { get { return buttonImages; } }
        public DropDownCalendar Calendar { get { return calendar; } }
        public DropDownControlButtonFlags VisibleButtons
        {
            get { return ShowUpDown ? DropDownControlButtonFlags.UpDown : DropDownControlButtonFlags.DropDown; }
            set { ShowUpDown = (value & DropDownControlButtonFlags.UpDown) != 0; }
        }

        public bool EmptyAsNull
        {
            get { return emptyAsNull; }
            set
            {
                if (value == emptyAsNull) return;
                emptyAsNull = value;
                ShowCheckBox = value;
                if (value) Checked = false;
            }
        }

        public FormatTypeEnum FormatType
        {
            get { return formatType; }
            set
            {
                formatType = value;
                if (value == FormatTypeEnum.ShortTime)
                {
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                    ShowUpDown = true;
                }
                else
                    Format = DateTimePickerFormat.Short; // every other format is shown as a date
            }
        }

        public bool ValueIsDbNull
        {
            get { return ShowCheckBox && !Checked; }
        }

        /// <summary>A DateTime, or DBNull when the box is empty.</summary>
        public new object Value
        {
            get { return ValueIsDbNull ? (object)DBNull.Value : base.Value; }
            set
            {
                if (value == null || value is DBNull)
                {
                    if (ShowCheckBox) Checked = false;
                    return;
                }
                DateTime d = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (d < MinDate) d = MinDate;
                if (d > MaxDate) d = MaxDate;
                base.Value = d;
                if (ShowCheckBox) Checked = true;
            }
        }

        public override string Text
        {
            get { return ValueIsDbNull ? "" : base.Text; }
            set
            {
                DateTime d;
                if (string.IsNullOrEmpty(value))
                    Value = DBNull.Value;
                else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                    Value = d;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
