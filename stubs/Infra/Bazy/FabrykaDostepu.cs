// Stand-in for Infra.Bazy.FabrykaDostepu of the in-house library Infra.
namespace Infra.Bazy
{
    public static class FabrykaDostepu
    {
        /// <summary>A DostepBd for a MariaDB connection string; no connection is opened yet.</summary>
        public static DostepBd DajDostepBd(string connectionString)
        {
            return new DostepBd(connectionString);
        }
    }
}
