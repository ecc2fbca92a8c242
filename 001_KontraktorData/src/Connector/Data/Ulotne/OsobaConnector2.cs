/*
 * Holds a person's identifier, first name, surname, PESEL and an array of PodmiotOsobyConnector2
 * items as a data contract whose type and members travel under single-letter wire names.
 */
namespace Connector.Data.Ulotne {
    /// <summary>
    /// Serializers match on the Name values OC, I, M, N, P and D, so renaming a property leaves the
    /// wire form unchanged, but changing a Name stops existing payloads from mapping.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="OC")]
    public class OsobaConnector2 {
        [System.Runtime.Serialization.DataMemberAttribute(Name="I")]
        public int IdOsoby {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="M")]
        public string Imie {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="N")]
        public string Nazwisko {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="P")]
        public string Pesel {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="D")]
        public PodmiotOsobyConnector2[] Podmioty {
            get;
            set;
        }
    }
}
