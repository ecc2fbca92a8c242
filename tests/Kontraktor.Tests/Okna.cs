using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kontraktor.App.Konfiguracja;

namespace Kontraktor.Tests
{
    /// <summary>
    /// Drives the windows that the code under test opens modally (under Xvfb): a WinForms timer,
    /// running inside their message loop, answers message boxes and hands each awaited form to its action.
    /// </summary>
    public sealed class Okna : IDisposable
    {
        private static readonly FieldInfo Pokazany = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<KeyValuePair<Type, Action<Form>>> oczekiwane = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> obsluzone = new HashSet<Form>();
        private Exception blad;

        /// <summary>Texts of the message boxes shown, in order.</summary>
        public List<string> Komunikaty { get; } = new List<string>();

        /// <summary>Answers to the next message boxes; a box with none left is closed with OK.</summary>
        public Queue<DialogResult> Odpowiedzi { get; } = new Queue<DialogResult>();

        public Okna()
        {
            timer.Tick += (s, e) => Obsluz();
            timer.Start();
        }

        /// <summary>The next form of type T that is shown is passed to the action (on the UI thread).</summary>
        public Okna Gdy<T>(Action<T> akcja) where T : Form
        {
            oczekiwane.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => akcja((T)f)));
            return this;
        }

        /// <summary>The next file dialog (open or save) is answered with this path.</summary>
        public Okna Plik(string sciezka)
        {
            Type okno = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            oczekiwane.Add(new KeyValuePair<Type, Action<Form>>(okno, f =>
            {
                object dialog = okno.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // First into the file's folder: the dialog starts in the folder Mono remembered
                // (~/.mono/mwf_config), and from one that no longer exists it takes no path.
                object widok = PoleDialogu(dialog, "mwfFileView");
                widok.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(widok, new object[] { null, Path.GetDirectoryName(sciezka) });
                ((Control)PoleDialogu(dialog, "fileNameComboBox")).Text = sciezka;
                ((Button)PoleDialogu(dialog, "openSaveButton")).PerformClick();
            }));
            return this;
        }

        /// <summary>A new empty folder for a test's files: a file dialog lists the folder it opens, and /tmp may hold thousands.</summary>
        public static string NowyKatalog()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "kontraktor-testy", Guid.NewGuid().ToString("N"))).FullName;
        }

        private static object PoleDialogu(object dialog, string nazwa)
        {
            return typeof(FileDialog).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        private void Obsluz()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || obsluzone.Contains(f))
                    continue;
                FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (tekst != null)
                {
                    obsluzone.Add(f);
                    Komunikaty.Add((string)tekst.GetValue(f));
                    f.DialogResult = Odpowiedzi.Count > 0 ? Odpowiedzi.Dequeue() : DialogResult.OK;
                    continue;
                }
                int i = oczekiwane.FindIndex(o => o.Key.IsInstanceOfType(f));
                if (i < 0)
                    continue;
                Action<Form> akcja = oczekiwane[i].Value;
                oczekiwane.RemoveAt(i);
                obsluzone.Add(f);
                // Run after this tick returns: the timer does not fire again while its handler runs,
                // and the action may open further modal windows.
                var raz = new Timer { Interval = 1 };
                raz.Tick += (s, e) =>
                {
                    // Act once the form is fully shown: Mono sets shown_raised after the Shown handlers,
                    // which may still be loading data (under a progress dialog).
                    if (f.Visible && !(bool)Pokazany.GetValue(f))
                        return;
                    raz.Dispose();
                    try
                    {
                        akcja(f);
                    }
                    catch (Exception ex)
                    {
                        blad = blad ?? ex;
                        f.Close();
                    }
                };
                raz.Start();
            }
        }

        /// <summary>Rethrows what an action threw, and fails when an awaited form never showed.</summary>
        public void Dispose()
        {
            timer.Dispose();
            if (blad != null)
                throw new Exception("Akcja na oknie nie powiodła się", blad);
            if (oczekiwane.Count > 0)
                throw new Exception("Nie pokazano okna " + oczekiwane[0].Key.Name);
        }

        /// <summary>
        /// Points the App's MenedzerKonfiguracji at a config file of its own holding the connection string,
        /// as the program reads it from its .config file.
        /// </summary>
        public static void UstawPolaczenie(string connectionString)
        {
            MenedzerKonfiguracji.Konfiguruj(Program("Kontraktor.exe"));
            MenedzerKonfiguracji.ZapiszUstawienia(new Konfiguracja { ConnectionString = connectionString });
        }

        /// <summary>An empty stand-in for a program file in the tests' folder, beside which its .config is written.</summary>
        public static string Program(string nazwa)
        {
            string katalog = Path.Combine(Path.GetTempPath(), "kontraktor-testy");
            Directory.CreateDirectory(katalog);
            string exe = Path.Combine(katalog, nazwa);
            if (!File.Exists(exe))
                File.WriteAllBytes(exe, new byte[0]);
            return exe;
        }
    }
}
