namespace Kontraktor.Data.Wymiana.DaneKontraktuZAgencji_1_0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0", IsNullable=false)]
    public class Dane {
        
        private System.DateTime dataCzasPlikuField;
        
        private TDaneInstytucji danePUPField;
        
        private TDaneInstytucji daneAgencjiField;
        
        private string idKontraktuField;
        
        private TDaneGrupy[] grupyField;
        
        private TGrupyOsoby[] grupyOsobyField;
        
        private TRodzajZdarzen[] rodzajeZdarzenField;
        
        private TRodzajZdarzenSzczegoly[] rodzajeZdarzenSzczegolyField;
        
        private TZdarzenie[] zdarzeniaField;
        
        private TZdarzenieWartosci[] zdarzeniaWartosciField;
        
        private string rodzajDokumentuField;
        
        public Dane() {
            this.rodzajDokumentuField = "DaneKontraktuZAgencji_1-0";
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
        
        public string IdKontraktu {
            get {
                return this.idKontraktuField;
            }
            set {
                this.idKontraktuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Grupa", IsNullable=false)]
        public TDaneGrupy[] Grupy {
            get {
                return this.grupyField;
            }
            set {
                this.grupyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GrupaOsoba", IsNullable=false)]
        public TGrupyOsoby[] GrupyOsoby {
            get {
                return this.grupyOsobyField;
            }
            set {
                this.grupyOsobyField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Zdarzenie", IsNullable=false)]
        public TZdarzenie[] Zdarzenia {
            get {
                return this.zdarzeniaField;
            }
            set {
                this.zdarzeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ZdarzenieWartosc", IsNullable=false)]
        public TZdarzenieWartosci[] ZdarzeniaWartosci {
            get {
                return this.zdarzeniaWartosciField;
            }
            set {
                this.zdarzeniaWartosciField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
    public enum TRodzajInstytucji {
        
        Pup,
        
        Agencja,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
    public class TDaneGrupy {
        
        private string idField;
        
        private string nazwaField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
    public class TGrupyOsoby {
        
        private string idGrupyField;
        
        private string idOsobyField;
        
        public string IdGrupy {
            get {
                return this.idGrupyField;
            }
            set {
                this.idGrupyField = value;
            }
        }
        
        public string IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
    public class TRodzajZdarzen {
        
        private string idField;
        
        private string nazwaField;
        
        private string opisField;
        
        private bool dotyczyRozliczeniaField;
        
        private System.Nullable<decimal> kwotaRozlProcField;
        
        private System.Nullable<decimal> kwotaRozlZlField;
        
        private bool koniecUdzialuField;
        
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
        
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        public bool DotyczyRozliczenia {
            get {
                return this.dotyczyRozliczeniaField;
            }
            set {
                this.dotyczyRozliczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> KwotaRozlProc {
            get {
                return this.kwotaRozlProcField;
            }
            set {
                this.kwotaRozlProcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> KwotaRozlZl {
            get {
                return this.kwotaRozlZlField;
            }
            set {
                this.kwotaRozlZlField = value;
            }
        }
        
        public bool KoniecUdzialu {
            get {
                return this.koniecUdzialuField;
            }
            set {
                this.koniecUdzialuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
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
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        public int NumKol {
            get {
                return this.numKolField;
            }
            set {
                this.numKolField = value;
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
        
        public string Trener {
            get {
                return this.trenerField;
            }
            set {
                this.trenerField = value;
            }
        }
        
        public bool Seryjne {
            get {
                return this.seryjneField;
            }
            set {
                this.seryjneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GodzinaOd {
            get {
                return this.godzinaOdField;
            }
            set {
                this.godzinaOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GodzinaDo {
            get {
                return this.godzinaDoField;
            }
            set {
                this.godzinaDoField = value;
            }
        }
        
        public string Miejsce {
            get {
                return this.miejsceField;
            }
            set {
                this.miejsceField = value;
            }
        }
        
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Koszt {
            get {
                return this.kosztField;
            }
            set {
                this.kosztField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string IdGrupy {
            get {
                return this.idGrupyField;
            }
            set {
                this.idGrupyField = value;
            }
        }
        
        public bool Obecnosc {
            get {
                return this.obecnoscField;
            }
            set {
                this.obecnoscField = value;
            }
        }
        
        public System.DateTime DataCzas {
            get {
                return this.dataCzasField;
            }
            set {
                this.dataCzasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-0")]
    public class TZdarzenieWartosci {
        
        private string idField;
        
        private string idZdarzeniaField;
        
        private string idOsobyField;
        
        private int numKolField;
        
        private string idRodzajuZdarzenField;
        
        private string idRodzajuZdarzenSzczegolyField;
        
        private string wartoscField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string IdZdarzenia {
            get {
                return this.idZdarzeniaField;
            }
            set {
                this.idZdarzeniaField = value;
            }
        }
        
        public string IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        public int NumKol {
            get {
                return this.numKolField;
            }
            set {
                this.numKolField = value;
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
        
        public string IdRodzajuZdarzenSzczegoly {
            get {
                return this.idRodzajuZdarzenSzczegolyField;
            }
            set {
                this.idRodzajuZdarzenSzczegolyField = value;
            }
        }
        
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
    }
}
