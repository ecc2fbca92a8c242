/*
 * Reads and saves the program's settings through the configuration file of a given executable, and
 * keeps the settings it has read in a static cache. Konfiguruj must run first: it stores the
 * executable path and builds the update installer path under the common application data folder.
 * DajAktualneUstawienia reads the connectionString setting only while the cache is empty. For the
 * DEMOPUP and DEMOAGENCJA values it copies a bundled demo database into the temp folder and points
 * the connection string at that copy. ZapiszUstawienia writes the connection string back and
 * empties the cache, so the next read reloads from the file.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;

namespace Kontraktor.App.Konfiguracja
{
    /// <summary>
    /// Klasa odpowiedzialna za zapis i odczyt ustawień programu
    /// </summary>
    public static class MenedzerKonfiguracji
    {
        /// <summary>
        /// Key in appSettings that holds either a real connection string or a demo marker.
        /// </summary>
        private const string AppConfigConnectionString = "connectionString";

        /// <summary>
        /// Nazwa folderu z plikiem aktualizacji
        /// </summary>
        private const string UpdateFolderName = "Updates";

        /// <summary>
        /// Ścieżka katalogu "Wszystkie użytkownicy"
        /// </summary> 
        private const string CommonAppDataFolderPath = @"INFRA\Kontraktor\";

        /// <summary>
        /// Nazwa pliku instalatora programu
        /// </summary> 
        private const string UpdateProgramFileName = "kontraktor.msi";

        /// <summary>
        /// Ścieżka folderu z aktualizacjami
        /// </summary>
        private static string UpdateFolder;

        /// <summary>
        /// Ścieżka pliku instalatora programu
        /// </summary>
        private static string UpdateProgramPath;

        /// <summary>
        /// Stays empty until Konfiguruj runs; both the read and the save open the configuration
        /// belonging to this executable.
        /// </summary>
        private static string PlikExe = string.Empty;
        
        /// <summary>
        /// Null means the next DajAktualneUstawienia call rereads the configuration file.
        /// </summary>
        private static Konfiguracja aktualneUstawienia = null;

        /// <summary>
        /// Konfiguruje parametry ustawien
        /// </summary>
        /// <param name="plikExe">Sciezka do pliku exe</param>
        public static void Konfiguruj(string plikExe)
        {
            PlikExe = plikExe;
            // If CommonApplicationData is C:\ProgramData, the installer path becomes
            // C:\ProgramData\INFRA\Kontraktor\Updates\kontraktor.msi.
            string commonApplicationDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CommonAppDataFolderPath);
            UpdateFolder = Path.Combine(commonApplicationDataFolder, UpdateFolderName);
            UpdateProgramPath = Path.Combine(UpdateFolder, UpdateProgramFileName);
        }

        public static Konfiguracja DajAktualneUstawienia()
        {
            if (MenedzerKonfiguracji.aktualneUstawienia == null)
            {
                FileInfo info = new FileInfo(MenedzerKonfiguracji.PlikExe);
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(PlikExe);
                var ustawienia = config.AppSettings.Settings;
                
                string dbPath = null;
                // When the key is missing, dbPath stays null and the cached ConnectionString is
                // null.
                var targetDbConnection = ustawienia[MenedzerKonfiguracji.AppConfigConnectionString];
                if (targetDbConnection != null)
                {
                    // A trailing backslash is ensured so the demo file name can be appended
                    // directly.
                    string sciezkaBazyDanychDemo = Application.StartupPath;
                    if (!sciezkaBazyDanychDemo.EndsWith("\\"))
                    {
                        sciezkaBazyDanychDemo += "\\";
                    }

                    string sciezkaCelBazyDanychDemo = Path.GetTempPath();
                    if (!sciezkaCelBazyDanychDemo.EndsWith("\\"))
                    {
                        sciezkaCelBazyDanychDemo += "\\";
                    }
                    sciezkaCelBazyDanychDemo += "baza.sdf";

                    dbPath = targetDbConnection.Value;
                    // TrybDemo is a static flag on Konfiguracja; this code only ever sets it to
                    // true.
                    if (dbPath == "DEMOPUP")
                    {
                        Konfiguracja.TrybDemo = true;
                        sciezkaBazyDanychDemo += "bazapup.sdf";
                    }
                    else if (dbPath == "DEMOAGENCJA")
                    {
                        Konfiguracja.TrybDemo = true;
                        sciezkaBazyDanychDemo += "bazaagencja.sdf";
                    }
                    if (dbPath.StartsWith("DEMO"))
                    {
                        FileInfo demoFile = new FileInfo(sciezkaBazyDanychDemo);
                        // Overwriting means each reload replaces the temp copy, discarding changes
                        // made to the previous copy.
                        demoFile.CopyTo(sciezkaCelBazyDanychDemo, true);

                        var plikAttrs = File.GetAttributes(sciezkaCelBazyDanychDemo);
                        // The copy may carry a read-only attribute over from the source file;
                        // clearing it lets the database be written.
                        if ((plikAttrs & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            plikAttrs = MenedzerKonfiguracji.RemoveAttribute(plikAttrs, FileAttributes.ReadOnly);
                            File.SetAttributes(sciezkaCelBazyDanychDemo, plikAttrs);
                        }

                        // Gives a value such as Data Source='C:\Temp\baza.sdf'; pointing at the
                        // copied file.
                        dbPath = "Data Source='"+ Path.GetTempPath();
                        if (!dbPath.EndsWith("\\"))
                        {
                            dbPath += "\\";
                        }
                        dbPath += "baza.sdf';";
                    }
                }

                // UpdateProgramPath is null here if Konfiguruj was never called.
                MenedzerKonfiguracji.aktualneUstawienia = new Konfiguracja()
                {
                    ConnectionString = dbPath,
                    
                    SciezkaInstalatoraAktualizacjiProgramu = MenedzerKonfiguracji.UpdateProgramPath,
                };
            }

            // Callers receive the result of Clone, not the cached instance itself.
            return (Konfiguracja)MenedzerKonfiguracji.aktualneUstawienia.Clone();
        }

        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            return attributes & ~attributesToRemove;
        }

        public static void ZapiszUstawienia(Konfiguracja ustawienia)
        {
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(PlikExe);
            var sett = config.AppSettings.Settings;

            // Removing the key first means Add creates a fresh entry with only the new value.
            sett.Remove(MenedzerKonfiguracji.AppConfigConnectionString);

            sett.Add(MenedzerKonfiguracji.AppConfigConnectionString, ustawienia.ConnectionString);

            config.Save();

            // Clearing the cache makes the next read pick up the saved value and redo any demo
            // copy.
            MenedzerKonfiguracji.aktualneUstawienia = null;
        }
    }
}
