// Stand-in for Infra.Standardy.IKlasaDziedzinowa of the in-house library Infra: the domain-class interface the data classes implement.
namespace Infra.Standardy
{
    public interface IKlasaDziedzinowa
    {
        IKlasaDziedzinowa I_PobierzObiekt(string klucz);
        bool I_SprawdzPoprawnosc(string klucz);
        string I_PobierzOpis(string klucz);
        string I_DajKlucz();
    }
}
