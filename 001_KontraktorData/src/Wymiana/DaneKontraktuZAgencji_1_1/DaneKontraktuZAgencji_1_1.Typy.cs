#pragma warning disable 1591

namespace Kontraktor.Data.Wymiana.DaneKontraktuZAgencji_1_1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public enum TRodzajInstytucji {
        
        /// <remarks/>
        Pup,
        
        /// <remarks/>
        Agencja,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TDaneOperatora {
        
        private string idField;
        
        private string imieField;
        
        private string nazwiskoField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        /// <remarks/>
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TDaneGrupy {
        
        private string idField;
        
        private string nazwaField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TGrupyOsoby {
        
        private string idGrupyField;
        
        private string idOsobyField;
        
        /// <remarks/>
        public string IdGrupy {
            get {
                return this.idGrupyField;
            }
            set {
                this.idGrupyField = value;
            }
        }
        
        /// <remarks/>
        public string IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TRodzajZdarzen {
        
        private string idField;
        
        private string nazwaField;
        
        private string opisField;
        
        private bool dotyczyRozliczeniaField;
        
        private System.Nullable<decimal> kwotaRozlProcField;
        
        private System.Nullable<decimal> kwotaRozlZlField;
        
        private bool koniecUdzialuField;
        
        private bool wczytajTreneraField;
        
        private bool wczytajMiejsceField;
        
        private bool wczytajGodzineField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <remarks/>
        public bool DotyczyRozliczenia {
            get {
                return this.dotyczyRozliczeniaField;
            }
            set {
                this.dotyczyRozliczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> KwotaRozlProc {
            get {
                return this.kwotaRozlProcField;
            }
            set {
                this.kwotaRozlProcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> KwotaRozlZl {
            get {
                return this.kwotaRozlZlField;
            }
            set {
                this.kwotaRozlZlField = value;
            }
        }
        
        /// <remarks/>
        public bool KoniecUdzialu {
            get {
                return this.koniecUdzialuField;
            }
            set {
                this.koniecUdzialuField = value;
            }
        }
        
        /// <remarks/>
        public bool WczytajTrenera {
            get {
                return this.wczytajTreneraField;
            }
            set {
                this.wczytajTreneraField = value;
            }
        }
        
        /// <remarks/>
        public bool WczytajMiejsce {
            get {
                return this.wczytajMiejsceField;
            }
            set {
                this.wczytajMiejsceField = value;
            }
        }
        
        /// <remarks/>
        public bool WczytajGodzine {
            get {
                return this.wczytajGodzineField;
            }
            set {
                this.wczytajGodzineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TRodzajZdarzenSzczegoly {
        
        private string idField;
        
        private string idRodzajuZdarzenField;
        
        private string typDanychField;
        
        private string nazwaField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string IdRodzajuZdarzen {
            get {
                return this.idRodzajuZdarzenField;
            }
            set {
                this.idRodzajuZdarzenField = value;
            }
        }
        
        /// <remarks/>
        public string TypDanych {
            get {
                return this.typDanychField;
            }
            set {
                this.typDanychField = value;
            }
        }
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TZdarzenie {
        
        private string idField;
        
        private string idOsobyField;
        
        private int numKolField;
        
        private string idRodzajuZdarzenField;
        
        private string trenerField;
        
        private bool seryjneField;
        
        private System.Nullable<System.DateTime> godzinaOdField;
        
        private System.Nullable<System.DateTime> godzinaDoField;
        
        private string miejsceField;
        
        private string opisField;
        
        private System.Nullable<decimal> kosztField;
        
        private System.DateTime dataField;
        
        private string idGrupyField;
        
        private bool obecnoscField;
        
        private System.DateTime dataCzasField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        /// <remarks/>
        public int NumKol {
            get {
                return this.numKolField;
            }
            set {
                this.numKolField = value;
            }
        }
        
        /// <remarks/>
        public string IdRodzajuZdarzen {
            get {
                return this.idRodzajuZdarzenField;
            }
            set {
                this.idRodzajuZdarzenField = value;
            }
        }
        
        /// <remarks/>
        public string Trener {
            get {
                return this.trenerField;
            }
            set {
                this.trenerField = value;
            }
        }
        
        /// <remarks/>
        public bool Seryjne {
            get {
                return this.seryjneField;
            }
            set {
                this.seryjneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GodzinaOd {
            get {
                return this.godzinaOdField;
            }
            set {
                this.godzinaOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GodzinaDo {
            get {
                return this.godzinaDoField;
            }
            set {
                this.godzinaDoField = value;
            }
        }
        
        /// <remarks/>
        public string Miejsce {
            get {
                return this.miejsceField;
            }
            set {
                this.miejsceField = value;
            }
        }
        
        /// <remarks/>
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Koszt {
            get {
                return this.kosztField;
            }
            set {
                this.kosztField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public string IdGrupy {
            get {
                return this.idGrupyField;
            }
            set {
                this.idGrupyField = value;
            }
        }
        
        /// <remarks/>
        public bool Obecnosc {
            get {
                return this.obecnoscField;
            }
            set {
                this.obecnoscField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataCzas {
            get {
                return this.dataCzasField;
            }
            set {
                this.dataCzasField = value;
            }
        }
    }
}

#pragma warning restore 1591
