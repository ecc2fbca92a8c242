// Stand-in for Infra.Standardy.IRaportPostepu of the in-house library Infra: progress reporting; the Ex methods throw AnulujException once cancel is asked.
namespace Infra.Standardy
{
    public interface IRaportPostepu
    {
        void RaportPoczatekPracyEx(int liczbaKrokow);
        void RaportPostepEx(int kroki);
        void RaportWiadomoscEx(string wiadomosc);
        void RaportKoniecPracyEx();
        bool AnulowaniePrzetworzone { get; set; }
    }
}
