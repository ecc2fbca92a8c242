namespace Kontraktor.Data.Wymiana.WniosekODaneZAgencji_1_1 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1", IsNullable=false)]
    public class WniosekODane {
        
        private string idWnioskuField;
        
        private string nazwaZbioruDanychField;
        
        private string zakresZadanychInformacjiField;
        
        private string podstawaPrawnaField;
        
        private string przeznaczenieDanychField;
        
        private TOsobaIDokumenty[] osobyField;
        
        private TDaneKontraktu kontraktField;
        
        private TDaneInstytucji podmiotWnioskujacyField;
        
        private TDaneOperatora osobaWnioskujacaField;
        
        private TDaneInstytucji podmiotAdresatWnioskuField;
        
        private System.DateTime dataCzasSporzadzeniaField;
        
        private string rodzajDokumentuField;
        
        public WniosekODane() {
            this.rodzajDokumentuField = "WniosekODaneZAgencji_1-1";
        }
        
        public string IdWniosku {
            get {
                return this.idWnioskuField;
            }
            set {
                this.idWnioskuField = value;
            }
        }
        
        public string NazwaZbioruDanych {
            get {
                return this.nazwaZbioruDanychField;
            }
            set {
                this.nazwaZbioruDanychField = value;
            }
        }
        
        public string ZakresZadanychInformacji {
            get {
                return this.zakresZadanychInformacjiField;
            }
            set {
                this.zakresZadanychInformacjiField = value;
            }
        }
        
        public string PodstawaPrawna {
            get {
                return this.podstawaPrawnaField;
            }
            set {
                this.podstawaPrawnaField = value;
            }
        }
        
        public string PrzeznaczenieDanych {
            get {
                return this.przeznaczenieDanychField;
            }
            set {
                this.przeznaczenieDanychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Osoba", IsNullable=false)]
        public TOsobaIDokumenty[] Osoby {
            get {
                return this.osobyField;
            }
            set {
                this.osobyField = value;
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
        
        public TDaneInstytucji PodmiotWnioskujacy {
            get {
                return this.podmiotWnioskujacyField;
            }
            set {
                this.podmiotWnioskujacyField = value;
            }
        }
        
        public TDaneOperatora OsobaWnioskujaca {
            get {
                return this.osobaWnioskujacaField;
            }
            set {
                this.osobaWnioskujacaField = value;
            }
        }
        
        public TDaneInstytucji PodmiotAdresatWniosku {
            get {
                return this.podmiotAdresatWnioskuField;
            }
            set {
                this.podmiotAdresatWnioskuField = value;
            }
        }
        
        public System.DateTime DataCzasSporzadzenia {
            get {
                return this.dataCzasSporzadzeniaField;
            }
            set {
                this.dataCzasSporzadzeniaField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
    public class TDaneKontraktu {
        
        private string idField;
        
        private string nazwaField;
        
        private string numerUmowyField;
        
        private string opisField;
        
        private System.Nullable<System.DateTime> dataPodpisaniaField;
        
        private System.Nullable<System.DateTime> dataZakonczeniaField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
    public enum TRodzajInstytucji {
        
        urzad_pracy,
        
        agencja_zatrudnienia,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
    public class TDaneOperatora {
        
        private string idField;
        
        private string imieField;
        
        private string nazwiskoField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
    public class TOsobaIDokumenty {
        
        private string identyfikatorOsobyWSystemieField;
        
        private TSkrotDokumentu[] dokumentyField;
        
        public string IdentyfikatorOsobyWSystemie {
            get {
                return this.identyfikatorOsobyWSystemieField;
            }
            set {
                this.identyfikatorOsobyWSystemieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument", IsNullable=false)]
        public TSkrotDokumentu[] Dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/WniosekODaneZAgencji_1-1")]
    public class TSkrotDokumentu {
        
        private string idField;
        
        private string hashField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
    }
}
