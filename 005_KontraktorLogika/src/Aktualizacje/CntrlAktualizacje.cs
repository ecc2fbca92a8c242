/*
 * Checks whether a newer program build is available, comparing it with the version read from an
 * assembly file, and then either offers to install an update that is already downloaded or starts
 * a background download. The constructor creates the UpdateManager and a progress-reporting
 * background worker, which is exposed so callers can follow the download. When the user accepts,
 * UpdateProgram starts the manager's install step. Otherwise the worker's DoWork handler checks
 * online availability and fetches the update, using the worker itself to report progress. Failures
 * on either path are written to Trace instead of being thrown.
 */
namespace Kontraktor.Logika.Aktualizacje
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Windows.Forms;
    using Infra.Formy.RaportPostepuBGW;
    using Infra.Standardy;
    using System.ComponentModel;

    /// <summary>
    /// Klasa z metodami pozwalającymi sprawdzać dostępność aktualizacji i w razie potrzeby instalować aktualizacje
    /// </summary>
    public class CntrlAktualizacje
    {
        #region private fields

        /// <summary>
        /// Created as RaportPostepuBGW so that inside DoWork the sender can be cast to
        /// IRaportPostepu and passed to the download as its progress sink.
        /// </summary>
        BackgroundWorker bgwProgramUpdate;

        private UpdateManager updateManager;

        /// <summary>
        /// The version of this assembly is what counts as the installed version.
        /// </summary>
        private string applicationMetadataAssemblyLocation = string.Empty;

        #endregion private fields

        # region konstruktor
        public CntrlAktualizacje(string applicationMetadataAssemblyLocation, string updateProgramPath)
        {          
            this.applicationMetadataAssemblyLocation = applicationMetadataAssemblyLocation;
            this.updateManager = new UpdateManager(updateProgramPath);

            bgwProgramUpdate = new RaportPostepuBGW();
            this.bgwProgramUpdate.WorkerReportsProgress = true;
            // Cancellation is off because the DoWork handler never checks CancellationPending.
            this.bgwProgramUpdate.WorkerSupportsCancellation = false;
        }

        #endregion konstruktor

        #region public properties

        public Version ProgramVersion
        {
            get
            {

                Assembly assembly;

                // The assembly is loaded again on every read of the property, and a bad path makes
                // the getter throw.
                assembly = Assembly.LoadFile(applicationMetadataAssemblyLocation);

                return assembly.GetName().Version;                
            }
        }

        /// <summary>
        /// Callers attach ProgressChanged or RunWorkerCompleted handlers here before starting the
        /// procedure, because the download is launched inside it.
        /// </summary>
        public BackgroundWorker ProgramUpdateWorker
        {
            get
            {
                return bgwProgramUpdate;
            }
        }
        #endregion public properties

        #region public methods

        /// <summary>
        /// Sprawdza dostępność wyltonie aktualizacji i w razie potrzeby rozpoczyna proces aktualizacji
        /// </summary>
        /// <note>Zwraca true jeżeli proces aktualizacji został rozpoczęty</note>
        public bool RozpocznijProcedureAktualizacji()
        {
            return BeginUpdateProcedure();
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Sprawdza dostępność aktualizacji i w razie potrzeby uruchamia proces aktualizacji.
        /// Sprawdza aktualizację programu i pobranie nowej wersji z serwera.
        /// </summary>
        /// <note>Zwraca true jeżeli proces aktualizacji został rozpoczęty</note>
        private bool BeginUpdateProcedure()
        {

            Version installedVersion;
            DialogResult mbResult;

            installedVersion = ProgramVersion;

            // A downloaded update leads to the user prompt, and anything else leads to a
            // background download. A "No" answer skips both and falls through to return false.
            if(updateManager.IsProgramUpdateAvailableDownloaded(installedVersion))
            {
                mbResult = MessageBox.Show("Zaktualizowana wersja programu jest dostępna i może być teraz zainstalowana. Zaktualizowany program może zawierać poprawki błędów a także nową funkcjonalność." 
                                            + Environment.NewLine + Environment.NewLine 
                                            + "Czy chcesz zainstalować aktualizacje (zalecane)?" 
                                            + Environment.NewLine + Environment.NewLine 
                                            + "Uwaga: instalacja wymaga uprawnień administratora systemu Windows.",
                                            "Aktualizacja programu",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1);

                if (mbResult == System.Windows.Forms.DialogResult.Yes)
                {
                    var aktualizacjaZainicjalizowana = this.UpdateProgram();
                    if (!aktualizacjaZainicjalizowana)
                    {
                        MessageBox.Show("Aktualizacja nie została zainstalowana.",
                                            "Aktualizacja programu",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                    }
                    // True means the install step started without an exception. False has already
                    // been shown to the user as a warning.
                    return aktualizacjaZainicjalizowana;
                }
                
            }            
            else
            { //w przeciw razie ściągamy

                #region ściąganie aktualizacji z internetu

                // Runs on a worker thread. args.Argument is the installedVersion handed to
                // RunWorkerAsync below.
                this.bgwProgramUpdate.DoWork += (sender, args) =>
                {
                    try
                    {
                        Version instalowanaWersja = (Version)args.Argument;
                        // This cast only works because the worker was constructed as
                        // RaportPostepuBGW.
                        IRaportPostepu raportPostepu = (IRaportPostepu)sender;
                        if (updateManager.IsProgramUpdateAvailableOnLine(instalowanaWersja))
                        {
                            updateManager.GetProgramUpdate(raportPostepu);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is swallowed here, so RunWorkerCompleted sees no Error and
                        // the failure shows up only in the trace output.
                        Trace.WriteLine("Nie można pobrać aktualizacji programu: " + ex.ToString());
                    }                  
                };

                // Returns at once while the download continues in the background, so this path
                // reports false because no install was started.
                this.bgwProgramUpdate.RunWorkerAsync(installedVersion);

                #endregion ściąganie aktualizacji z internetu

            }

            return false;
        }


        /// <summary>Rozpoczyna proces aktualizacji programu pobranego wcześniej z serwera
        /// </summary>
        /// <returns>Zwraca true jeżeli nie wystąpił żaden błąd</returns>
        public bool UpdateProgram()
        {
 
            try
            {
                // Any exception while starting the install becomes false plus a trace line, never
                // a thrown error.
                updateManager.BeginUpdateProgram();
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Nie można zaktualizować programu: " + ex.ToString());
                return false;
            }
      
        }

        #endregion private methods        
    }
}
