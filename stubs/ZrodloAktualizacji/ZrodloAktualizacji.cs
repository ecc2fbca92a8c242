// Stand-in for the program's update server, which can't be had: on http://127.0.0.1:<port>/ it serves the version
// record of one version (GET /wersja: <FileVersionInformation> with <Version> and <URL>, the installer's address)
// and that version's installer file (GET /instalator), as Kontraktor.Logika.Aktualizacje.UpdateManager reads them.
// Start: mono ZrodloAktualizacji.exe <port> <version> <installer file>   (stops with Ctrl+C)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ZrodloAktualizacji
{
    public sealed class Zrodlo : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string adres;
        private readonly Version wersja;
        private readonly string plikInstalatora;

        public Zrodlo(int port, Version wersja, string plikInstalatora)
        {
            adres = "http://127.0.0.1:" + port + "/";
            this.wersja = wersja;
            this.plikInstalatora = plikInstalatora;
            listener.Prefixes.Add(adres);
            listener.Start();
            new Thread(Obsluguj) { IsBackground = true }.Start();
        }

        /// <summary>The address of the version record, the value of the program's updateSourceUrl.</summary>
        public string AdresWersji
        {
            get { return adres + "wersja"; }
        }

        private void Obsluguj()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                byte[] tresc = new byte[0];
                string sciezka = ctx.Request.Url.AbsolutePath;
                if (sciezka == "/wersja")
                    tresc = Encoding.UTF8.GetBytes(new XElement("FileVersionInformation",
                        new XElement("Version", wersja), new XElement("URL", adres + "instalator")).ToString());
                else if (sciezka == "/instalator")
                    tresc = File.ReadAllBytes(plikInstalatora);
                else
                    ctx.Response.StatusCode = 404;
                Console.WriteLine("{0} {1} -> {2}, {3} B", ctx.Request.HttpMethod, sciezka, ctx.Response.StatusCode, tresc.Length);
                ctx.Response.ContentLength64 = tresc.Length;
                ctx.Response.OutputStream.Write(tresc, 0, tresc.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("ZrodloAktualizacji <port> <version> <installer file>");
                return;
            }
            var zrodlo = new Zrodlo(int.Parse(args[0]), new Version(args[1]), args[2]);
            Console.WriteLine("Version {0} at {1}", args[1], zrodlo.AdresWersji);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
