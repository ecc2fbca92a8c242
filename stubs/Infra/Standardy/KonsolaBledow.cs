// Stand-in for Infra.Standardy.KonsolaBledow of the in-house library Infra: writes errors to the trace, shows nothing.
using System;
using System.Diagnostics;

namespace Infra.Standardy
{
    public static class KonsolaBledow
    {
        public static void WypiszBladNaTrace(string kontekst, Exception wyjatek)
        {
            try
            {
                Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + kontekst + ": "
                    + (wyjatek == null ? "(brak wyjątku)" : wyjatek.ToString()));
            }
            catch
            {
                // The trace must never break the caller's error handling.
            }
        }
    }
}
