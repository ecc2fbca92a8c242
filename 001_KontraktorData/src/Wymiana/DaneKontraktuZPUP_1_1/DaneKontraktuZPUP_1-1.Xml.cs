namespace Kontraktor.Data.Wymiana.DaneKontraktuZPUP_1_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1", IsNullable=false)]
    public class Dane {
        
        private System.DateTime dataCzasPlikuField;
        
        private TDaneInstytucji danePUPField;
        
        private TDaneInstytucji daneAgencjiField;
        
        private TDaneKontraktu kontraktField;
        
        private TRodzajZdarzen[] rodzajeZdarzenField;
        
        private TRodzajZdarzenSzczegoly[] rodzajeZdarzenSzczegolyField;
        
        private string rodzajDokumentuField;
        
        public Dane() {
            this.rodzajDokumentuField = "DaneKontraktuZPUP_1-1";
        }
        
        public System.DateTime DataCzasPliku {
            get {
                return this.dataCzasPlikuField;
            }
            set {
                this.dataCzasPlikuField = value;
            }
        }
        
        public TDaneInstytucji DanePUP {
            get {
                return this.danePUPField;
            }
            set {
                this.danePUPField = value;
            }
        }
        
        public TDaneInstytucji DaneAgencji {
            get {
                return this.daneAgencjiField;
            }
            set {
                this.daneAgencjiField = value;
            }
        }
        
        public TDaneKontraktu Kontrakt {
            get {
                return this.kontraktField;
            }
            set {
                this.kontraktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Rodzaj", IsNullable=false)]
        public TRodzajZdarzen[] RodzajeZdarzen {
            get {
                return this.rodzajeZdarzenField;
            }
            set {
                this.rodzajeZdarzenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RodzajSzczegoly", IsNullable=false)]
        public TRodzajZdarzenSzczegoly[] RodzajeZdarzenSzczegoly {
            get {
                return this.rodzajeZdarzenSzczegolyField;
            }
            set {
                this.rodzajeZdarzenSzczegolyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public class TDaneInstytucji {
        
        private string idField;
        
        private string nazwaField;
        
        private string adresField;
        
        private TRodzajInstytucji rodzajField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        public string Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public TRodzajInstytucji Rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public enum TRodzajInstytucji {
        
        Pup,
        
        Agencja,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public class TRodzajZdarzenSzczegoly {
        
        private string idField;
        
        private string idRodzajuZdarzenField;
        
        private string typDanychField;
        
        private string nazwaField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string IdRodzajuZdarzen {
            get {
                return this.idRodzajuZdarzenField;
            }
            set {
                this.idRodzajuZdarzenField = value;
            }
        }
        
        public string TypDanych {
            get {
                return this.typDanychField;
            }
            set {
                this.typDanychField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public class TDaneOsobyZPUP {
        
        private string idField;
        
        private TDaneOsobyZPUPDane daneField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public TDaneOsobyZPUPDane Dane {
            get {
                return this.daneField;
            }
            set {
                this.daneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public class TDaneOsobyZPUPDane {
        
        private string imieField;
        
        private string nazwiskoField;
        
        private string pESELField;
        
        private string idWSystemieDzField;
        
        private TDaneOsobySyriusz[] daneSyriuszField;
        
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
            }
        }
        
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
            }
        }
        
        public string IdWSystemieDz {
            get {
                return this.idWSystemieDzField;
            }
            set {
                this.idWSystemieDzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneSyriusz")]
        public TDaneOsobySyriusz[] DaneSyriusz {
            get {
                return this.daneSyriuszField;
            }
            set {
                this.daneSyriuszField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public class TDaneKontraktu {
        
        private string idField;
        
        private string nazwaField;
        
        private string numerUmowyField;
        
        private string opisField;
        
        private System.Nullable<System.DateTime> dataPodpisaniaField;
        
        private System.Nullable<System.DateTime> dataZakonczeniaField;
        
        private TDaneOsobyZPUP[] osobaField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NumerUmowy {
            get {
                return this.numerUmowyField;
            }
            set {
                this.numerUmowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DataPodpisania {
            get {
                return this.dataPodpisaniaField;
            }
            set {
                this.dataPodpisaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DataZakonczenia {
            get {
                return this.dataZakonczeniaField;
            }
            set {
                this.dataZakonczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Osoba")]
        public TDaneOsobyZPUP[] Osoba {
            get {
                return this.osobaField;
            }
            set {
                this.osobaField = value;
            }
        }
    }
}
