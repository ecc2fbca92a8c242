// Stand-in for the markers Infra.Formy.InitDbAttribute and InitUprAttribute of the in-house library Infra; nothing reads them.
using System;

namespace Infra.Formy
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InitDbAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InitUprAttribute : Attribute { }
}
