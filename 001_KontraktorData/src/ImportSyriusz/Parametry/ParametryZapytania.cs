namespace Kontraktor.Data.ImportSyriusz.Parametry {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class ParametryZapytania {
        
        private KryteriumSelekcji[] kryteriaSelekcjiField;
        
        private string extIDField;
        
        private string klasaDanychField;
        
        private string plikWyField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KryteriumSelekcji", IsNullable=false)]
        public KryteriumSelekcji[] KryteriaSelekcji {
            get {
                return this.kryteriaSelekcjiField;
            }
            set {
                this.kryteriaSelekcjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extID {
            get {
                return this.extIDField;
            }
            set {
                this.extIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string klasaDanych {
            get {
                return this.klasaDanychField;
            }
            set {
                this.klasaDanychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string plikWy {
            get {
                return this.plikWyField;
            }
            set {
                this.plikWyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KryteriumSelekcji {
        
        private string parametrField;
        
        private string operatorField;
        
        private string wartoscField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string parametr {
            get {
                return this.parametrField;
            }
            set {
                this.parametrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
    }
}
