// Stand-in for Infra.Bezpieczenstwo.Uprawnienia of the in-house library Infra; the code uses it only as a type.
namespace Infra.Bezpieczenstwo
{
    public class Uprawnienia
    {
    }
}
