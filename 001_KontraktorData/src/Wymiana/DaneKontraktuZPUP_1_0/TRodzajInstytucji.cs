namespace Kontraktor.Data.Wymiana.DaneKontraktuZPUP_1_0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-0")]
    public enum TRodzajInstytucji {
        
        Pup,
        
        Agencja,
    }
}
