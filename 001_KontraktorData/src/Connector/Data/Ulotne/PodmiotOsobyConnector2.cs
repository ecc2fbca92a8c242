/*
 * Data contracts nest three levels: a subject (PodmiotOsobyConnector2) holds systems, each system
 * holds data groups, and each group holds an array of IdWartosciOsobyConnector2 values. The short
 * Name values on the contracts and members are what appear in serialized data. Changing one stops
 * data written under the old name from being read, while renaming a C# property has no such
 * effect.
 */
namespace Connector.Data.Ulotne {
    /// <summary>
    /// Dane osoby w jednym podmiocie: systemy podmiotu, a w nich wartości w grupach danych.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PC")]
    public class PodmiotOsobyConnector2 {
        [System.Runtime.Serialization.DataMemberAttribute(Name="I")]
        public int IdPodmiotu { get; set; }

        /// <summary>
        /// DomyslnySystemId is a plain string, and nothing here checks that it matches an IdSystemu
        /// in Systemy.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DS")]
        public string DomyslnySystemId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Name="S")]
        public SystemOsobyConnector2[] Systemy { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SC")]
    public class SystemOsobyConnector2 {
        [System.Runtime.Serialization.DataMemberAttribute(Name="I")]
        public string IdSystemu { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Name="G")]
        public GrupaDanychOsobyConnector2[] DaneWGrupach { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GC")]
    public class GrupaDanychOsobyConnector2 {
        [System.Runtime.Serialization.DataMemberAttribute(Name="I")]
        public string IdGrupyDanych { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Name="W")]
        public IdWartosciOsobyConnector2[] Wartosci { get; set; }
    }
}
