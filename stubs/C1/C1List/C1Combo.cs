// Stand-in for ComponentOne's C1Combo (C1List) on a WinForms ComboBox; the grid-style look properties are kept and not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public enum ComboStyleEnum { DropdownCombo, DropdownList }

    public enum LineStyleEnum { None }

    /// <summary>Look of one part of the drop-down list; only styles the list.</summary>
    public class Style
    {
    }

    public class RowDivider
    {
        public Color Color { get; set; }
        public LineStyleEnum Style { get; set; }
    }

    /// <summary>Images of the list; a missing image (null) is skipped.</summary>
    public class ImageCollection
    {
        private readonly List<Image> obrazy = new List<Image>();
        public int Count { get { return obrazy.Count; } }
        public Image this[int index] { get { return obrazy[index]; } }
        public void Add(Image obraz) { if (obraz != null) obrazy.Add(obraz); }
    }

    /// <summary>
    /// Data-bound drop-down list: DataSource, DisplayMember, ValueMember, SelectedValue and
    /// SelectedValueChanged come from the ComboBox; ComboStyle picks its DropDownStyle.
    /// </summary>
    public class C1Combo : ComboBox, ISupportInitialize
    {
        private readonly RowDivider rowDivider = new RowDivider();
        private readonly ImageCollection images = new ImageCollection();
        private ComboStyleEnum comboStyle;
        private bool autoCompletion;

        public C1Combo()
        {
            ComboStyle = ComboStyleEnum.DropdownCombo;
        }

        public ComboStyleEnum ComboStyle
        {
            get { return comboStyle; }
            set
            {
                comboStyle = value;
                DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Typing completes the text from the list items.</summary>
        public bool AutoCompletion
        {
            get { return autoCompletion; }
            set
            {
                autoCompletion = value;
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            }
        }

        /// <summary>
        /// AutoDropDown and CharacterCasing are only stored in this stub: nothing opens the list
        /// while the user types or changes the case of typed text, whereas ComponentOne's C1Combo
        /// does both when these are set.
        /// </summary>
        public bool AutoDropDown { get; set; }
        public bool LimitToList { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        public Font EditorFont
        {
            get { return Font; }
            set { if (value != null) Font = value; }
        }

        public Color EditorBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color EditorForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public Cursor MouseCursor
        {
            get { return Cursor; }
            set { Cursor = value; }
        }

        public RowDivider RowDivider { get { return rowDivider; } }
        public ImageCollection Images { get { return images; } }

        // Look of the drop-down list; kept, not drawn.
        public char AddItemSeparator { get; set; }
        public string Caption { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public int ColumnWidth { get; set; }
        public int ContentHeight { get; set; }
        public int EditorHeight { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public bool ExtendRightColumn { get; set; }
        public long MatchEntryTimeout { get; set; }
        public Color RowSubDividerColor { get; set; }
        public string PropBag { get; set; }
        public Style CaptionStyle { get; set; }
        public Style EvenRowStyle { get; set; }
        public Style OddRowStyle { get; set; }
        public Style FooterStyle { get; set; }
        public Style HeadingStyle { get; set; }
        public Style HighLightRowStyle { get; set; }
        public Style SelectedStyle { get; set; }
        public Style Style { get; set; }

        protected override void OnValidating(CancelEventArgs e)
        {
            // LimitToList: text that names no item is not kept.
            if (LimitToList && DropDownStyle != ComboBoxStyle.DropDownList && Text.Length > 0 && FindStringExact(Text) < 0)
                SelectedIndex = -1;
            base.OnValidating(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
