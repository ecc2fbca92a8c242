// Stand-in for the ComponentOne report engine C1Report (C1.Win.C1Report): fields, sections, groups and subreports from a plain XML definition, rendered as lines of text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace C1.Win.C1Report
{
    /// <summary>
    /// A report built from its definition:
    /// <code>
    /// &lt;Report Name="..." Width="10800"&gt;                      (Width: printable width, twips)
    ///   &lt;Groups&gt;&lt;Group GroupBy="expression"/&gt;...&lt;/Groups&gt;  (group 1, 2: GroupHeader1/GroupFooter1, ...)
    ///   &lt;Section Type="Header|PageHeader|GroupHeader1|...|Detail|...|Footer|PageFooter" Visible="false"&gt;
    ///     &lt;Field Name="..." Left="0" Top="0" Width="0" Height="0" Text="..." Calculated="true"
    ///            Visible="false" FontSize="9" Bold="true"&gt;
    ///       &lt;Report&gt;...&lt;/Report&gt;                             (only in a subreport field)
    ///     &lt;/Field&gt;
    ///   &lt;/Section&gt;
    /// &lt;/Report&gt;
    /// </code>
    /// Rendering gives the report header and page header, then for every record of
    /// DataSource.Recordset the group headers that start there, one Detail line and the group
    /// footers that end there, then the report footer and page footer. Each section row (the
    /// fields with the same Top) is a line of text, the fields placed by Left and wrapped to their
    /// Width; a subreport field adds the subreport's lines.
    /// </summary>
    public class C1Report : Component, ISupportInitialize
    {
        /// <summary>Twips given to one character of a rendered line.</summary>
        internal const double TwipsPerChar = 90;

        private string definition;
        private readonly List<Section> sections = new List<Section>();
        private readonly List<string> groups = new List<string>();
        private ReportDocument document;

        public C1Report()
        {
            Fields = new FieldCollection(this);
            DataSource = new DataSource();
            Width = 10800;
        }

        public event EventHandler StartReport;
        public event EventHandler EndReport;
        public event ReportEventHandler StartSection;
        public event ReportEventHandler EndSection;

        public string ReportName { get; set; }
        public FieldCollection Fields { get; private set; }
        public DataSource DataSource { get; private set; }

        /// <summary>Printable width of the page in twips.</summary>
        public double Width { get; set; }

        public string ReportDefinition
        {
            get { return definition; }
            set
            {
                definition = value;
                Fields.Clear();
                sections.Clear();
                groups.Clear();
                if (!string.IsNullOrEmpty(value))
                    Load(XElement.Parse(value));
            }
        }

        public PrintDocument Document
        {
            get { return document ?? (document = new ReportDocument(this)); }
        }

        /// <summary>
        /// The library writes a real PDF file for FileFormatEnum.PDF, but this stub ignores the
        /// format argument.
        /// </summary>
        public void RenderToFile(string fileName, FileFormatEnum format)
        {
            // Whatever the format, the file gets the rendering as plain text (UTF-8).
            File.WriteAllLines(fileName, Render(), Encoding.UTF8);
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Load(XElement report)
        {
            ReportName = (string)report.Attribute("Name") ?? ReportName;
            Width = Number(report, "Width", Width);
            foreach (var g in report.Elements("Groups").Elements("Group"))
                groups.Add((string)g.Attribute("GroupBy"));
            foreach (var s in report.Elements("Section"))
            {
                var section = new Section
                {
                    Type = (SectionTypeEnum)Enum.Parse(typeof(SectionTypeEnum), (string)s.Attribute("Type")),
                    Visible = (bool?)s.Attribute("Visible") ?? true
                };
                sections.Add(section);
                foreach (var f in s.Elements("Field"))
                {
                    var field = new Field((string)f.Attribute("Name"))
                    {
                        Section = section.Type,
                        Text = (string)f.Attribute("Text"),
                        Calculated = (bool?)f.Attribute("Calculated") ?? false,
                        Visible = (bool?)f.Attribute("Visible") ?? true,
                        Left = Number(f, "Left", 0),
                        Top = Number(f, "Top", 0),
                        Width = Number(f, "Width", 0),
                        Height = Number(f, "Height", 0),
                        Font = new System.Drawing.Font("Arial", (float)Number(f, "FontSize", 9),
                            ((bool?)f.Attribute("Bold") ?? false) ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular)
                    };
                    var sub = f.Element("Report");
                    if (sub != null)
                    {
                        field.Subreport = new C1Report();
                        field.Subreport.ReportDefinition = sub.ToString();
                    }
                    Fields.Add(field);
                }
            }
        }

        private static double Number(XElement e, string name, double otherwise)
        {
            var a = e.Attribute(name);
            return a == null ? otherwise : double.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>Renders the report from its data source as lines of text.</summary>
        internal List<string> Render()
        {
            var lines = new List<string>();
            StartReport?.Invoke(this, EventArgs.Empty);

            var recordset = DataSource.Recordset;
            var records = Records(recordset);
            object first = records.Count > 0 ? records[0] : null;
            RenderSection(SectionTypeEnum.Header, first, lines);
            // The page header and page footer are rendered only once for the whole report, both
            // with the first record, because this rendering has no pages; the library repeats them
            // on every page.
            RenderSection(SectionTypeEnum.PageHeader, first, lines);

            object[] previous = null;
            for (int i = 0; i < records.Count; i++)
            {
                var record = records[i];
                var keys = groups.Select(g => Evaluate(g, record)).ToArray();
                int changed = 0;
                if (previous != null)
                {
                    while (changed < keys.Length && Equals(keys[changed], previous[changed]))
                        changed++;
                    for (int g = keys.Length - 1; g >= changed; g--)
                        RenderSection(GroupSection(g, false), records[i - 1], lines);
                }
                var bs = recordset as BindingSource;
                if (bs != null)
                    bs.Position = i;
                for (int g = changed; g < keys.Length; g++)
                    RenderSection(GroupSection(g, true), record, lines);
                RenderSection(SectionTypeEnum.Detail, record, lines);
                previous = keys;
            }
            if (records.Count > 0)
                for (int g = groups.Count - 1; g >= 0; g--)
                    RenderSection(GroupSection(g, false), records[records.Count - 1], lines);

            RenderSection(SectionTypeEnum.Footer, first, lines);
            RenderSection(SectionTypeEnum.PageFooter, first, lines);
            EndReport?.Invoke(this, EventArgs.Empty);
            return lines;
        }

        private static SectionTypeEnum GroupSection(int group, bool header)
        {
            return (SectionTypeEnum)((int)SectionTypeEnum.GroupHeader1 + 2 * group + (header ? 0 : 1));
        }

        private static List<object> Records(object recordset)
        {
            var list = recordset is IListSource ? ((IListSource)recordset).GetList() : recordset as IEnumerable;
            return list == null ? new List<object>() : list.Cast<object>().ToList();
        }

        private void RenderSection(SectionTypeEnum type, object record, List<string> lines)
        {
            var section = sections.FirstOrDefault(s => s.Type == type);
            if (section == null)
                return;
            StartSection?.Invoke(this, new ReportEventArgs(type));
            if (section.Visible)
            {
                var rows = Fields.Where(f => f.Section == type && f.Visible)
                                 .GroupBy(f => f.Top).OrderBy(r => r.Key);
                foreach (var row in rows)
                {
                    var cells = row.Where(f => f.Subreport == null).OrderBy(f => f.Left)
                                   .Select(f => new { Field = f, Lines = Wrap(FieldText(f, record), f) }).ToList();
                    int height = cells.Select(c => c.Lines.Count).DefaultIfEmpty(0).Max();
                    for (int n = 0; n < height; n++)
                    {
                        var line = new StringBuilder();
                        foreach (var cell in cells)
                        {
                            int column = (int)Math.Round(cell.Field.Left / TwipsPerChar);
                            if (line.Length < column)
                                line.Append(' ', column - line.Length);
                            line.Append(n < cell.Lines.Count ? cell.Lines[n] : "").Append(' ');
                        }
                        if (line.ToString().Trim().Length > 0)
                            lines.Add(line.ToString().TrimEnd());
                    }
                    foreach (var field in row.Where(f => f.Subreport != null).OrderBy(f => f.Left))
                    {
                        var indent = new string(' ', (int)Math.Round(field.Left / TwipsPerChar));
                        lines.AddRange(field.Subreport.Render().Select(l => indent + l));
                    }
                }
            }
            EndSection?.Invoke(this, new ReportEventArgs(type));
        }

        private static string FieldText(Field field, object record)
        {
            if (!field.Calculated)
                return Flat(field.Text);
            object value;
            try
            {
                value = Evaluate(field.Text, record);
            }
            catch (Exception e)
            {
                return "#Error: " + e.Message;
            }
            if (field.CheckBox == CheckBoxEnum.CheckBox)
                return Expression.AsBool(value) ? "[x]" : "[ ]";
            if (!string.IsNullOrEmpty(field.Format) && value is IFormattable)
                return ((IFormattable)value).ToString(field.Format, CultureInfo.CurrentCulture);
            return Flat(Expression.AsText(value));
        }

        private static string Flat(string text)
        {
            return (text ?? "").Replace("\r\n", " ").Replace('\n', ' ');
        }

        /// <summary>Breaks the text into lines of the field's width less one space, at spaces where it can, and aligns them.</summary>
        private static List<string> Wrap(string text, Field field)
        {
            int width = Math.Max(1, (int)Math.Round((field.Left + field.Width) / TwipsPerChar) - (int)Math.Round(field.Left / TwipsPerChar) - 1);
            var result = new List<string>();
            while (text.Length > width)
            {
                int cut = text.LastIndexOf(' ', width);
                if (cut <= 0)
                    cut = width;
                result.Add(text.Substring(0, cut));
                text = text.Substring(cut).TrimStart();
            }
            result.Add(text);
            var align = field.Align.ToString();
            for (int i = 0; i < result.Count; i++)
            {
                if (align.StartsWith("Right"))
                    result[i] = result[i].PadLeft(width);
                else if (align.StartsWith("Center"))
                    result[i] = result[i].PadLeft((width + result[i].Length) / 2).PadRight(width);
                else
                    result[i] = result[i].PadRight(width);
            }
            return result;
        }

        private static object Evaluate(string expression, object record)
        {
            return Expression.Evaluate(expression, name =>
            {
                if (record == null)
                    return null;
                var property = TypeDescriptor.GetProperties(record).Find(name, true);
                if (property == null)
                    throw new ArgumentException("unknown field " + name);
                var v = property.GetValue(record);
                return v is DBNull ? null : v;
            });
        }

        private class Section
        {
            public SectionTypeEnum Type;
            public bool Visible;
        }
    }

    public class DataSource
    {
        /// <summary>The records: a BindingSource (its Position follows the record being rendered), a DataTable or a list.</summary>
        public object Recordset { get; set; }
    }
}
