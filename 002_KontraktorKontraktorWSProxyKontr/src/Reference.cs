namespace Kontraktor.KontraktorWSProxy.KontraktorWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KontraktorWymianaClient : System.ServiceModel.ClientBase<IKontraktorWymiana>, IKontraktorWymiana {
        public KontraktorWymianaClient() {
        }

        public KontraktorWymianaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public KontraktorWymianaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public KontraktorWymianaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public KontraktorWymianaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void ZapiszPlik(string idNadawcy, string haslo, string idAdresata, string nazwa, string rodzaj, string opis, System.Nullable<System.DateTime> dostepnyDo, byte[] dane) {
            base.Channel.ZapiszPlik(idNadawcy, haslo, idAdresata, nazwa, rodzaj, opis, dostepnyDo, dane);
        }

        public Kontraktor.Data.Ulotne.PlikWymiany[] DajDostepnePliki(string idInstytucji, string haslo) {
            return base.Channel.DajDostepnePliki(idInstytucji, haslo);
        }

        public Kontraktor.Data.Ulotne.PlikWymiany PobierzPlik(string idInsytucji, string haslo, string idPliku) {
            return base.Channel.PobierzPlik(idInsytucji, haslo, idPliku);
        }

        public bool ZapiszPobraniePliku(string idInstytucji, string haslo, string idPliku) {
            return base.Channel.ZapiszPobraniePliku(idInstytucji, haslo, idPliku);
        }
        
        public Kontraktor.Data.Ulotne.SkrzynkaInstytucjiWS[] DajDostepneInstytucje(string idInstytucji, string haslo) {
            return base.Channel.DajDostepneInstytucje(idInstytucji, haslo);
        }
    }

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="KontraktorWS.IKontraktorWymiana")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IKontraktorWymiana {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKontraktorWymiana/ZapiszPlik", ReplyAction="http://tempuri.org/IKontraktorWymiana/ZapiszPlikResponse")]
        void ZapiszPlik(string idNadawcy, string haslo, string idAdresata, string nazwa, string rodzaj, string opis, System.Nullable<System.DateTime> dostepnyDo, byte[] dane);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKontraktorWymiana/DajDostepnePliki", ReplyAction="http://tempuri.org/IKontraktorWymiana/DajDostepnePlikiResponse")]
        Kontraktor.Data.Ulotne.PlikWymiany[] DajDostepnePliki(string idInstytucji, string haslo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKontraktorWymiana/PobierzPlik", ReplyAction="http://tempuri.org/IKontraktorWymiana/PobierzPlikResponse")]
        Kontraktor.Data.Ulotne.PlikWymiany PobierzPlik(string idInsytucji, string haslo, string idPliku);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKontraktorWymiana/ZapiszPobraniePliku", ReplyAction="http://tempuri.org/IKontraktorWymiana/ZapiszPobraniePlikuResponse")]
        bool ZapiszPobraniePliku(string idInstytucji, string haslo, string idPliku);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IKontraktorWymiana/DajDostepneInstytucje", ReplyAction="http://tempuri.org/IKontraktorWymiana/DajDostepneInstytucjeResponse")]
        Kontraktor.Data.Ulotne.SkrzynkaInstytucjiWS[] DajDostepneInstytucje(string idInstytucji, string haslo);
    }
}
