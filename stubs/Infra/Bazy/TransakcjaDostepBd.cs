// Stand-in for Infra.Bazy.TransakcjaDostepBd of the in-house library Infra: a transaction scope on a DostepBd.
using System;

namespace Infra.Bazy
{
    public sealed class TransakcjaDostepBd : IDisposable
    {
        public TransakcjaDostepBd(DostepBd baza) { throw new NotImplementedException(); }
        public void ZatwierdzPrzyDispose() { throw new NotImplementedException(); }
        public void Dispose() { throw new NotImplementedException(); }
    }
}
