// Stand-in for Infra.Bazy.TransakcjaDostepBd of the in-house library Infra: a transaction scope on a DostepBd.
using System;

namespace Infra.Bazy
{
    /// <summary>
    /// Opens the connection and a transaction on the DostepBd. Only the scope that began the transaction
    /// ends it on Dispose: commit when ZatwierdzPrzyDispose was called, rollback otherwise; then it closes the connection.
    /// A nested scope does nothing.
    /// </summary>
    public sealed class TransakcjaDostepBd : IDisposable
    {
        private readonly DostepBd baza;
        private readonly bool wlasna;
        private bool zatwierdz;

        public TransakcjaDostepBd(DostepBd baza)
        {
            this.baza = baza;
            wlasna = baza.OtworzTransakcje();
        }

        public void ZatwierdzPrzyDispose()
        {
            zatwierdz = true;
        }

        public void Dispose()
        {
            if (!wlasna)
                return;
            try
            {
                baza.ZamknijTransakcje(zatwierdz);
            }
            finally
            {
                baza.ZamknijPolaczenie();
            }
        }
    }
}
