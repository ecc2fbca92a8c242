// Stand-in for Infra.Standardy.AnulujException of the in-house library Infra: thrown when the user cancels a reported work.
using System;

namespace Infra.Standardy
{
    public class AnulujException : Exception
    {
        public AnulujException() : base("Anulowano") { }
    }
}
