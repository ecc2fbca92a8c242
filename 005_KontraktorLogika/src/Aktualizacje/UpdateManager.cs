namespace Kontraktor.Logika.Aktualizacje
{
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Xml.Linq;
    using Infra.Standardy;
    using Kontraktor.Data.Ulotne;

    /// <summary>
    /// Finds a newer program version on the update source, downloads its installer and starts it.
    /// The source's address (appSettings key updateSourceUrl of the program's config file) gives the
    /// version record: &lt;FileVersionInformation&gt; with &lt;Version&gt; and &lt;URL&gt; (the installer's address).
    /// A copy of the record is kept beside the downloaded installer.
    /// </summary>
    public class UpdateManager
    {
        private const string UpdateSourceUrlKey = "updateSourceUrl";

        private readonly string updateProgramPath;

        /// <summary>The record that IsProgramUpdateAvailableOnLine read, for GetProgramUpdate.</summary>
        private string onLineRecord;

        public UpdateManager(string updateProgramPath)
        {
            this.updateProgramPath = updateProgramPath;
        }

        private string VersionFilePath
        {
            get { return Path.ChangeExtension(updateProgramPath, ".xml"); }
        }

        public bool IsProgramUpdateAvailableDownloaded(Version installedVersion)
        {
            return File.Exists(updateProgramPath) && File.Exists(VersionFilePath)
                && Read(File.ReadAllText(VersionFilePath)).Version > installedVersion;
        }

        public bool IsProgramUpdateAvailableOnLine(Version installedVersion)
        {
            using (var client = new WebClient())
            {
                // Read from the file on every check, as MenedzerKonfiguracji reads its settings.
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                onLineRecord = client.DownloadString(config.AppSettings.Settings[UpdateSourceUrlKey].Value);
            }
            return Read(onLineRecord).Version > installedVersion;
        }

        public void GetProgramUpdate(IRaportPostepu raportPostepu)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(updateProgramPath));
            using (var response = WebRequest.Create(Read(onLineRecord).URL).GetResponse())
            using (var source = response.GetResponseStream())
            using (var target = File.Create(updateProgramPath))
            {
                raportPostepu.RaportPoczatekPracyEx((int)response.ContentLength);
                var buffer = new byte[65536];
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    target.Write(buffer, 0, read);
                    raportPostepu.RaportPostepEx(read);
                }
            }
            // Written last: only a complete installer counts as downloaded.
            File.WriteAllText(VersionFilePath, onLineRecord);
            raportPostepu.RaportKoniecPracyEx();
        }

        /// <summary>Starts Windows Installer on the downloaded file; throws when it can't be started.</summary>
        public void BeginUpdateProgram()
        {
            Process.Start(new ProcessStartInfo("msiexec", "/i \"" + updateProgramPath + "\"") { UseShellExecute = false });
        }

        private static FileVersionInformation Read(string record)
        {
            var xml = XElement.Parse(record);
            return new FileVersionInformation { Version = new Version((string)xml.Element("Version")), URL = (string)xml.Element("URL") };
        }
    }
}
