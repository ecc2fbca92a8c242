// Stand-in for MenedzerKolumnRaportu of the in-house library Infra: lays report columns out, side by side, in the area of a placeholder field.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace Infra.Formy
{
    public class MenedzerKolumnRaportu
    {
        private readonly C1Report raport;
        private readonly Field poleWzorcowe;
        private readonly List<KolumnaRaportu> kolumny = new List<KolumnaRaportu>();

        /// <summary>The columns take the placeholder's section, top, height and width; the placeholder is hidden.</summary>
        public MenedzerKolumnRaportu(Field poleWzorcowe)
        {
            this.poleWzorcowe = poleWzorcowe;
            raport = poleWzorcowe.Report;
        }

        /// <summary>A manager of a whole section, used to read the record being rendered.</summary>
        public MenedzerKolumnRaportu(C1Report raport, SectionTypeEnum sekcja, Field poleWzorcowe)
        {
            this.raport = raport;
            this.poleWzorcowe = poleWzorcowe;
        }

        public IEnumerable<KolumnaRaportu> Kolumny
        {
            get { return kolumny; }
        }

        /// <summary>The record of the report's data source that is being rendered.</summary>
        public object BiezaceDaneWiersza
        {
            get
            {
                var bs = raport.DataSource.Recordset as BindingSource;
                return bs == null ? null : bs.Current;
            }
        }

        /// <summary>
        /// Adds a column after the others. A width in percent is a share of the placeholder's
        /// width; the other columns share what is left in proportion to their widths.
        /// </summary>
        public void DodajKolumne(KolumnaRaportu kolumna)
        {
            kolumny.Add(kolumna);
            raport.Fields.Add(kolumna.UtworzPole(poleWzorcowe));
            poleWzorcowe.Visible = false;

            double procenty = kolumny.Where(k => k.StylKolumny.SizeType == SizeType.Percent).Sum(k => (double)k.StylKolumny.Width);
            double reszta = kolumny.Where(k => k.StylKolumny.SizeType != SizeType.Percent).Sum(k => (double)k.StylKolumny.Width);
            double wolne = poleWzorcowe.Width * (1 - procenty / 100);
            double lewo = poleWzorcowe.Left;
            foreach (var k in kolumny)
            {
                double w = k.StylKolumny.Width;
                k.Pole.Left = lewo;
                k.Pole.Width = k.StylKolumny.SizeType == SizeType.Percent ? poleWzorcowe.Width * w / 100
                             : reszta > 0 ? wolne * w / reszta : 0;
                lewo += k.Pole.Width;
            }
        }

        /// <summary>Gives each column the left edge and width of the column at the same place in wzorzec.</summary>
        public void SynchronizujKolumnyWgManagera(MenedzerKolumnRaportu wzorzec)
        {
            var wzory = wzorzec.kolumny;
            for (int i = 0; i < kolumny.Count && i < wzory.Count; i++)
            {
                kolumny[i].Pole.Left = wzory[i].Pole.Left;
                kolumny[i].Pole.Width = wzory[i].Pole.Width;
            }
        }
    }
}
