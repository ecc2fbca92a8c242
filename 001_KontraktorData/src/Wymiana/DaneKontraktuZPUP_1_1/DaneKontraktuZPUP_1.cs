namespace Kontraktor.Data.Wymiana.DaneKontraktuZPUP_1_1 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public partial class TRodzajZdarzen {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.pl/Kontraktor/DaneKontraktuZPUP_1-1")]
    public partial class TDaneOsobySyriusz {
        
        private string idWartoscField;
        
        private string wartoscField;

        private bool ignorujField;

        private string grupaField;

        private int numerWierszaField;

        public string IdWartosc {
            get {
                return this.idWartoscField;
            }
            set {
                this.idWartoscField = value;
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

        public bool Ignoruj {
            get {
                return this.ignorujField;
            }
            set {
                this.ignorujField = value;
            }
        }

        public string Grupa {
            get {
                return this.grupaField;
            }
            set {
                this.grupaField = value;
            }
        }

        public int NumerWiersza {
            get {
                return this.numerWierszaField;
            }
            set {
                this.numerWierszaField = value;
            }
        }
    }
}
