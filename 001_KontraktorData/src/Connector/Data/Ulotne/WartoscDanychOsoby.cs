using System;
using System.Linq;

namespace Connector.Data.Ulotne
{
    /// <summary>
    /// Instances compare only by IdWartosci, so Array.Sort or a sorted set treats values from
    /// different units, systems or rows with the same id as equal.
    /// </summary>
    public class WartoscDanychOsoby : IComparable<WartoscDanychOsoby>
    {
        public string GrupaDanych { get; set; }
        public string IdWartosci { get; set; } //unikatowy dla wartości danych o tym samym przeznaczeniu
        public int NumerSystemu { get; set; }
        public string IdSystemu { get; set; }
        public int IdPodmiotu { get; set; }
        public int NumerWiersza { get; set; }
        public string Wartosc { get; set; }

        public int CompareTo(WartoscDanychOsoby other)
        {
            return this.IdWartosci.CompareTo(other.IdWartosci);
        }

        /// <summary>
        /// Wylicza z obiektu danych o osobie listę wartości pól składowych
        /// </summary>
        /// <param name="osoba">Obiekt danych o osobie</param>
        /// <param name="idPodmiotuUzytkownika">Id podmiotu, wymagane przy sortowaniu podmiotów, tak by dane pracownika wystąpiły jako pierwsze</param>
        /// <returns>Posortowana tablica obiektów WartoscDanychOsoby</returns>
        public static WartoscDanychOsoby[] OsobaJakoListaWartosci(OsobaConnector2 osoba, int idPodmiotuUzytkownika)
        {
            // Sort keys: own unit gets -1 so it precedes every other unit id; the default system
            // gets 0, others their array position plus one, e.g. the third system in p.Systemy
            // gets 3. Empty collections yield an empty array.
            if (osoba.Podmioty == null)
                return new WartoscDanychOsoby[0];
            return (from p in osoba.Podmioty
                    from s in p.Systemy
                    from g in s.DaneWGrupach
                    from i in g.Wartosci
                    from w in i.Wartosci
                    let idPodmiotuSort = p.IdPodmiotu == idPodmiotuUzytkownika ? -1 : p.IdPodmiotu
                    let nrSystemuSort = s.IdSystemu == p.DomyslnySystemId ? 0 : Array.IndexOf(p.Systemy, s) + 1
                    orderby i.IdWartosci, idPodmiotuSort, nrSystemuSort, w.NumerWiersza
                    select new WartoscDanychOsoby
                    {
                        GrupaDanych = g.IdGrupyDanych,
                        IdWartosci = i.IdWartosci,
                        NumerWiersza = w.NumerWiersza,
                        IdSystemu = s.IdSystemu,
                        NumerSystemu = nrSystemuSort,
                        IdPodmiotu = p.IdPodmiotu,                        
                        Wartosc = w.Wartosc,
                    }).ToArray();
        }
    }
}
