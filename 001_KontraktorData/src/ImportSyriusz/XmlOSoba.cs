namespace Kontraktor.Data.ImportSyriusz {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CzlonekRodziny {
        
        private string nazwiskoField;
        
        private string imieField;
        
        private string stopienPokrewienstwaField;
        
        private string imie2Field;
        
        private string nazwiskoRodoweField;
        
        private System.DateTime dataUrodzeniaField;
        
        private bool dataUrodzeniaFieldSpecified;
        
        private string peselField;
        
        private StopienNiepelnospr[] stopienNiepelnosprField;
        
        private bool zgloszonyDoUbezpField;
        
        private System.DateTime dataZglDoUbezpField;
        
        private bool dataZglDoUbezpFieldSpecified;
        
        public CzlonekRodziny() {
            this.zgloszonyDoUbezpField = false;
        }
        
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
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
        
        public string StopienPokrewienstwa {
            get {
                return this.stopienPokrewienstwaField;
            }
            set {
                this.stopienPokrewienstwaField = value;
            }
        }
        
        public string Imie2 {
            get {
                return this.imie2Field;
            }
            set {
                this.imie2Field = value;
            }
        }
        
        public string NazwiskoRodowe {
            get {
                return this.nazwiskoRodoweField;
            }
            set {
                this.nazwiskoRodoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUrodzeniaSpecified {
            get {
                return this.dataUrodzeniaFieldSpecified;
            }
            set {
                this.dataUrodzeniaFieldSpecified = value;
            }
        }
        
        public string Pesel {
            get {
                return this.peselField;
            }
            set {
                this.peselField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StopienNiepelnospr")]
        public StopienNiepelnospr[] StopienNiepelnospr {
            get {
                return this.stopienNiepelnosprField;
            }
            set {
                this.stopienNiepelnosprField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ZgloszonyDoUbezp {
            get {
                return this.zgloszonyDoUbezpField;
            }
            set {
                this.zgloszonyDoUbezpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZglDoUbezp {
            get {
                return this.dataZglDoUbezpField;
            }
            set {
                this.dataZglDoUbezpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZglDoUbezpSpecified {
            get {
                return this.dataZglDoUbezpFieldSpecified;
            }
            set {
                this.dataZglDoUbezpFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StopienNiepelnospr {
        
        private string opisField;
        
        private System.DateTime dataPoczField;
        
        private bool dataPoczFieldSpecified;
        
        private System.DateTime dataKoncField;
        
        private bool dataKoncFieldSpecified;
        
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Adres {
        
        private string rodzajAdresuField;
        
        private Slownik wojewodztwoField;
        
        private Slownik powiatField;
        
        private Slownik gminaField;
        
        private string pocztaField;
        
        private string kodPocztowyField;
        
        private string kodMiejscowosciField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private Slownik krajField;
        
        private System.DateTime odField;
        
        private bool odFieldSpecified;
        
        private System.DateTime doField;
        
        private bool doFieldSpecified;
        
        public string RodzajAdresu {
            get {
                return this.rodzajAdresuField;
            }
            set {
                this.rodzajAdresuField = value;
            }
        }
        
        public Slownik Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        public Slownik Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        public Slownik Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
        
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        public string KodMiejscowosci {
            get {
                return this.kodMiejscowosciField;
            }
            set {
                this.kodMiejscowosciField = value;
            }
        }
        
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        public Slownik Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Od {
            get {
                return this.odField;
            }
            set {
                this.odField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdSpecified {
            get {
                return this.odFieldSpecified;
            }
            set {
                this.odFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Do {
            get {
                return this.doField;
            }
            set {
                this.doField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoSpecified {
            get {
                return this.doFieldSpecified;
            }
            set {
                this.doFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Osoba {
        
        private string kodSystemuField;
        
        private string idWSystDziedzinowymField;
        
        private string nazwiskoField;
        
        private string imiePierwszeField;
        
        private string imieDrugieField;
        
        private string peselField;
        
        private string nipField;
        
        private string nazwiskoRodoweField;
        
        private string imieOjcaField;
        
        private string imieMatkiField;
        
        private System.DateTime dataUrodzeniaField;
        
        private bool dataUrodzeniaFieldSpecified;
        
        private System.DateTime dataZgonuField;
        
        private bool dataZgonuFieldSpecified;
        
        private string miejsceUrodzeniaField;
        
        private string rodzajDokumentuTozsamosciField;
        
        private string numerDokumentuTozsamosciField;
        
        private string nrTelefonuField;
        
        private System.DateTime dataAktywnosciDoField;
        
        private bool dataAktywnosciDoFieldSpecified;
        
        private string plecField;
        
        private Slownik obywatelstwo1Field;
        
        private Slownik obywatelstwo2Field;
        
        private Slownik obywatelstwo3Field;
        
        private string stanCywilnyField;
        
        private bool bezdomnyField;
        
        private string niepelnosprawnoscField;
        
        private Adres[] adresField;
        
        private CzlonekRodziny[] czlonekRodzinyField;
        
        private Wywiad[] wywiadField;
        
        private OswiadczenieMajatkowe[] oswiadczenieMajatkoweField;
        
        private IndPlanDzial[] indPlanyDzialanField;
        
        private SytuacjaRynekPracy sytNaRynkuPracyField;
        
        private Niepelnosprawnosc[] niepelnosprawnosciField;
        
        private OsobaInfo infoField;
        
        private Propozycja[] propozycjaField;
        
        private Szkolenie[] szkolenieField;
        
        private KlubPracy[] klubyPracyField;
        
        private OkresRejestracji[] okresRejestracjiField;
        
        private PobranyZasSw[] pobranyZasSwField;
        
        private Dzialalnosc[] dzialalnoscField;
        
        private OsobaPrzyznanyZasSw[] przyznanyZasSwField;
        
        private OsobaKwalifikacje kwalifikacjeField;
        
        private OsobaWizyta[] historiaKontaktowField;
        
        private OsobaZatrudnienie[] historiaZatrudnieniaField;
        
        private OsobaKolejneZdarzenie[] kolejneZdarzeniaField;

        private string emailField;
        
        private string miejsceZgonuField;
        
        private OsobaPoradaInformacjaZawodowa[] poradnictwoZawodoweField;
        
        private OsobaSkladkaZdrowotna[] skladkiZdrowotneField;
        
        private OsobaDokumentZrodlowy[] dokumentyZrodloweField;
        
        private OsobaInformacjaOBezdomnosci[] informacjeOBezdomnosciField;
        
        private OkresPrzynaleznosciNfz[] okresyPrzynaleznosciNfzField;
        
        private string[] terminyWizytField;
        
        private string nrKontaField;

        private string formaPlatnosciField;

        public Osoba() {
            this.bezdomnyField = false;
        }
        
        public string KodSystemu {
            get {
                return this.kodSystemuField;
            }
            set {
                this.kodSystemuField = value;
            }
        }
        
        public string IdWSystDziedzinowym {
            get {
                return this.idWSystDziedzinowymField;
            }
            set {
                this.idWSystDziedzinowymField = value;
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
        
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }
        
        public string ImieDrugie {
            get {
                return this.imieDrugieField;
            }
            set {
                this.imieDrugieField = value;
            }
        }
        
        public string Pesel {
            get {
                return this.peselField;
            }
            set {
                this.peselField = value;
            }
        }
        
        public string Nip {
            get {
                return this.nipField;
            }
            set {
                this.nipField = value;
            }
        }
        
        public string NazwiskoRodowe {
            get {
                return this.nazwiskoRodoweField;
            }
            set {
                this.nazwiskoRodoweField = value;
            }
        }
        
        public string ImieOjca {
            get {
                return this.imieOjcaField;
            }
            set {
                this.imieOjcaField = value;
            }
        }
        
        public string ImieMatki {
            get {
                return this.imieMatkiField;
            }
            set {
                this.imieMatkiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUrodzeniaSpecified {
            get {
                return this.dataUrodzeniaFieldSpecified;
            }
            set {
                this.dataUrodzeniaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZgonu {
            get {
                return this.dataZgonuField;
            }
            set {
                this.dataZgonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZgonuSpecified {
            get {
                return this.dataZgonuFieldSpecified;
            }
            set {
                this.dataZgonuFieldSpecified = value;
            }
        }
        
        public string MiejsceUrodzenia {
            get {
                return this.miejsceUrodzeniaField;
            }
            set {
                this.miejsceUrodzeniaField = value;
            }
        }
        
        public string RodzajDokumentuTozsamosci {
            get {
                return this.rodzajDokumentuTozsamosciField;
            }
            set {
                this.rodzajDokumentuTozsamosciField = value;
            }
        }
        
        public string NumerDokumentuTozsamosci {
            get {
                return this.numerDokumentuTozsamosciField;
            }
            set {
                this.numerDokumentuTozsamosciField = value;
            }
        }
        
        public string NrTelefonu {
            get {
                return this.nrTelefonuField;
            }
            set {
                this.nrTelefonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataAktywnosciDo {
            get {
                return this.dataAktywnosciDoField;
            }
            set {
                this.dataAktywnosciDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataAktywnosciDoSpecified {
            get {
                return this.dataAktywnosciDoFieldSpecified;
            }
            set {
                this.dataAktywnosciDoFieldSpecified = value;
            }
        }
        
        public string Plec {
            get {
                return this.plecField;
            }
            set {
                this.plecField = value;
            }
        }
        
        public Slownik Obywatelstwo1 {
            get {
                return this.obywatelstwo1Field;
            }
            set {
                this.obywatelstwo1Field = value;
            }
        }
        
        public Slownik Obywatelstwo2 {
            get {
                return this.obywatelstwo2Field;
            }
            set {
                this.obywatelstwo2Field = value;
            }
        }
        
        public Slownik Obywatelstwo3 {
            get {
                return this.obywatelstwo3Field;
            }
            set {
                this.obywatelstwo3Field = value;
            }
        }
        
        public string StanCywilny {
            get {
                return this.stanCywilnyField;
            }
            set {
                this.stanCywilnyField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Bezdomny {
            get {
                return this.bezdomnyField;
            }
            set {
                this.bezdomnyField = value;
            }
        }
        
        public string Niepelnosprawnosc {
            get {
                return this.niepelnosprawnoscField;
            }
            set {
                this.niepelnosprawnoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Adres")]
        public Adres[] Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Wywiad")]
        public Wywiad[] Wywiad {
            get {
                return this.wywiadField;
            }
            set {
                this.wywiadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OswiadczenieMajatkowe")]
        public OswiadczenieMajatkowe[] OswiadczenieMajatkowe {
            get {
                return this.oswiadczenieMajatkoweField;
            }
            set {
                this.oswiadczenieMajatkoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IndPlanyDzialan")]
        public IndPlanDzial[] IndPlanyDzialan {
            get {
                return this.indPlanyDzialanField;
            }
            set {
                this.indPlanyDzialanField = value;
            }
        }
        
        public SytuacjaRynekPracy SytNaRynkuPracy {
            get {
                return this.sytNaRynkuPracyField;
            }
            set {
                this.sytNaRynkuPracyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Niepelnosprawnosc[] Niepelnosprawnosci {
            get {
                return this.niepelnosprawnosciField;
            }
            set {
                this.niepelnosprawnosciField = value;
            }
        }
        
        public OsobaInfo Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Propozycja")]
        public Propozycja[] Propozycja {
            get {
                return this.propozycjaField;
            }
            set {
                this.propozycjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Szkolenie")]
        public Szkolenie[] Szkolenie {
            get {
                return this.szkolenieField;
            }
            set {
                this.szkolenieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KlubyPracy")]
        public KlubPracy[] KlubyPracy {
            get {
                return this.klubyPracyField;
            }
            set {
                this.klubyPracyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OkresRejestracji")]
        public OkresRejestracji[] OkresRejestracji {
            get {
                return this.okresRejestracjiField;
            }
            set {
                this.okresRejestracjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PobranyZasSw")]
        public PobranyZasSw[] PobranyZasSw {
            get {
                return this.pobranyZasSwField;
            }
            set {
                this.pobranyZasSwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dzialalnosc")]
        public Dzialalnosc[] Dzialalnosc {
            get {
                return this.dzialalnoscField;
            }
            set {
                this.dzialalnoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrzyznanyZasSw")]
        public OsobaPrzyznanyZasSw[] PrzyznanyZasSw {
            get {
                return this.przyznanyZasSwField;
            }
            set {
                this.przyznanyZasSwField = value;
            }
        }
        
        public OsobaKwalifikacje Kwalifikacje {
            get {
                return this.kwalifikacjeField;
            }
            set {
                this.kwalifikacjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Wizyta", IsNullable=false)]
        public OsobaWizyta[] HistoriaKontaktow {
            get {
                return this.historiaKontaktowField;
            }
            set {
                this.historiaKontaktowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Zatrudnienie", IsNullable=false)]
        public OsobaZatrudnienie[] HistoriaZatrudnienia {
            get {
                return this.historiaZatrudnieniaField;
            }
            set {
                this.historiaZatrudnieniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KolejneZdarzenie", IsNullable=false)]
        public OsobaKolejneZdarzenie[] KolejneZdarzenia {
            get {
                return this.kolejneZdarzeniaField;
            }
            set {
                this.kolejneZdarzeniaField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string MiejsceZgonu {
            get {
                return this.miejsceZgonuField;
            }
            set {
                this.miejsceZgonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PoradaInformacjaZawodowa", IsNullable=false)]
        public OsobaPoradaInformacjaZawodowa[] PoradnictwoZawodowe {
            get {
                return this.poradnictwoZawodoweField;
            }
            set {
                this.poradnictwoZawodoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SkladkaZdrowotna", IsNullable=false)]
        public OsobaSkladkaZdrowotna[] SkladkiZdrowotne {
            get {
                return this.skladkiZdrowotneField;
            }
            set {
                this.skladkiZdrowotneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DokumentZrodlowy", IsNullable=false)]
        public OsobaDokumentZrodlowy[] DokumentyZrodlowe {
            get {
                return this.dokumentyZrodloweField;
            }
            set {
                this.dokumentyZrodloweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("InformacjaOBezdomnosci", IsNullable=false)]
        public OsobaInformacjaOBezdomnosci[] InformacjeOBezdomnosci {
            get {
                return this.informacjeOBezdomnosciField;
            }
            set {
                this.informacjeOBezdomnosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OkresyPrzynaleznosciNfz")]
        public OkresPrzynaleznosciNfz[] OkresyPrzynaleznosciNfz {
            get {
                return this.okresyPrzynaleznosciNfzField;
            }
            set {
                this.okresyPrzynaleznosciNfzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TerminyWizyt")]
        public string[] TerminyWizyt {
            get {
                return this.terminyWizytField;
            }
            set {
                this.terminyWizytField = value;
            }
        }
        
        public string NrKonta {
            get {
                return this.nrKontaField;
            }
            set {
                this.nrKontaField = value;
            }
        }

        public string FormaPlatnosci {
            get {
                return this.formaPlatnosciField;
            }
            set {
                this.formaPlatnosciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OsobaInfo {
        
        private System.DateTime dataAktOdField;
        
        private System.DateTime dataAktDoField;
        
        private bool dataAktDoFieldSpecified;
        
        private string ostatniTypField;
        
        private string ostatniRodzajField;
        
        private string ostatniStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataAktOd {
            get {
                return this.dataAktOdField;
            }
            set {
                this.dataAktOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataAktDo {
            get {
                return this.dataAktDoField;
            }
            set {
                this.dataAktDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataAktDoSpecified {
            get {
                return this.dataAktDoFieldSpecified;
            }
            set {
                this.dataAktDoFieldSpecified = value;
            }
        }
        
        public string OstatniTyp {
            get {
                return this.ostatniTypField;
            }
            set {
                this.ostatniTypField = value;
            }
        }
        
        public string OstatniRodzaj {
            get {
                return this.ostatniRodzajField;
            }
            set {
                this.ostatniRodzajField = value;
            }
        }
        
        public string OstatniStatus {
            get {
                return this.ostatniStatusField;
            }
            set {
                this.ostatniStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OsobaPrzyznanyZasSw {
        
        private string nazwaSwiadczeniaField;
        
        private System.DateTime dataPoczField;
        
        private System.DateTime dataKonField;
        
        private string kodRodzajuDecyzjiSwiadczeniaField;
        
        private string typField;
        
        private string kodSwiadczeniaField;
        
        private string czyKwotaField;
        
        private decimal kwotaProcentField;
        
        private bool kwotaProcentFieldSpecified;
        
        private string parametrField;
        
        public string NazwaSwiadczenia {
            get {
                return this.nazwaSwiadczeniaField;
            }
            set {
                this.nazwaSwiadczeniaField = value;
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
        
        public string KodRodzajuDecyzjiSwiadczenia {
            get {
                return this.kodRodzajuDecyzjiSwiadczeniaField;
            }
            set {
                this.kodRodzajuDecyzjiSwiadczeniaField = value;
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
        
        public string KodSwiadczenia {
            get {
                return this.kodSwiadczeniaField;
            }
            set {
                this.kodSwiadczeniaField = value;
            }
        }
        
        public string CzyKwota {
            get {
                return this.czyKwotaField;
            }
            set {
                this.czyKwotaField = value;
            }
        }
        
        public decimal KwotaProcent {
            get {
                return this.kwotaProcentField;
            }
            set {
                this.kwotaProcentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaProcentSpecified {
            get {
                return this.kwotaProcentFieldSpecified;
            }
            set {
                this.kwotaProcentFieldSpecified = value;
            }
        }
        
        public string Parametr {
            get {
                return this.parametrField;
            }
            set {
                this.parametrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OsobaKwalifikacje {
        
        private OsobaKwalifikacjeZawod[] zawodyField;
        
        private OsobaKwalifikacjeWyksztalcenie[] wyksztalceniaField;
        
        private OsobaKwalifikacjeUprawnienie[] uprawnieniaField;
        
        private OsobaKwalifikacjeJezykObcy[] jezykiObceField;
        
        private OsobaKwalifikacjeUmiejetnosc[] umiejetnosciField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Zawod", IsNullable=false)]
        public OsobaKwalifikacjeZawod[] Zawody {
            get {
                return this.zawodyField;
            }
            set {
                this.zawodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Wyksztalcenie", IsNullable=false)]
        public OsobaKwalifikacjeWyksztalcenie[] Wyksztalcenia {
            get {
                return this.wyksztalceniaField;
            }
            set {
                this.wyksztalceniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Uprawnienie", IsNullable=false)]
        public OsobaKwalifikacjeUprawnienie[] Uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("JezykObcy", IsNullable=false)]
        public OsobaKwalifikacjeJezykObcy[] JezykiObce {
            get {
                return this.jezykiObceField;
            }
            set {
                this.jezykiObceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Umiejetnosc", IsNullable=false)]
        public OsobaKwalifikacjeUmiejetnosc[] Umiejetnosci {
            get {
                return this.umiejetnosciField;
            }
            set {
                this.umiejetnosciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class OsobaKwalifikacjeZawod {
        
        private string typKwalifikacjiField;
        
        private string typZawoduField;
        
        private string nazwaZawoduField;
        
        private string kodZawoduField;
        
        private string czyWykonywanyField;
        
        private string czyWyuczonyField;
        
        private string czyZakazanyField;
        
        private decimal stazZawoduField;
        
        private bool stazZawoduFieldSpecified;
        
        public string TypKwalifikacji {
            get {
                return this.typKwalifikacjiField;
            }
            set {
                this.typKwalifikacjiField = value;
            }
        }
        
        public string TypZawodu {
            get {
                return this.typZawoduField;
            }
            set {
                this.typZawoduField = value;
            }
        }
        
        public string NazwaZawodu {
            get {
                return this.nazwaZawoduField;
            }
            set {
                this.nazwaZawoduField = value;
            }
        }
        
        public string KodZawodu {
            get {
                return this.kodZawoduField;
            }
            set {
                this.kodZawoduField = value;
            }
        }
        
        public string CzyWykonywany {
            get {
                return this.czyWykonywanyField;
            }
            set {
                this.czyWykonywanyField = value;
            }
        }
        
        public string CzyWyuczony {
            get {
                return this.czyWyuczonyField;
            }
            set {
                this.czyWyuczonyField = value;
            }
        }
        
        public string CzyZakazany {
            get {
                return this.czyZakazanyField;
            }
            set {
                this.czyZakazanyField = value;
            }
        }
        
        public decimal StazZawodu {
            get {
                return this.stazZawoduField;
            }
            set {
                this.stazZawoduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StazZawoduSpecified {
            get {
                return this.stazZawoduFieldSpecified;
            }
            set {
                this.stazZawoduFieldSpecified = value;
            }
        }
    }
}
