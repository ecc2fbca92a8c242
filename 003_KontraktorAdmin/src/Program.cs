/*
 * Command-line entry point that loads settings from the executable's location and logs an operator
 * in with the first two arguments. It then lets the operator pick persons for one contract in a
 * dialog and saves the choice only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Kontraktor.Admin.Konfiguracja;
using Kontraktor.Admin.Zlecenia;
using Kontraktor.Logika.Uzytkownicy;

namespace Kontraktor.Admin
{
    public static class Program
    {
        /// <summary>
        /// KontraktorAdmin.exe login hasło [id kontraktu] – przydzielenie osób do kontraktu (bez id: pierwszy kontrakt)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            MenedzerKonfiguracji.Konfiguruj(Application.ExecutablePath);
            PrzydzielOsoby(args);
        }

        public static void PrzydzielOsoby(string[] args)
        {
            // Reads the settings that Main loaded with Konfiguruj just before this call.
            string cs = MenedzerKonfiguracji.DajAktualneUstawienia().ConnectionString;
            Data.Uzytkownicy oper = new CntrlUzytkownicy(cs).DajUzytkownika(args[0], args[1]);
            if (oper == null)
            {
                MessageBox.Show("Nieprawidłowy login lub hasło", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var cntrlZlecenia = new Logika.Zlecenia.CntrlZlecenia(cs);
            var ds = new Logika.Zlecenia.DSZlecenia();
            cntrlZlecenia.DajWszystkieZlecenia(ds);
            // A third argument selects the contract; with only login and password, the Id of the
            // first loaded contract (ds.Zlecenia[0].Id) is used.
            var frm = new FrmZleceniaOsobyZmiana { IdZlecenia = args.Length > 2 ? args[2] : ds.Zlecenia[0].Id };
            if (frm.ShowDialog() == DialogResult.OK)
                cntrlZlecenia.PrzypiszOsobyDoZlecenia(oper, frm.IdZlecenia, frm.WybraneOsoby);
        }
    }
}
