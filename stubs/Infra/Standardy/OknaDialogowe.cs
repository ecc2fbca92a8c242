// Stand-in for Infra.Standardy.OknaDialogowe of the in-house library Infra: the standard message boxes of the programs.
using System;
using System.Windows.Forms;

namespace Infra.Standardy
{
    public static class OknaDialogowe
    {
        public static void ErrorSzablon(string tresc)
        {
            ErrorSzablon(tresc, "Błąd", null, null);
        }

        public static void ErrorSzablon(string tresc, string tytul, Exception wyjatek)
        {
            ErrorSzablon(tresc, tytul, null, wyjatek);
        }

        /// <summary>Error box: the text, an optional details line and the exception's message.</summary>
        public static void ErrorSzablon(string tresc, string tytul, string szczegoly, Exception wyjatek)
        {
            string tekst = tresc;
            if (!string.IsNullOrEmpty(szczegoly))
                tekst += Environment.NewLine + szczegoly;
            if (wyjatek != null)
            {
                KonsolaBledow.WypiszBladNaTrace(tytul, wyjatek);
                tekst += Environment.NewLine + Environment.NewLine + wyjatek.Message;
            }
            MessageBox.Show(tekst, tytul, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void AsteriskSzablon(string tresc)
        {
            MessageBox.Show(tresc, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void AsteriskSzablon(string tresc, string tytul, IWin32Window wlasciciel)
        {
            MessageBox.Show(wlasciciel, tresc, tytul, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>Yes/No question; returns Yes or No.</summary>
        public static DialogResult QuestionSzablon(string tresc, string tytul)
        {
            return MessageBox.Show(tresc, tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>The standard delete confirmation; No is the default button.</summary>
        public static DialogResult Usunac(IWin32Window wlasciciel)
        {
            return MessageBox.Show(wlasciciel, "Czy na pewno usunąć wybraną pozycję?", "Usuwanie",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        public static void DodawanieNiePowiodloSie(IWin32Window wlasciciel, Exception wyjatek)
        {
            Niepowodzenie(wlasciciel, "Dodawanie nie powiodło się.", wyjatek);
        }

        public static void ModyfikacjaNiePowiodlaSie(IWin32Window wlasciciel, Exception wyjatek)
        {
            Niepowodzenie(wlasciciel, "Modyfikacja nie powiodła się.", wyjatek);
        }

        public static void UsuniecieNiePowiodloSie(IWin32Window wlasciciel, Exception wyjatek)
        {
            Niepowodzenie(wlasciciel, "Usunięcie nie powiodło się.", wyjatek);
        }

        private static void Niepowodzenie(IWin32Window wlasciciel, string tresc, Exception wyjatek)
        {
            if (wyjatek != null)
            {
                KonsolaBledow.WypiszBladNaTrace(tresc, wyjatek);
                tresc += Environment.NewLine + Environment.NewLine + wyjatek.Message;
            }
            MessageBox.Show(wlasciciel, tresc, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
