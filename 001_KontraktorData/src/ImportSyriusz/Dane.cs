namespace Kontraktor.Data.ImportSyriusz {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    public class Dane {
        
        private Osoba[] obiektyField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Osoba", IsNullable=false)]
        public Osoba[] Obiekty {
            get {
                return this.obiektyField;
            }
            set {
                this.obiektyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaWizyta {
        
        private System.DateTime planDataWizytyField;
        
        private System.DateTime faktycznaDataWizytyField;
        
        private bool faktycznaDataWizytyFieldSpecified;
        
        private string miejsceWUrzedzieField;
        
        private string rodzajWizytyField;
        
        private string uwagiField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlanDataWizyty {
            get {
                return this.planDataWizytyField;
            }
            set {
                this.planDataWizytyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FaktycznaDataWizyty {
            get {
                return this.faktycznaDataWizytyField;
            }
            set {
                this.faktycznaDataWizytyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaktycznaDataWizytySpecified {
            get {
                return this.faktycznaDataWizytyFieldSpecified;
            }
            set {
                this.faktycznaDataWizytyFieldSpecified = value;
            }
        }
        
        public string MiejsceWUrzedzie {
            get {
                return this.miejsceWUrzedzieField;
            }
            set {
                this.miejsceWUrzedzieField = value;
            }
        }
        
        public string RodzajWizyty {
            get {
                return this.rodzajWizytyField;
            }
            set {
                this.rodzajWizytyField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Propozycja {
        
        private System.DateTime dataPrzedlozeniaField;
        
        private bool dataPrzedlozeniaFieldSpecified;
        
        private string opisPropozycjiField;
        
        private string rodzajPropozycjiField;
        
        private string szczegolyPrzyjeciaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPrzedlozenia {
            get {
                return this.dataPrzedlozeniaField;
            }
            set {
                this.dataPrzedlozeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPrzedlozeniaSpecified {
            get {
                return this.dataPrzedlozeniaFieldSpecified;
            }
            set {
                this.dataPrzedlozeniaFieldSpecified = value;
            }
        }
        
        public string OpisPropozycji {
            get {
                return this.opisPropozycjiField;
            }
            set {
                this.opisPropozycjiField = value;
            }
        }
        
        public string RodzajPropozycji {
            get {
                return this.rodzajPropozycjiField;
            }
            set {
                this.rodzajPropozycjiField = value;
            }
        }
        
        public string SzczegolyPrzyjecia {
            get {
                return this.szczegolyPrzyjeciaField;
            }
            set {
                this.szczegolyPrzyjeciaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OkresRejestracji {
        
        private System.DateTime dataPoczField;
        
        private bool dataPoczFieldSpecified;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        private string statusField;
        
        private string kodStatusuField;
        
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
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string KodStatusu {
            get {
                return this.kodStatusuField;
            }
            set {
                this.kodStatusuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dzialalnosc {
        
        private System.DateTime dataRozpDzialField;
        
        private bool dataRozpDzialFieldSpecified;
        
        private string nazwaDzialalnosciField;
        
        private System.DateTime dataZakDzialField;
        
        private bool dataZakDzialFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataRozpDzial {
            get {
                return this.dataRozpDzialField;
            }
            set {
                this.dataRozpDzialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRozpDzialSpecified {
            get {
                return this.dataRozpDzialFieldSpecified;
            }
            set {
                this.dataRozpDzialFieldSpecified = value;
            }
        }
        
        public string NazwaDzialalnosci {
            get {
                return this.nazwaDzialalnosciField;
            }
            set {
                this.nazwaDzialalnosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakDzial {
            get {
                return this.dataZakDzialField;
            }
            set {
                this.dataZakDzialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZakDzialSpecified {
            get {
                return this.dataZakDzialFieldSpecified;
            }
            set {
                this.dataZakDzialFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KlubPracy {
        
        private System.DateTime dataPoczField;
        
        private bool dataPoczFieldSpecified;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        private string liczbaOpuszczonychGodzinField;
        
        private string profilTematycznyField;
        
        private string szczegolyPrzyjeciaSzkoleniaField;
        
        private string typZajecField;
        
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
        
        public string LiczbaOpuszczonychGodzin {
            get {
                return this.liczbaOpuszczonychGodzinField;
            }
            set {
                this.liczbaOpuszczonychGodzinField = value;
            }
        }
        
        public string ProfilTematyczny {
            get {
                return this.profilTematycznyField;
            }
            set {
                this.profilTematycznyField = value;
            }
        }
        
        public string SzczegolyPrzyjeciaSzkolenia {
            get {
                return this.szczegolyPrzyjeciaSzkoleniaField;
            }
            set {
                this.szczegolyPrzyjeciaSzkoleniaField = value;
            }
        }
        
        public string TypZajec {
            get {
                return this.typZajecField;
            }
            set {
                this.typZajecField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PobranyZasSw {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OkresPrzynaleznosciNfz {
        
        private System.DateTime dataPoczField;
        
        private bool dataPoczFieldSpecified;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        private string nazwaOddzialuField;
        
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
        
        public string NazwaOddzialu {
            get {
                return this.nazwaOddzialuField;
            }
            set {
                this.nazwaOddzialuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Szkolenie {
        
        private System.DateTime dataRozpoczeciaField;
        
        private bool dataRozpoczeciaFieldSpecified;
        
        private System.DateTime dataSkierowaniaField;
        
        private bool dataSkierowaniaFieldSpecified;
        
        private System.DateTime dataZakonczeniaField;
        
        private bool dataZakonczeniaFieldSpecified;
        
        private string sposobZakonczeniaField;
        
        private string zakresTematycznyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataRozpoczecia {
            get {
                return this.dataRozpoczeciaField;
            }
            set {
                this.dataRozpoczeciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRozpoczeciaSpecified {
            get {
                return this.dataRozpoczeciaFieldSpecified;
            }
            set {
                this.dataRozpoczeciaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataSkierowania {
            get {
                return this.dataSkierowaniaField;
            }
            set {
                this.dataSkierowaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataSkierowaniaSpecified {
            get {
                return this.dataSkierowaniaFieldSpecified;
            }
            set {
                this.dataSkierowaniaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakonczenia {
            get {
                return this.dataZakonczeniaField;
            }
            set {
                this.dataZakonczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZakonczeniaSpecified {
            get {
                return this.dataZakonczeniaFieldSpecified;
            }
            set {
                this.dataZakonczeniaFieldSpecified = value;
            }
        }
        
        public string SposobZakonczenia {
            get {
                return this.sposobZakonczeniaField;
            }
            set {
                this.sposobZakonczeniaField = value;
            }
        }
        
        public string ZakresTematyczny {
            get {
                return this.zakresTematycznyField;
            }
            set {
                this.zakresTematycznyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaKwalifikacjeJezykObcy {
        
        private string nazwaJezykaField;
        
        private string znajWCzytField;
        
        private string znajWMowieField;
        
        private string znajWPisField;
        
        public string NazwaJezyka {
            get {
                return this.nazwaJezykaField;
            }
            set {
                this.nazwaJezykaField = value;
            }
        }
        
        public string ZnajWCzyt {
            get {
                return this.znajWCzytField;
            }
            set {
                this.znajWCzytField = value;
            }
        }
        
        public string ZnajWMowie {
            get {
                return this.znajWMowieField;
            }
            set {
                this.znajWMowieField = value;
            }
        }
        
        public string ZnajWPis {
            get {
                return this.znajWPisField;
            }
            set {
                this.znajWPisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaKwalifikacjeUmiejetnosc {
        
        private string nazwaUmiejetnosciField;
        
        public string NazwaUmiejetnosci {
            get {
                return this.nazwaUmiejetnosciField;
            }
            set {
                this.nazwaUmiejetnosciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaKwalifikacjeUprawnienie {
        
        private string nazwaUprawnieniaField;
        
        private System.DateTime dataWaznosciOdField;
        
        private bool dataWaznosciOdFieldSpecified;
        
        private System.DateTime dataWaznosciDoField;
        
        private bool dataWaznosciDoFieldSpecified;
        
        private decimal stazUprawnieniaField;
        
        private bool stazUprawnieniaFieldSpecified;
        
        public string NazwaUprawnienia {
            get {
                return this.nazwaUprawnieniaField;
            }
            set {
                this.nazwaUprawnieniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWaznosciOd {
            get {
                return this.dataWaznosciOdField;
            }
            set {
                this.dataWaznosciOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWaznosciOdSpecified {
            get {
                return this.dataWaznosciOdFieldSpecified;
            }
            set {
                this.dataWaznosciOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWaznosciDo {
            get {
                return this.dataWaznosciDoField;
            }
            set {
                this.dataWaznosciDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWaznosciDoSpecified {
            get {
                return this.dataWaznosciDoFieldSpecified;
            }
            set {
                this.dataWaznosciDoFieldSpecified = value;
            }
        }
        
        public decimal StazUprawnienia {
            get {
                return this.stazUprawnieniaField;
            }
            set {
                this.stazUprawnieniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StazUprawnieniaSpecified {
            get {
                return this.stazUprawnieniaFieldSpecified;
            }
            set {
                this.stazUprawnieniaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OsobaKwalifikacjeWyksztalcenie {
        
        private string rodzajWyksztalceniaField;
        
        private string stopienNaukowyField;
        
        private string kierunekWyksztalceniaField;
        
        private string specjalizacjaField;
        
        private string nazwaSzkolyField;
        
        private string miejscowoscSzkolyField;
        
        private string typSzkolyField;
        
        private System.DateTime dataUkonczeniaSzkolyField;
        
        private bool dataUkonczeniaSzkolyFieldSpecified;
        
        public string RodzajWyksztalcenia {
            get {
                return this.rodzajWyksztalceniaField;
            }
            set {
                this.rodzajWyksztalceniaField = value;
            }
        }
        
        public string StopienNaukowy {
            get {
                return this.stopienNaukowyField;
            }
            set {
                this.stopienNaukowyField = value;
            }
        }
        
        public string KierunekWyksztalcenia {
            get {
                return this.kierunekWyksztalceniaField;
            }
            set {
                this.kierunekWyksztalceniaField = value;
            }
        }
        
        public string Specjalizacja {
            get {
                return this.specjalizacjaField;
            }
            set {
                this.specjalizacjaField = value;
            }
        }
        
        public string NazwaSzkoly {
            get {
                return this.nazwaSzkolyField;
            }
            set {
                this.nazwaSzkolyField = value;
            }
        }
        
        public string MiejscowoscSzkoly {
            get {
                return this.miejscowoscSzkolyField;
            }
            set {
                this.miejscowoscSzkolyField = value;
            }
        }
        
        public string TypSzkoly {
            get {
                return this.typSzkolyField;
            }
            set {
                this.typSzkolyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUkonczeniaSzkoly {
            get {
                return this.dataUkonczeniaSzkolyField;
            }
            set {
                this.dataUkonczeniaSzkolyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUkonczeniaSzkolySpecified {
            get {
                return this.dataUkonczeniaSzkolyFieldSpecified;
            }
            set {
                this.dataUkonczeniaSzkolyFieldSpecified = value;
            }
        }
    }
}
