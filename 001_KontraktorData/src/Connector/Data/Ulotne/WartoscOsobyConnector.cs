using System;
using System.Runtime.Serialization;

namespace Connector.Data.Ulotne
{
    /// <summary>
    /// Short wire names N and W keep the serialized form small; renaming them breaks existing
    /// clients, while the C# property names can change freely.
    /// </summary>
    [DataContract(Name = "WC")]
    public class WartoscOsobyConnector2
    {
        [DataMember(Name = "N")]
        public int NumerWiersza { get; set; }

        [DataMember(Name = "W")]
        public String Wartosc { get; set; }
    }

    /// <summary>
    /// Groups the row values for one value id; W is reused here as a name, distinct from the W of
    /// WC.
    /// </summary>
    [DataContract(Name = "IWC")]
    public class IdWartosciOsobyConnector2
    {
        [DataMember(Name = "I")]
        public String IdWartosci { get; set; }

        [DataMember(Name = "W")]
        public WartoscOsobyConnector2[] Wartosci { get; set; }
    }
}
