namespace Kontraktor.Data.ImportSyriusz {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Niepelnosprawnosc {
        
        private string nrOrzeczInwalField;
        
        private Slownik kodRodzNiepelnosprField;
        
        private string stopienNiepelnosprField;
        
        private int grupaInwalField;
        
        private bool grupaInwalFieldSpecified;
        
        public string NrOrzeczInwal {
            get {
                return this.nrOrzeczInwalField;
            }
            set {
                this.nrOrzeczInwalField = value;
            }
        }
        
        public Slownik KodRodzNiepelnospr {
            get {
                return this.kodRodzNiepelnosprField;
            }
            set {
                this.kodRodzNiepelnosprField = value;
            }
        }
        
        public string StopienNiepelnospr {
            get {
                return this.stopienNiepelnosprField;
            }
            set {
                this.stopienNiepelnosprField = value;
            }
        }
        
        public int GrupaInwal {
            get {
                return this.grupaInwalField;
            }
            set {
                this.grupaInwalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrupaInwalSpecified {
            get {
                return this.grupaInwalFieldSpecified;
            }
            set {
                this.grupaInwalFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Slownik {
        
        private string kodField;
        
        private string nazwaField;
        
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string nazwa {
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
    public class SytuacjaRynekPracy {
        
        private string dlugotrwaleField;
        
        private string zakonKontrSocField;
        
        private string bezZatrPoUrDzieckaField;
        
        private string po50RokuField;
        
        private string do25RokuField;
        
        private string bezKwalZawodField;
        
        private string bezDoswZawodField;
        
        private string bezWykSredField;
        
        private string samotWychDzieciField;
        
        private string bezZatrPoKarzeField;
        
        private string niepelnosprawnyField;
        
        public string Dlugotrwale {
            get {
                return this.dlugotrwaleField;
            }
            set {
                this.dlugotrwaleField = value;
            }
        }
        
        public string ZakonKontrSoc {
            get {
                return this.zakonKontrSocField;
            }
            set {
                this.zakonKontrSocField = value;
            }
        }
        
        public string BezZatrPoUrDziecka {
            get {
                return this.bezZatrPoUrDzieckaField;
            }
            set {
                this.bezZatrPoUrDzieckaField = value;
            }
        }
        
        public string Po50Roku {
            get {
                return this.po50RokuField;
            }
            set {
                this.po50RokuField = value;
            }
        }
        
        public string Do25Roku {
            get {
                return this.do25RokuField;
            }
            set {
                this.do25RokuField = value;
            }
        }
        
        public string BezKwalZawod {
            get {
                return this.bezKwalZawodField;
            }
            set {
                this.bezKwalZawodField = value;
            }
        }
        
        public string BezDoswZawod {
            get {
                return this.bezDoswZawodField;
            }
            set {
                this.bezDoswZawodField = value;
            }
        }
        
        public string BezWykSred {
            get {
                return this.bezWykSredField;
            }
            set {
                this.bezWykSredField = value;
            }
        }
        
        public string SamotWychDzieci {
            get {
                return this.samotWychDzieciField;
            }
            set {
                this.samotWychDzieciField = value;
            }
        }
        
        public string BezZatrPoKarze {
            get {
                return this.bezZatrPoKarzeField;
            }
            set {
                this.bezZatrPoKarzeField = value;
            }
        }
        
        public string Niepelnosprawny {
            get {
                return this.niepelnosprawnyField;
            }
            set {
                this.niepelnosprawnyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dzialanie {
        
        private string rodzajField;
        
        private string opisField;
        
        private string formaKontaktuField;
        
        private System.DateTime dataRealizPlanField;
        
        private bool dataRealizPlanFieldSpecified;
        
        private System.DateTime dataRealizField;
        
        private bool dataRealizFieldSpecified;
        
        private string uwagiField;
        
        private System.DateTime dataWprowField;
        
        private Slownik placowkaField;
        
        public string Rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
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
        
        public string FormaKontaktu {
            get {
                return this.formaKontaktuField;
            }
            set {
                this.formaKontaktuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataRealizPlan {
            get {
                return this.dataRealizPlanField;
            }
            set {
                this.dataRealizPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRealizPlanSpecified {
            get {
                return this.dataRealizPlanFieldSpecified;
            }
            set {
                this.dataRealizPlanFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataRealiz {
            get {
                return this.dataRealizField;
            }
            set {
                this.dataRealizField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRealizSpecified {
            get {
                return this.dataRealizFieldSpecified;
            }
            set {
                this.dataRealizFieldSpecified = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWprow {
            get {
                return this.dataWprowField;
            }
            set {
                this.dataWprowField = value;
            }
        }
        
        public Slownik Placowka {
            get {
                return this.placowkaField;
            }
            set {
                this.placowkaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IndPlanDzial {
        
        private System.DateTime dataSporzadzField;
        
        private System.DateTime dataZakonField;
        
        private bool dataZakonFieldSpecified;
        
        private string warunkiZakonField;
        
        private System.DateTime dataPrzerwField;
        
        private bool dataPrzerwFieldSpecified;
        
        private string przyczynaPrzerwField;
        
        private string kodProgramuField;
        
        private System.DateTime dataZakonStatField;
        
        private bool dataZakonStatFieldSpecified;
        
        private System.DateTime dataPrzerwStatField;
        
        private bool dataPrzerwStatFieldSpecified;
        
        private Slownik placowkaField;
        
        private Dzialanie[] dzialaniaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataSporzadz {
            get {
                return this.dataSporzadzField;
            }
            set {
                this.dataSporzadzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakon {
            get {
                return this.dataZakonField;
            }
            set {
                this.dataZakonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZakonSpecified {
            get {
                return this.dataZakonFieldSpecified;
            }
            set {
                this.dataZakonFieldSpecified = value;
            }
        }
        
        public string WarunkiZakon {
            get {
                return this.warunkiZakonField;
            }
            set {
                this.warunkiZakonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPrzerw {
            get {
                return this.dataPrzerwField;
            }
            set {
                this.dataPrzerwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPrzerwSpecified {
            get {
                return this.dataPrzerwFieldSpecified;
            }
            set {
                this.dataPrzerwFieldSpecified = value;
            }
        }
        
        public string PrzyczynaPrzerw {
            get {
                return this.przyczynaPrzerwField;
            }
            set {
                this.przyczynaPrzerwField = value;
            }
        }
        
        public string KodProgramu {
            get {
                return this.kodProgramuField;
            }
            set {
                this.kodProgramuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakonStat {
            get {
                return this.dataZakonStatField;
            }
            set {
                this.dataZakonStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZakonStatSpecified {
            get {
                return this.dataZakonStatFieldSpecified;
            }
            set {
                this.dataZakonStatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPrzerwStat {
            get {
                return this.dataPrzerwStatField;
            }
            set {
                this.dataPrzerwStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPrzerwStatSpecified {
            get {
                return this.dataPrzerwStatFieldSpecified;
            }
            set {
                this.dataPrzerwStatFieldSpecified = value;
            }
        }
        
        public Slownik Placowka {
            get {
                return this.placowkaField;
            }
            set {
                this.placowkaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dzialania")]
        public Dzialanie[] Dzialania {
            get {
                return this.dzialaniaField;
            }
            set {
                this.dzialaniaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OswiadczenieMajatkowe {
        
        private System.DateTime dataZlozeniaField;
        
        private bool dataZlozeniaFieldSpecified;
        
        private string skladowaField;
        
        private string wartoscField;
        
        private string jednostkaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZlozenia {
            get {
                return this.dataZlozeniaField;
            }
            set {
                this.dataZlozeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZlozeniaSpecified {
            get {
                return this.dataZlozeniaFieldSpecified;
            }
            set {
                this.dataZlozeniaFieldSpecified = value;
            }
        }
        
        public string Skladowa {
            get {
                return this.skladowaField;
            }
            set {
                this.skladowaField = value;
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
        
        public string Jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dysfunkcja {
        
        private System.DateTime dataPoczField;
        
        private bool dataPoczFieldSpecified;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        private string rodzajDysfunkcjiField;
        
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
        
        public string RodzajDysfunkcji {
            get {
                return this.rodzajDysfunkcjiField;
            }
            set {
                this.rodzajDysfunkcjiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Wywiad {
        
        private System.DateTime dataWywiaduField;
        
        private bool dataWywiaduFieldSpecified;
        
        private System.DateTime dochodDataPoczField;
        
        private bool dochodDataPoczFieldSpecified;
        
        private System.DateTime dochodDataKoncField;
        
        private bool dochodDataKoncFieldSpecified;
        
        private decimal dochodBruttoField;
        
        private bool dochodBruttoFieldSpecified;
        
        private decimal dochodNettoField;
        
        private bool dochodNettoFieldSpecified;
        
        private CzlonekRodziny[] czlonekRodzinyField;
        
        private Dysfunkcja[] dysfunkcjaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWywiadu {
            get {
                return this.dataWywiaduField;
            }
            set {
                this.dataWywiaduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWywiaduSpecified {
            get {
                return this.dataWywiaduFieldSpecified;
            }
            set {
                this.dataWywiaduFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DochodDataPocz {
            get {
                return this.dochodDataPoczField;
            }
            set {
                this.dochodDataPoczField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodDataPoczSpecified {
            get {
                return this.dochodDataPoczFieldSpecified;
            }
            set {
                this.dochodDataPoczFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DochodDataKonc {
            get {
                return this.dochodDataKoncField;
            }
            set {
                this.dochodDataKoncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodDataKoncSpecified {
            get {
                return this.dochodDataKoncFieldSpecified;
            }
            set {
                this.dochodDataKoncFieldSpecified = value;
            }
        }
        
        public decimal DochodBrutto {
            get {
                return this.dochodBruttoField;
            }
            set {
                this.dochodBruttoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodBruttoSpecified {
            get {
                return this.dochodBruttoFieldSpecified;
            }
            set {
                this.dochodBruttoFieldSpecified = value;
            }
        }
        
        public decimal DochodNetto {
            get {
                return this.dochodNettoField;
            }
            set {
                this.dochodNettoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DochodNettoSpecified {
            get {
                return this.dochodNettoFieldSpecified;
            }
            set {
                this.dochodNettoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CzlonekRodziny")]
        public CzlonekRodziny[] CzlonekRodziny {
            get {
                return this.czlonekRodzinyField;
            }
            set {
                this.czlonekRodzinyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dysfunkcja")]
        public Dysfunkcja[] Dysfunkcja {
            get {
                return this.dysfunkcjaField;
            }
            set {
                this.dysfunkcjaField = value;
            }
        }
    }
}
