/*
 * Runs the update controller end to end against a local update source on a free loopback port. The
 * version check runs on a BackgroundWorker whose events are pumped on a Windows Forms
 * synchronization context. The tests check that only a newer version leads to an installer
 * download, that an equal version or an unreachable source gives no error and no download, and
 * that an installer which cannot be installed is reported through message dialogs. xUnit creates a
 * new instance for each test, so each test gets its own installer path inside a fresh GUID-named
 * temp folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Kontraktor.Logika.Aktualizacje;
using Xunit;
using ZrodloAktualizacji;

namespace Kontraktor.Tests.Logika
{
    /// <summary>
    /// CntrlAktualizacje as FrmMain uses it, against the stand-in update source on a free port.
    /// The installed version is Kontraktor.Logika's (1.0.0.0).
    /// </summary>
    public class AktualizacjeTests
    {
        private readonly string instalator = Path.Combine(Path.GetTempPath(), "kontraktor-aktualizacje", Guid.NewGuid().ToString("N"), "kontraktor.msi");

        [Fact]
        public void NowszaWersjaPobranaAInstalacjaNiemozliwaZglaszana()
        {
            string plik = Path.GetTempFileName();
            // 300000 zero bytes make the download large enough to report progress. The test
            // expects 100 among the reported percentages and an installer file of exactly that
            // length.
            File.WriteAllBytes(plik, new byte[300000]);
            using (var zrodlo = new Zrodlo(WolnyPort(), new Version(1, 1), plik))
            {
                var postep = new List<int>();
                Assert.Null(Pobierz(zrodlo.AdresWersji, postep).Error);
                Assert.Contains(100, postep);
                Assert.Equal(300000, new FileInfo(instalator).Length);
            }

            // Okna answers the first dialog with Yes and records the texts shown. Accepting the
            // offer still ends in false, with the offer text recorded first and the not-installed
            // text second.
            using (var okna = new Okna())
            {
                okna.Odpowiedzi.Enqueue(DialogResult.Yes);
                Assert.False(Kontroler().RozpocznijProcedureAktualizacji());
                Assert.Contains("może być teraz zainstalowana", okna.Komunikaty[0]);
                Assert.Equal("Aktualizacja nie została zainstalowana.", okna.Komunikaty[1]);
            }
        }

        [Fact]
        public void TaSamaWersjaNieJestOferowana()
        {
            using (var zrodlo = new Zrodlo(WolnyPort(), new Version(1, 0, 0, 0), Path.GetTempFileName()))
            {
                var postep = new List<int>();
                Assert.Null(Pobierz(zrodlo.AdresWersji, postep).Error);
                Assert.Empty(postep);
                Assert.False(File.Exists(instalator));
            }
        }

        [Fact]
        public void NiedostepneZrodloToBrakAktualizacji()
        {
            var postep = new List<int>();
            // The port was freed by WolnyPort and has no listener, so the request fails. The test
            // expects the controller to treat that as no update rather than set Error.
            Assert.Null(Pobierz("http://127.0.0.1:" + WolnyPort() + "/wersja", postep).Error);
            Assert.Empty(postep);
            Assert.False(File.Exists(instalator));
        }

        private CntrlAktualizacje Kontroler()
        {
            // The controller assembly's own file is passed as the installed program, so its
            // version is what the source's version is compared with.
            return new CntrlAktualizacje(typeof(CntrlAktualizacje).Assembly.Location, instalator);
        }

        /// <summary>Points the program's setting at the address and runs the background check as FrmMain's Shown does.</summary>
        private RunWorkerCompletedEventArgs Pobierz(string adres, List<int> postep)
        {
            // Removing the key before adding it leaves the exe configuration with a single value
            // for updateSourceUrl.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove("updateSourceUrl");
            config.AppSettings.Settings.Add("updateSourceUrl", adres);
            config.Save();

            // FrmMain's handlers run on the UI thread, in order.
            var poprzedni = SynchronizationContext.Current;
            // Without this context, the BackgroundWorker would raise ProgressChanged and
            // RunWorkerCompleted on pool threads. With it, both are posted to this thread's
            // message queue and run only inside Application.DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                var kontroler = Kontroler();
                RunWorkerCompletedEventArgs wynik = null;
                kontroler.ProgramUpdateWorker.ProgressChanged += (s, e) => postep.Add(e.ProgressPercentage);
                kontroler.ProgramUpdateWorker.RunWorkerCompleted += (s, e) => wynik = e;
                // The start call returns false at once because the check runs on the worker; the
                // result arrives later through the completed handler.
                Assert.False(kontroler.RozpocznijProcedureAktualizacji());
                // Pumps messages every 10 ms for up to 30 seconds, until the completed handler has
                // set wynik.
                for (var koniec = DateTime.Now.AddSeconds(30); wynik == null && DateTime.Now < koniec; Thread.Sleep(10))
                    Application.DoEvents();
                Assert.NotNull(wynik);
                return wynik;
            }
            finally
            {
                // Restores the previous context so later code on this thread does not post to the
                // Windows Forms context.
                SynchronizationContext.SetSynchronizationContext(poprzedni);
            }
        }

        internal static int WolnyPort()
        {
            // Binding to port 0 lets the operating system choose a free loopback port. Stopping
            // the listener releases the port so the source can bind it, or so the request finds
            // nothing listening.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
