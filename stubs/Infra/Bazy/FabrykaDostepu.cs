// Stand-in for Infra.Bazy.FabrykaDostepu of the in-house library Infra.
namespace Infra.Bazy
{
    public static class FabrykaDostepu
    {
        public static DostepBd DajDostepBd(string connectionString) { throw new System.NotImplementedException(); }
    }
}
