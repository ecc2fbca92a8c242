// Stand-in for the report columns of the in-house library Infra (KolumnaRaportu, KolumnaStala, KolumnaWyliczana): each column is one C1Report field.
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Infra.Formy
{
    /// <summary>
    /// A column laid out by MenedzerKolumnRaportu. Once added, each property set here goes at
    /// once to the column's report field.
    /// </summary>
    public abstract class KolumnaRaportu
    {
        private FieldAlignEnum wyrownanie;
        private string format;
        private bool widoczna = true;
        private CheckBoxEnum checkBox;

        protected KolumnaRaportu(string nazwa, string tekst, bool wyliczana)
        {
            NazwaKolumny = nazwa;
            Tekst = tekst;
            Wyliczana = wyliczana;
            StylKolumny = new ColumnStyle();
            Czcionka = new CzcionkaKolumny(this);
            PokazLinie = true;
        }

        public string NazwaKolumny { get; private set; }
        public ColumnStyle StylKolumny { get; private set; }
        public CzcionkaKolumny Czcionka { get; private set; }
        public int MarginesLewo { get; set; }
        public int MarginesPrawo { get; set; }
        public int MarginesGora { get; set; }
        public int MarginesDol { get; set; }
        public bool KeepTogether { get; set; }
        public bool PokazLinie { get; set; }
        public bool PokazLinieGdyNiewidoczna { get; set; }

        public FieldAlignEnum Wyrownanie
        {
            get { return wyrownanie; }
            set { wyrownanie = value; Zastosuj(); }
        }

        public string Format
        {
            get { return format; }
            set { format = value; Zastosuj(); }
        }

        public bool Widoczna
        {
            get { return widoczna; }
            set { widoczna = value; Zastosuj(); }
        }

        public CheckBoxEnum CheckBox
        {
            get { return checkBox; }
            set { checkBox = value; Zastosuj(); }
        }

        /// <summary>The column's area on the report (twips): its field's position and size.</summary>
        public RectangleF ObszarKolumny
        {
            get
            {
                return Pole == null ? RectangleF.Empty
                    : new RectangleF((float)Pole.Left, (float)Pole.Top, (float)Pole.Width, (float)Pole.Height);
            }
        }

        internal string Tekst { get; private set; }
        internal bool Wyliczana { get; private set; }
        internal Field Pole { get; private set; }

        /// <summary>Creates the column's field beside the manager's placeholder field.</summary>
        internal Field UtworzPole(Field wzorzec)
        {
            Pole = new Field(NazwaKolumny)
            {
                Section = wzorzec.Section,
                Top = wzorzec.Top,
                Height = wzorzec.Height,
                Text = Tekst,
                Calculated = Wyliczana,
                Font = wzorzec.Font
            };
            Czcionka.Przejmij(wzorzec.Font);
            Zastosuj();
            return Pole;
        }

        internal void Zastosuj()
        {
            if (Pole == null)
                return;
            Pole.Align = wyrownanie;
            Pole.Format = format;
            Pole.Visible = widoczna;
            Pole.CheckBox = checkBox;
            var styl = Czcionka.Bold ? FontStyle.Bold : FontStyle.Regular;
            if (Pole.Font.Size != Czcionka.Size || Pole.Font.Style != styl)
                Pole.Font = new Font(Pole.Font.FontFamily, Czcionka.Size, styl);
        }
    }

    /// <summary>A column of constant text, such as a column caption.</summary>
    public class KolumnaStala : KolumnaRaportu
    {
        public KolumnaStala(string nazwa, string tekst) : base(nazwa, tekst, false) { }
    }

    /// <summary>A column whose text is an expression evaluated for each record.</summary>
    public class KolumnaWyliczana : KolumnaRaportu
    {
        public KolumnaWyliczana(string nazwa, string wyrazenie) : base(nazwa, wyrazenie, true) { }
    }

    /// <summary>The font of a column, changeable in place.</summary>
    public class CzcionkaKolumny
    {
        private readonly KolumnaRaportu kolumna;
        private float size = 9f;
        private bool bold;

        internal CzcionkaKolumny(KolumnaRaportu kolumna)
        {
            this.kolumna = kolumna;
        }

        public float Size
        {
            get { return size; }
            set { size = value; kolumna.Zastosuj(); }
        }

        public bool Bold
        {
            get { return bold; }
            set { bold = value; kolumna.Zastosuj(); }
        }

        internal void Przejmij(Font font)
        {
            size = font.Size;
            bold = font.Bold;
        }
    }
}
