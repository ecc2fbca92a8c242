// Stand-in for the report scaling of the in-house library Infra (SkalowanieRaportow, ISkalowanieRaportow, ParametrySkalowania, AutomatyczneSkalowanie).
using System.Drawing;
using System.Linq;
using C1.Win.C1Report;

namespace Infra.Formy
{
    public interface ISkalowanieRaportow
    {
        void SkalujRaport(C1Report raport, ParametrySkalowania parametry);
    }

    public class ParametrySkalowania
    {
        public bool SkalujCzcionke { get; set; }
        public bool SkalujWPionie { get; set; }
        public double WspolczynnikSkalowania { get; set; }
        public bool SkalowacPodraporty { get; set; }
    }

    public class SkalowanieRaportow : ISkalowanieRaportow
    {
        /// <summary>Multiplies the fonts and, with SkalujWPionie, the tops and heights of the fields.</summary>
        public void SkalujRaport(C1Report raport, ParametrySkalowania parametry)
        {
            double f = parametry.WspolczynnikSkalowania;
            foreach (var pole in raport.Fields)
            {
                if (parametry.SkalujCzcionke)
                    pole.Font = new Font(pole.Font.FontFamily, (float)(pole.Font.Size * f), pole.Font.Style);
                if (parametry.SkalujWPionie)
                {
                    pole.Top *= f;
                    pole.Height *= f;
                }
                if (parametry.SkalowacPodraporty && pole.Subreport != null)
                    SkalujRaport(pole.Subreport, parametry);
            }
        }

        /// <summary>Stretches or shrinks the fields' left edges and widths so the widest row fills the page width.</summary>
        public void DostusujSzerokoscDoStrony(C1Report raport)
        {
            double prawo = raport.Fields.Where(p => p.Visible).Select(p => p.Left + p.Width).DefaultIfEmpty(0).Max();
            if (prawo <= 0)
                return;
            double f = raport.Width / prawo;
            foreach (var pole in raport.Fields)
            {
                pole.Left *= f;
                pole.Width *= f;
            }
        }

        /// <summary>Fits the subreport to the width of its field in the report.</summary>
        public void DostusujSzerokoscDoRaportu(C1Report podraport, C1Report raport)
        {
            var pole = raport.Fields.FirstOrDefault(p => p.Subreport == podraport);
            if (pole == null)
                return;
            podraport.Width = pole.Width;
            DostusujSzerokoscDoStrony(podraport);
        }
    }

    /// <summary>Automatic scaling of a previewed report; the stand-in leaves the report as it is.</summary>
    public class AutomatyczneSkalowanie
    {
        public AutomatyczneSkalowanie(C1Report raport, ISkalowanieRaportow skalowanie)
        {
        }
    }
}
