// Stand-in for Infra.Formy.InfraFlexGrid, PozycjaSiatki, CellNoteManager and FilterCheckBox of the in-house library Infra.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Infra.Formy
{
    /// <summary>Saved grid position: the key column, the key value of the current row and the first shown row.</summary>
    public class PozycjaSiatki
    {
        internal string Kolumna;
        internal object Wartosc;
        internal int PierwszyWiersz;
    }

    /// <summary>
    /// The application's grid. OriginalFilter is the form's base row filter; UpdateFilter applies it,
    /// joined with the filters typed into the filter row (switched on by a FilterCheckBox), to the
    /// bound BindingSource.
    /// </summary>
    public class InfraFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        private readonly Dictionary<DataGridViewColumn, TextBox> polaFiltru = new Dictionary<DataGridViewColumn, TextBox>();
        private bool filtrWlaczony;
        private bool zmieniajWysokosc;
        private int wysokoscNaglowka;

        public string OriginalFilter { get; set; }

        public bool _EdycjaPoWejsciu
        {
            get { return EditMode == DataGridViewEditMode.EditOnEnter; }
            set { EditMode = value ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2; }
        }

        /// <summary>Tab moves only through cells that can be edited.</summary>
        public bool _TabTylkoPoEdytowalnych { get; set; }

        /// <summary>Rows grow to show wrapped text in full.</summary>
        public bool _ZmieniajWysokosc
        {
            get { return zmieniajWysokosc; }
            set
            {
                zmieniajWysokosc = value;
                DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                AutoSizeRowsMode = value ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            }
        }

        private BindingSource Zrodlo
        {
            get { return DataSource as BindingSource; }
        }

        /// <summary>Applies OriginalFilter and the filter row's conditions to the bound BindingSource.</summary>
        public void UpdateFilter()
        {
            BindingSource bs = Zrodlo;
            if (bs == null)
                return;
            var warunki = new List<string>();
            if (filtrWlaczony)
            {
                foreach (KeyValuePair<DataGridViewColumn, TextBox> p in polaFiltru)
                {
                    string tekst = p.Value.Text.Trim();
                    string pole = p.Key.DataPropertyName;
                    if (tekst.Length == 0 || string.IsNullOrEmpty(pole)) continue;
                    warunki.Add("Convert([" + pole.Replace("]", "\\]") + "], 'System.String') LIKE '%" + DoLike(tekst) + "%'");
                }
            }
            string baza = OriginalFilter ?? "";
            if (warunki.Count == 0)
                bs.Filter = baza;
            else
                bs.Filter = (baza.Trim().Length > 0 ? "(" + baza + ") AND " : "") + string.Join(" AND ", warunki);
        }

        private static string DoLike(string tekst)
        {
            var sb = new StringBuilder();
            foreach (char z in tekst)
            {
                if (z == '*' || z == '%' || z == '[' || z == ']') sb.Append('[').Append(z).Append(']');
                else if (z == '\'') sb.Append("''");
                else sb.Append(z);
            }
            return sb.ToString();
        }

        /// <summary>The filter row under the column captions; switching it off drops its conditions.</summary>
        internal bool FiltrWlaczony
        {
            get { return filtrWlaczony; }
            set
            {
                if (value == filtrWlaczony) return;
                filtrWlaczony = value;
                if (value)
                {
                    wysokoscNaglowka = ColumnHeadersHeight;
                    ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    ColumnHeadersHeight = wysokoscNaglowka * 2;
                    UlozPolaFiltru();
                }
                else
                {
                    foreach (TextBox t in polaFiltru.Values) { Controls.Remove(t); t.Dispose(); }
                    polaFiltru.Clear();
                    ColumnHeadersHeight = wysokoscNaglowka;
                }
                UpdateFilter();
            }
        }

        private void UlozPolaFiltru()
        {
            if (!filtrWlaczony)
                return;
            int polowa = ColumnHeadersHeight / 2;
            foreach (DataGridViewColumn k in Columns)
            {
                TextBox t;
                if (!polaFiltru.TryGetValue(k, out t))
                {
                    t = new TextBox { BorderStyle = BorderStyle.FixedSingle };
                    t.TextChanged += (s, e) => UpdateFilter();
                    polaFiltru[k] = t;
                    Controls.Add(t);
                }
                Rectangle r = GetColumnDisplayRectangle(k.Index, true);
                t.Visible = k.Visible && r.Width > 0;
                t.Bounds = new Rectangle(r.X + 1, polowa, Math.Max(0, r.Width - 2), polowa - 1);
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (!filtrWlaczony || e.RowIndex != -1 || e.ColumnIndex < 0 || e.Handled)
                return;
            // With the filter row on, the caption goes to the upper half of the header.
            e.PaintBackground(e.CellBounds, false);
            var gora = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4, ColumnHeadersHeight / 2);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? Font, gora, e.CellStyle.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { base.OnColumnWidthChanged(e); UlozPolaFiltru(); }
        protected override void OnScroll(ScrollEventArgs e) { base.OnScroll(e); UlozPolaFiltru(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); UlozPolaFiltru(); }
        protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e) { base.OnColumnStateChanged(e); UlozPolaFiltru(); }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); UlozPolaFiltru(); }

        /// <summary>Writes the shown columns and rows to a CSV file (semicolon-separated, as Excel reads it) and opens it.</summary>
        public void Excel()
        {
            Cols.IndexOf(""); // makes a bound grid that was never shown create its columns
            var kolumny = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn k in Columns)
                if (k.Visible) kolumny.Add(k);
            kolumny.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            var sb = new StringBuilder();
            var linia = new List<string>();
            foreach (DataGridViewColumn k in kolumny) linia.Add(Csv(k.HeaderText));
            sb.AppendLine(string.Join(";", linia));

            IList lista = DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as IList;
            PropertyDescriptorCollection wlasciwosci = lista == null ? null : ListBindingHelper.GetListItemProperties(lista);
            int ile = lista != null ? lista.Count : Rows.Count - Rows.Fixed;
            for (int i = 0; i < ile; i++)
            {
                linia.Clear();
                foreach (DataGridViewColumn k in kolumny)
                {
                    object v;
                    if (lista != null)
                    {
                        PropertyDescriptor pd = string.IsNullOrEmpty(k.DataPropertyName) ? null : wlasciwosci.Find(k.DataPropertyName, true);
                        v = pd == null ? null : pd.GetValue(lista[i]);
                    }
                    else
                        v = this[i + Rows.Fixed, k.Index + Cols.Fixed];
                    linia.Add(Csv(v is DateTime ? ((DateTime)v).ToString("g", CultureInfo.CurrentCulture)
                        : v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture)));
                }
                sb.AppendLine(string.Join(";", linia));
            }

            string plik = Path.Combine(Path.GetTempPath(), (string.IsNullOrEmpty(Name) ? "siatka" : Name) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv");
            File.WriteAllText(plik, sb.ToString(), new UTF8Encoding(true));
            try
            {
                Process.Start(plik);
            }
            catch (Exception)
            {
                Infra.Standardy.OknaDialogowe.AsteriskSzablon("Dane zapisano w pliku " + plik);
            }
        }

        private static string Csv(string s)
        {
            if (s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0) return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Remembers the current row by the value in column kolumnaKlucza.</summary>
        public PozycjaSiatki _DajPozycjeSiatki(string kolumnaKlucza)
        {
            var p = new PozycjaSiatki { Kolumna = kolumnaKlucza, PierwszyWiersz = FirstDisplayedScrollingRowIndex };
            if (Row >= Rows.Fixed && Cols.IndexOf(kolumnaKlucza) >= 0)
                p.Wartosc = this[Row, kolumnaKlucza];
            return p;
        }

        /// <summary>Returns to the row saved by _DajPozycjeSiatki, found again by its key.</summary>
        public void _PrzywrocPozycjeSiatki(PozycjaSiatki pozycja)
        {
            if (pozycja == null)
                return;
            if (pozycja.PierwszyWiersz >= 0 && pozycja.PierwszyWiersz < Rows.Count - Rows.Fixed)
            {
                try { FirstDisplayedScrollingRowIndex = pozycja.PierwszyWiersz; }
                catch (InvalidOperationException) { }
            }
            if (pozycja.Wartosc != null)
                _UstawNaWierszu(pozycja.Kolumna, pozycja.Wartosc);
        }

        /// <summary>Makes the first row whose column kolumna equals wartosc the current row.</summary>
        public void _UstawNaWierszu(string kolumna, object wartosc)
        {
            int c = Cols.IndexOf(kolumna);
            if (c < 0)
                return;
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                object v = this[r, c];
                if (Equals(v, wartosc) || (v != null && wartosc != null && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(wartosc, CultureInfo.InvariantCulture)))
                {
                    UstawBiezacyWiersz(r - Rows.Fixed);
                    return;
                }
            }
        }

        private void UstawBiezacyWiersz(int r)
        {
            DataGridViewColumn k = PierwszaWidoczna();
            if (k == null)
                return;
            CurrentCell = ((DataGridView)this).Rows[r].Cells[k.Index];
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (_TabTylkoPoEdytowalnych && (keyData & Keys.KeyCode) == Keys.Tab && (keyData & (Keys.Control | Keys.Alt)) == 0 && PrzejdzDoEdytowalnej((keyData & Keys.Shift) == 0))
                return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (_TabTylkoPoEdytowalnych && e.KeyCode == Keys.Tab && !e.Control && !e.Alt && PrzejdzDoEdytowalnej(!e.Shift))
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        private bool PrzejdzDoEdytowalnej(bool naprzod)
        {
            if (CurrentCell == null)
                return false;
            DataGridViewRowCollection wiersze = ((DataGridView)this).Rows;
            int kolumn = Columns.Count, wierszy = wiersze.Count;
            int poz = CurrentCell.RowIndex * kolumn + CurrentCell.ColumnIndex;
            for (int krok = 1; krok < kolumn * wierszy; krok++)
            {
                int p = naprzod ? poz + krok : poz - krok;
                if (p < 0 || p >= kolumn * wierszy) return false; // leaves the grid
                DataGridViewCell komorka = wiersze[p / kolumn].Cells[p % kolumn];
                if (komorka.Visible && !komorka.ReadOnly)
                {
                    CurrentCell = komorka;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>Shows the text of column kolumnaTekstu as the tooltip of the indicator column kolumnaZnacznika.</summary>
    public class CellNoteManager
    {
        private readonly InfraFlexGrid grid;
        private readonly string kolumnaTekstu;
        private readonly string kolumnaZnacznika;
        private bool enabled;

        public CellNoteManager(InfraFlexGrid grid, string kolumnaTekstu, string kolumnaZnacznika)
        {
            this.grid = grid;
            this.kolumnaTekstu = kolumnaTekstu;
            this.kolumnaZnacznika = kolumnaZnacznika;
            Enabled = true;
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (value == enabled) return;
                enabled = value;
                if (value) grid.CellToolTipTextNeeded += PodajNotatke;
                else grid.CellToolTipTextNeeded -= PodajNotatke;
            }
        }

        private void PodajNotatke(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            int znacznik = grid.Cols.IndexOf(kolumnaZnacznika), tekst = grid.Cols.IndexOf(kolumnaTekstu);
            if (znacznik < 0 || tekst < 0 || e.ColumnIndex + grid.Cols.Fixed != znacznik)
                return;
            object v = grid[e.RowIndex + grid.Rows.Fixed, tekst];
            e.ToolTipText = v == null || v is DBNull ? "" : v.ToString();
        }
    }

    /// <summary>Check box that switches the filter row of its Grid on and off.</summary>
    public class FilterCheckBox : CheckBox
    {
        public InfraFlexGrid Grid { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Grid != null) Grid.FiltrWlaczony = Checked;
        }
    }
}
