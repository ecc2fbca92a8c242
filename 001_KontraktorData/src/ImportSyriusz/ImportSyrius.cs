namespace Kontraktor.Data.ImportSyriusz {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaZatrudnienie {
        
        private string rodzajField;
        
        private System.DateTime dataPoczField;
        
        private System.DateTime dataKonField;
        
        private string nazwaPracodawcyField;
        
        private string zawodField;
        
        private string stanowiskoField;
        
        public string Rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPocz {
            get {
                return this.dataPoczField;
            }
            set {
                this.dataPoczField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataKon {
            get {
                return this.dataKonField;
            }
            set {
                this.dataKonField = value;
            }
        }
        
        public string NazwaPracodawcy {
            get {
                return this.nazwaPracodawcyField;
            }
            set {
                this.nazwaPracodawcyField = value;
            }
        }
        
        public string Zawod {
            get {
                return this.zawodField;
            }
            set {
                this.zawodField = value;
            }
        }
        
        public string Stanowisko {
            get {
                return this.stanowiskoField;
            }
            set {
                this.stanowiskoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaKolejneZdarzenie {
        
        private string rodzZdarz1Field;
        
        private string typZdarz1Field;
        
        private string opisZdarz1Field;
        
        private System.DateTime dataZdarz1Field;
        
        private string rodzZdarz2Field;
        
        private string typZdarz2Field;
        
        private string opisZdarz2Field;

        private System.DateTime dataZdarz2Field;
        
        private bool dataZdarz2FieldSpecified;
        
        public string RodzZdarz1 {
            get {
                return this.rodzZdarz1Field;
            }
            set {
                this.rodzZdarz1Field = value;
            }
        }
        
        public string TypZdarz1 {
            get {
                return this.typZdarz1Field;
            }
            set {
                this.typZdarz1Field = value;
            }
        }
        
        public string OpisZdarz1 {
            get {
                return this.opisZdarz1Field;
            }
            set {
                this.opisZdarz1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZdarz1 {
            get {
                return this.dataZdarz1Field;
            }
            set {
                this.dataZdarz1Field = value;
            }
        }
        
        public string RodzZdarz2 {
            get {
                return this.rodzZdarz2Field;
            }
            set {
                this.rodzZdarz2Field = value;
            }
        }
        
        public string TypZdarz2 {
            get {
                return this.typZdarz2Field;
            }
            set {
                this.typZdarz2Field = value;
            }
        }
        
        public string OpisZdarz2 {
            get {
                return this.opisZdarz2Field;
            }
            set {
                this.opisZdarz2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZdarz2 {
            get {
                return this.dataZdarz2Field;
            }
            set {
                this.dataZdarz2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZdarz2Specified {
            get {
                return this.dataZdarz2FieldSpecified;
            }
            set {
                this.dataZdarz2FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaPoradaInformacjaZawodowa {
        
        private System.DateTime dataPoczField;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        private string rodzajUslugiField;
        
        private string tematField;
        
        private string wynikField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPocz {
            get {
                return this.dataPoczField;
            }
            set {
                this.dataPoczField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataKonc {
            get {
                return this.dataKoncField;
            }
            set {
                this.dataKoncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataKoncSpecified {
            get {
                return this.dataKoncFieldSpecified;
            }
            set {
                this.dataKoncFieldSpecified = value;
            }
        }
        
        public string RodzajUslugi {
            get {
                return this.rodzajUslugiField;
            }
            set {
                this.rodzajUslugiField = value;
            }
        }
        
        public string Temat {
            get {
                return this.tematField;
            }
            set {
                this.tematField = value;
            }
        }
        
        public string Wynik {
            get {
                return this.wynikField;
            }
            set {
                this.wynikField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaSkladkaZdrowotna {
        
        private System.DateTime dataPoczField;
        
        private bool dataPoczFieldSpecified;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        private decimal kwotaSkladkiField;
        
        private bool kwotaSkladkiFieldSpecified;
        
        private System.DateTime dataWyplatyField;
        
        private bool dataWyplatyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPocz {
            get {
                return this.dataPoczField;
            }
            set {
                this.dataPoczField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPoczSpecified {
            get {
                return this.dataPoczFieldSpecified;
            }
            set {
                this.dataPoczFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataKonc {
            get {
                return this.dataKoncField;
            }
            set {
                this.dataKoncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataKoncSpecified {
            get {
                return this.dataKoncFieldSpecified;
            }
            set {
                this.dataKoncFieldSpecified = value;
            }
        }
        
        public decimal KwotaSkladki {
            get {
                return this.kwotaSkladkiField;
            }
            set {
                this.kwotaSkladkiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaSkladkiSpecified {
            get {
                return this.kwotaSkladkiFieldSpecified;
            }
            set {
                this.kwotaSkladkiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWyplaty {
            get {
                return this.dataWyplatyField;
            }
            set {
                this.dataWyplatyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWyplatySpecified {
            get {
                return this.dataWyplatyFieldSpecified;
            }
            set {
                this.dataWyplatyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaDokumentZrodlowy {
        
        private string numerField;
        
        private string typField;


        public string Numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaInformacjaOBezdomnosci {
        
        private string adresMiejscaNoclegowegoField;

        private System.DateTime dataPoczField;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        public string AdresMiejscaNoclegowego {
            get {
                return this.adresMiejscaNoclegowegoField;
            }
            set {
                this.adresMiejscaNoclegowegoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPocz {
            get {
                return this.dataPoczField;
            }
            set {
                this.dataPoczField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataKonc {
            get {
                return this.dataKoncField;
            }
            set {
                this.dataKoncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataKoncSpecified {
            get {
                return this.dataKoncFieldSpecified;
            }
            set {
                this.dataKoncFieldSpecified = value;
            }
        }
    }
}
