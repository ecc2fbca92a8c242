/*
 * Writes a document's bytes to a temporary file with the original extension and opens it with the
 * program the system associates with that extension. PokazDokument can run once per instance.
 * SkasujPlikDokumentu deletes the file, stops any timer and drops the process reference. Both
 * event handlers call that cleanup and swallow any exception it throws. The timer handler does so
 * only once the viewer process has exited.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Diagnostics;
using System.Security;
using Microsoft.Win32;
using System.Timers;
using Kontraktor.Data;

namespace Kontraktor.App.Dokumenty
{
    internal class PodgladDokumentu
    {
        private Kontraktor.Data.Dokumenty dokument;
        private string sciezkaDokumentu;
        private Process procesProgramuPodgladu;
        private Timer timerStatusuProcesu;

        public PodgladDokumentu(Kontraktor.Data.Dokumenty dokument)
        {
            this.dokument = dokument;
        }

        public void PokazDokument()
        {
            // A set path means the document was already shown, so a second call throws instead of
            // writing another copy.
            if (sciezkaDokumentu != null)
            {
                throw new System.ArgumentException("Nie można dwukrotnie wykorzystać obiektu!");
            }

            FileInfo rozw = new FileInfo(dokument.nazwaPliku);
            string extension = rozw.Extension;
            // GetTempFileName returns a .tmp path, and the extension is appended to it, for
            // example X.tmp plus .pdf gives X.tmp.pdf, so the viewer is chosen by the document's
            // real extension.
            sciezkaDokumentu = Path.GetTempFileName() + extension;

            File.WriteAllBytes(sciezkaDokumentu, dokument.plik);

            // Drops the reference to the document once its bytes are on disk.
            dokument = null;

            procesProgramuPodgladu = Process.Start(new ProcessStartInfo(sciezkaDokumentu));
        }

        public void SkasujPlikDokumentu()
        {
            if (File.Exists(sciezkaDokumentu))
            {
                File.Delete(sciezkaDokumentu);
            }
            if (timerStatusuProcesu != null)
            {
                timerStatusuProcesu.Enabled = false;
                timerStatusuProcesu = null;
            }
            procesProgramuPodgladu = null;
        }

        public string SciezkaDokumentu
        {
            get
            {
                return sciezkaDokumentu;
            }
        }

        private void procesProgramuPodgladu_Exited(object sender, EventArgs e)
        {
            try
            {
                SkasujPlikDokumentu();
            }
            catch
            {

            }
        }
        private void timerStatusuProcesu_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (procesProgramuPodgladu != null && procesProgramuPodgladu.HasExited)
            {
                try
                {
                    SkasujPlikDokumentu();
                }
                catch
                {

                }
            }
        }
    }
}
