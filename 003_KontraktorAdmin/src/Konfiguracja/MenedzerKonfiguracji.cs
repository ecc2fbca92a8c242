/*
 * Reads and saves the application's connection string from the configuration file of the program
 * given to Konfiguruj. Konfiguruj must be called first, since both reading and saving open that
 * program's configuration. The settings are read once and cached, and callers get a clone of the
 * cache. For the DEMOPUP and DEMOAGENCJA values, a demo database is copied to the temporary folder
 * and the connection string is pointed at that copy. Saving writes the value and clears the cache,
 * so the next read loads it again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace Kontraktor.Admin.Konfiguracja
{
    /// <summary>
    /// Obsługa konfiguracji
    /// </summary>
    public static class MenedzerKonfiguracji
    {
        private const string AppConfigConnectionString = "connectionString";
        
        /// <summary>
        /// Stays empty until Konfiguruj is called; both reading and saving open the configuration
        /// of this program.
        /// </summary>
        private static string PlikExe = string.Empty;

        /// <summary>
        /// Konfiguruje menedżera
        /// </summary>
        /// <param name="plikExe">plik programu</param>
        public static void Konfiguruj(string plikExe)
        {
            PlikExe = plikExe;
        }

        /// <summary>
        /// Cache filled by the first DajAktualneUstawienia call and cleared by ZapiszUstawienia.
        /// </summary>
        private static Kontraktor.Admin.Konfiguracja.Konfiguracja aktualneUstawienia = null;

        /// <summary>
        /// MObsługa konfiguracji
        /// </summary>
        public static Kontraktor.Admin.Konfiguracja.Konfiguracja DajAktualneUstawienia()
        {
            // If the key is missing, conn stays null and the cached settings carry a null
            // connection string.
            if (aktualneUstawienia == null)
            {
                FileInfo fazek = new FileInfo(PlikExe);
                System.Configuration.Configuration cfg = ConfigurationManager.OpenExeConfiguration(PlikExe);
                KeyValueConfigurationCollection kvcc = cfg.AppSettings.Settings;
                string conn = null;

                //Odczytujemy ConnectionString i sprawdzamy czy żadane jest inne źródło danych
                if (kvcc [AppConfigConnectionString ] != null)
                {
                    //brany jest folder programu z bazami demonstracyjnymi
                    string temp = System.Windows.Forms.Application.StartupPath;
                    // The path needs a trailing separator so the file name can be appended.
                    if (!temp.EndsWith("\\"))
                        temp += "\\";

                    string aktualnaBaza = Path.GetTempPath();
                    if (!aktualnaBaza.EndsWith("\\"))
                            aktualnaBaza += "\\";

                    aktualnaBaza += "baza.sdf";                
                    
                    conn = kvcc[AppConfigConnectionString].Value;
                    if (conn == "DEMOPUP")
                    {
                        Konfiguracja.TrybDemo = true;
                        temp += "bazapup.sdf";
                    }
                    else 
                        if (conn  ==  "DEMOAGENCJA")
                        {
                            Konfiguracja.TrybDemo = true;
                            temp += "bazaagencja.sdf";
                        }

                    // The copy overwrites any earlier baza.sdf, so each start of a demo run begins
                    // from a fresh database.
                    if (conn.StartsWith("DEMO"))
                    {
                        FileInfo plik = new FileInfo(temp);
                        plik.CopyTo(aktualnaBaza, true);
                        FileAttributes attributes = File.GetAttributes(aktualnaBaza);
                        // A read-only source file keeps that attribute on its copy, so the
                        // attribute is cleared to let the database be written.
                        if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            attributes = RemoveAttribute(attributes, FileAttributes.ReadOnly);
                            File.SetAttributes(aktualnaBaza, attributes);
                        } 
                        

                        // With a temporary folder of C:\Temp, the result is Data
                        // Source='C:\Temp\baza.sdf';
                        conn = "Data Source='" + Path.GetTempPath();
                        if (!conn.EndsWith("\\"))
                            conn += "\\";
                        
                        conn +=  "baza.sdf';";


                    }
                }

                aktualneUstawienia = new Kontraktor.Admin.Konfiguracja.Konfiguracja
                                                        {
                                                            ConnectionString = conn
                                                        };
            }

            // Returns a clone so that changes made by the caller do not reach the cached settings.
            return (Kontraktor.Admin.Konfiguracja.Konfiguracja)aktualneUstawienia.Clone();
        }

        /// <summary>
        /// For example, ReadOnly|Archive with ReadOnly removed leaves Archive.
        /// </summary>
        private static FileAttributes  RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            return attributes & ~attributesToRemove;
        }
        
        /// <summary>
        /// Zapisuje ustawienia
        /// </summary>
        public static void ZapiszUstawienia(Kontraktor.Admin.Konfiguracja.Konfiguracja ustawienia)
        {
            System.Configuration.Configuration cfg = ConfigurationManager.OpenExeConfiguration(PlikExe);
            KeyValueConfigurationCollection kvcc = cfg.AppSettings.Settings;


            // The old entry is removed first because Add on an existing key appends to its value
            // instead of replacing it.
            kvcc.Remove(AppConfigConnectionString);
            kvcc.Add(AppConfigConnectionString, ustawienia.ConnectionString);

            cfg.Save();
            // Clearing the cache makes the next read use the saved value.
            aktualneUstawienia = null;

        }


    }
}
