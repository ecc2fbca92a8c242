// Stand-in for the Kontraktor exchange service, the server that KontraktorWymianaClient
// (002_KontraktorKontraktorWSProxyKontr/src/Reference.cs) talks to: the IKontraktorWymiana contract over WCF
// (basicHttpBinding), one mailbox per institution of its settings file, files kept in memory until their expiry date.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using Kontraktor.Data.Ulotne;
using Kontraktor.KontraktorWSProxy.KontraktorWS;

namespace Kontraktor.UslugaWymiany
{
    // IncludeExceptionDetailInFaults: Mono passes a FaultException's text (e.g. the refusal of a wrong password)
    // to the client only with it.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
    public class UslugaWymiany : IKontraktorWymiana
    {
        private class Plik
        {
            public string IdAdresata;
            public PlikWymiany Naglowek;
            public byte[] Dane;
            public bool Pobrany;
        }

        private readonly Dictionary<string, string> hasla = new Dictionary<string, string>();
        private readonly List<SkrzynkaInstytucjiWS> skrzynki = new List<SkrzynkaInstytucjiWS>();
        private readonly List<Plik> pliki = new List<Plik>();

        /// <summary>
        /// Settings file: one institution a line, "id;password;name;kind" (kind as in Instytucje.Rodzaj: P or A);
        /// empty lines and lines starting with # are skipped.
        /// </summary>
        public UslugaWymiany(string plikUstawien)
        {
            foreach (string linia in File.ReadAllLines(plikUstawien))
            {
                if (linia.Trim().Length == 0 || linia.StartsWith("#")) continue;
                string[] p = linia.Split(';');
                hasla[p[0]] = p[1];
                skrzynki.Add(new SkrzynkaInstytucjiWS { IdInstytucjiWS = p[0], NazwaInstytucji = p[2], RodzajInstytucji = p[3] });
            }
        }

        /// <summary>Hosts the service at the address (e.g. http://127.0.0.1:8731/KontraktorWymiana); Close stops it.</summary>
        public static ServiceHost Uruchom(string plikUstawien, string adres)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 64 << 20 };
            binding.ReaderQuotas.MaxArrayLength = binding.ReaderQuotas.MaxStringContentLength = 64 << 20;
            var host = new ServiceHost(new UslugaWymiany(plikUstawien));
            host.AddServiceEndpoint(typeof(IKontraktorWymiana), binding, adres).Behaviors.Add(new BezPonownegoPolaczenia());
            host.Open();
            return host;
        }

        /// <summary>
        /// Each reply closes its connection. Mono's HTTP listener keeps an idle connection open for a while and then
        /// closes it, and Mono's client may send its next request down that closing connection and wait for ever.
        /// </summary>
        private class BezPonownegoPolaczenia : IEndpointBehavior, IDispatchMessageInspector
        {
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                object p;
                var http = reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out p) ? (HttpResponseMessageProperty)p : new HttpResponseMessageProperty();
                http.Headers["Connection"] = "close";
                reply.Properties[HttpResponseMessageProperty.Name] = http;
            }

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext) { return null; }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        /// <summary>UslugaWymiany.exe [settings file] [address]; runs until the process is stopped.</summary>
        public static void Main(string[] args)
        {
            string ustawienia = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instytucje.txt");
            string adres = args.Length > 1 ? args[1] : "http://127.0.0.1:8731/KontraktorWymiana";
            Uruchom(ustawienia, adres);
            Console.WriteLine("Usługa wymiany: " + adres + " (" + ustawienia + ")");
            Thread.Sleep(Timeout.Infinite);
        }

        public void ZapiszPlik(string idNadawcy, string haslo, string idAdresata, string nazwa, string rodzaj, string opis, DateTime? dostepnyDo, byte[] dane)
        {
            lock (pliki)
            {
                Sprawdz(idNadawcy, haslo);
                if (idAdresata == null || !hasla.ContainsKey(idAdresata))
                    throw new FaultException("Nie ma skrzynki instytucji " + idAdresata);
                pliki.Add(new Plik
                {
                    IdAdresata = idAdresata,
                    Dane = dane,
                    Naglowek = new PlikWymiany { IdPliku = Guid.NewGuid().ToString(), IdInstytucjiNadawcy = idNadawcy, Rodzaj = rodzaj, Nazwa = nazwa, Opis = opis, DostepnyDo = dostepnyDo }
                });
            }
        }

        /// <summary>Files addressed to the institution and not yet fetched, without their contents.</summary>
        public PlikWymiany[] DajDostepnePliki(string idInstytucji, string haslo)
        {
            lock (pliki)
            {
                Sprawdz(idInstytucji, haslo);
                return pliki.Where(p => p.IdAdresata == idInstytucji && !p.Pobrany).Select(p => p.Naglowek).ToArray();
            }
        }

        public PlikWymiany PobierzPlik(string idInsytucji, string haslo, string idPliku)
        {
            lock (pliki)
            {
                Plik p = Znajdz(idInsytucji, haslo, idPliku);
                PlikWymiany n = p.Naglowek;
                return new PlikWymiany { IdPliku = n.IdPliku, IdInstytucjiNadawcy = n.IdInstytucjiNadawcy, Rodzaj = n.Rodzaj, Nazwa = n.Nazwa, Opis = n.Opis, DostepnyDo = n.DostepnyDo, Dane = p.Dane };
            }
        }

        public bool ZapiszPobraniePliku(string idInstytucji, string haslo, string idPliku)
        {
            lock (pliki)
            {
                Znajdz(idInstytucji, haslo, idPliku).Pobrany = true;
                return true;
            }
        }

        public SkrzynkaInstytucjiWS[] DajDostepneInstytucje(string idInstytucji, string haslo)
        {
            lock (pliki)
            {
                Sprawdz(idInstytucji, haslo);
                return skrzynki.ToArray();
            }
        }

        /// <summary>Refuses a wrong id or password; drops the files past their expiry date.</summary>
        private void Sprawdz(string idInstytucji, string haslo)
        {
            string h;
            if (idInstytucji == null || !hasla.TryGetValue(idInstytucji, out h) || h != haslo)
                throw new FaultException("Nieprawidłowy identyfikator instytucji lub hasło");
            pliki.RemoveAll(p => p.Naglowek.DostepnyDo < DateTime.Today);
        }

        private Plik Znajdz(string idInstytucji, string haslo, string idPliku)
        {
            Sprawdz(idInstytucji, haslo);
            Plik plik = pliki.FirstOrDefault(p => p.IdAdresata == idInstytucji && p.Naglowek.IdPliku == idPliku);
            if (plik == null)
                throw new FaultException("Nie ma pliku " + idPliku + " w skrzynce instytucji " + idInstytucji);
            return plik;
        }
    }
}
