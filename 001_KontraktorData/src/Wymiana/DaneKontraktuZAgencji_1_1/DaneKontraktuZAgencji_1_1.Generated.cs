#pragma warning disable 1591

namespace Kontraktor.Data.Wymiana.DaneKontraktuZAgencji_1_1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1", IsNullable=false)]
    public class Dane {
        
        private System.DateTime dataCzasPlikuField;
        
        private TDaneInstytucji danePUPField;
        
        private TDaneInstytucji daneAgencjiField;
        
        private string idKontraktuField;
        
        private string idWnioskuField;
        
        private TDaneOperatora osobaRozpatrujacaField;
        
        private System.Nullable<System.DateTime> dataCzasDecyzjiField;
        
        private TDaneGrupy[] grupyField;
        
        private TGrupyOsoby[] grupyOsobyField;
        
        private TRodzajZdarzen[] rodzajeZdarzenField;
        
        private TRodzajZdarzenSzczegoly[] rodzajeZdarzenSzczegolyField;
        
        private TZdarzenie[] zdarzeniaField;
        
        private TZdarzenieWartosci[] zdarzeniaWartosciField;
        
        private TDokument[] dokumentyField;
        
        private string rodzajDokumentuField;
        
        public Dane() {
            this.rodzajDokumentuField = "DaneKontraktuZAgencji_1-1";
        }
        
        /// <remarks/>
        public System.DateTime DataCzasPliku {
            get {
                return this.dataCzasPlikuField;
            }
            set {
                this.dataCzasPlikuField = value;
            }
        }
        
        /// <remarks/>
        public TDaneInstytucji DanePUP {
            get {
                return this.danePUPField;
            }
            set {
                this.danePUPField = value;
            }
        }
        
        /// <remarks/>
        public TDaneInstytucji DaneAgencji {
            get {
                return this.daneAgencjiField;
            }
            set {
                this.daneAgencjiField = value;
            }
        }
        
        /// <remarks/>
        public string IdKontraktu {
            get {
                return this.idKontraktuField;
            }
            set {
                this.idKontraktuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IdWniosku {
            get {
                return this.idWnioskuField;
            }
            set {
                this.idWnioskuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TDaneOperatora OsobaRozpatrujaca {
            get {
                return this.osobaRozpatrujacaField;
            }
            set {
                this.osobaRozpatrujacaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataCzasDecyzji {
            get {
                return this.dataCzasDecyzjiField;
            }
            set {
                this.dataCzasDecyzjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Grupa", IsNullable=false)]
        public TDaneGrupy[] Grupy {
            get {
                return this.grupyField;
            }
            set {
                this.grupyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GrupaOsoba", IsNullable=false)]
        public TGrupyOsoby[] GrupyOsoby {
            get {
                return this.grupyOsobyField;
            }
            set {
                this.grupyOsobyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Rodzaj", IsNullable=false)]
        public TRodzajZdarzen[] RodzajeZdarzen {
            get {
                return this.rodzajeZdarzenField;
            }
            set {
                this.rodzajeZdarzenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RodzajSzczegoly", IsNullable=false)]
        public TRodzajZdarzenSzczegoly[] RodzajeZdarzenSzczegoly {
            get {
                return this.rodzajeZdarzenSzczegolyField;
            }
            set {
                this.rodzajeZdarzenSzczegolyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Zdarzenie", IsNullable=false)]
        public TZdarzenie[] Zdarzenia {
            get {
                return this.zdarzeniaField;
            }
            set {
                this.zdarzeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ZdarzenieWartosc", IsNullable=false)]
        public TZdarzenieWartosci[] ZdarzeniaWartosci {
            get {
                return this.zdarzeniaWartosciField;
            }
            set {
                this.zdarzeniaWartosciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument", IsNullable=false)]
        public TDokument[] Dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TDaneInstytucji {
        
        private string idField;
        
        private string nazwaField;
        
        private string adresField;
        
        private TRodzajInstytucji rodzajField;
        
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
        public string Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        public TRodzajInstytucji Rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TDokument {
        
        private string idField;
        
        private string idZdarzeniaField;
        
        private string idOsobyZdarzeniaField;
        
        private int numKolZdarzeniaField;
        
        private string opisField;
        
        private string nazwaPlikuField;
        
        private string plikField;
        
        private string hashField;
        
        private System.Nullable<System.DateTime> dataCzasUtworzeniaField;
        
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
        public string IdZdarzenia {
            get {
                return this.idZdarzeniaField;
            }
            set {
                this.idZdarzeniaField = value;
            }
        }
        
        /// <remarks/>
        public string IdOsobyZdarzenia {
            get {
                return this.idOsobyZdarzeniaField;
            }
            set {
                this.idOsobyZdarzeniaField = value;
            }
        }
        
        /// <remarks/>
        public int NumKolZdarzenia {
            get {
                return this.numKolZdarzeniaField;
            }
            set {
                this.numKolZdarzeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        public string NazwaPliku {
            get {
                return this.nazwaPlikuField;
            }
            set {
                this.nazwaPlikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Plik {
            get {
                return this.plikField;
            }
            set {
                this.plikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataCzasUtworzenia {
            get {
                return this.dataCzasUtworzeniaField;
            }
            set {
                this.dataCzasUtworzeniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZAgencji_1-1")]
    public class TZdarzenieWartosci {
        
        private string idField;
        
        private string idZdarzeniaField;
        
        private string idOsobyField;
        
        private int numKolField;
        
        private string idRodzajuZdarzenField;
        
        private string idRodzajuZdarzenSzczegolyField;
        
        private string wartoscField;
        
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
        public string IdZdarzenia {
            get {
                return this.idZdarzeniaField;
            }
            set {
                this.idZdarzeniaField = value;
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
        public string IdRodzajuZdarzenSzczegoly {
            get {
                return this.idRodzajuZdarzenSzczegolyField;
            }
            set {
                this.idRodzajuZdarzenSzczegolyField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
