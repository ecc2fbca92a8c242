// Stand-in for Infra.Typy.KodOpis of the in-house library Infra: a code with its description.
namespace Infra.Typy
{
    public class KodOpis
    {
        public KodOpis(string kod, string opis)
        {
            Kod = kod;
            Opis = opis;
        }

        public string Kod { get; }
        public string Opis { get; }

        public override string ToString()
        {
            return Opis;
        }
    }
}
