// Stand-in for the enumerations and event types of the ComponentOne report engine (C1.Win.C1Report) that Kontraktor uses.
using System;

namespace C1.Win.C1Report
{
    /// <summary>Kinds of report sections; groups number their header and footer from 1.</summary>
    public enum SectionTypeEnum
    {
        Detail,
        Header,
        Footer,
        PageHeader,
        PageFooter,
        GroupHeader1,
        GroupFooter1,
        GroupHeader2,
        GroupFooter2
    }

    /// <summary>Text alignment of a field: the first word is horizontal, the second vertical.</summary>
    public enum FieldAlignEnum
    {
        LeftTop,
        LeftBottom,
        CenterTop,
        CenterBottom,
        RightMiddle,
        JustMiddle
    }

    public enum CheckBoxEnum
    {
        None,
        CheckBox
    }

    public enum FileFormatEnum
    {
        PDF
    }

    public class ReportEventArgs : EventArgs
    {
        public readonly SectionTypeEnum Section;

        public ReportEventArgs(SectionTypeEnum section)
        {
            Section = section;
        }
    }

    public delegate void ReportEventHandler(object sender, ReportEventArgs e);
}
