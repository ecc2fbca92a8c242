using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kontraktor.App
{
    /// <summary>
    /// Kontrolka umożliwiająca wyświetlenie informacji wynikłej w trakcie działania systemu
    /// </summary>
    public partial class UcPnlInformacja : UserControl
    {
        #region Składowe
        /// <summary>
        /// Wywoływana akcja
        /// </summary>
        private Action akcja;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Konstruktor klasy <c>UcPnlInformacja</c>
        /// </summary>
        public UcPnlInformacja()
        {
            InitializeComponent();
        }
        #endregion

        #region Metody
        /// <summary>
        /// Wyświetla przekazany komunikat na kontrolce
        /// </summary>
        /// <param name="ikona">Ikona wyświetlona przy komunikacie</param>
        /// <param name="informacja">Wyświetlany komunikat</param>
        /// <param name="akcjaOpis">Wyświetlany jako ostatni komunikat. Po kliknięciu na niego wykonana zostanie dodatkowa akcja</param>
        /// <param name="akcja">Akcja wykonana po kliknięciu na dodatkowy komunikat</param>
        public void UstawKomunikat(MessageBoxIcon ikona, String informacja, String akcjaOpis, Action akcja)
        {
            //ktora ikone wyswietlic
            if (ikona == MessageBoxIcon.Asterisk)
            {
                // Information shares its value with Asterisk, Warning with Exclamation, and Error
                // and Stop with Hand, so those map here too. Any other icon leaves the image from
                // the previous call in place.
                picInfoIkona.Image = global::Kontraktor.App.Properties.Resources.epInformacja;
            }
            else if (ikona == MessageBoxIcon.Exclamation || ikona == MessageBoxIcon.Exclamation)
            {
                picInfoIkona.Image = global::Kontraktor.App.Properties.Resources.WarningHS;
            }
            else if (ikona == MessageBoxIcon.Hand)
            {
                picInfoIkona.Image = global::Kontraktor.App.Properties.Resources.Critical;
            }

            lblInfoInformacja.Text = informacja;
            // The text is assigned even when empty. In that case the link is hidden below, so the
            // stored action cannot be clicked.
            lnkInfoAkcja.Text = akcjaOpis;

            //przypisanie akcji
            this.akcja = akcja;

            //czy akcja bedzie dostepna
            lnkInfoAkcja.Visible = !String.IsNullOrEmpty(akcjaOpis);
        }
        #endregion

        #region Metody zdarzeń
        /// <summary>
        /// Obsługa kliknięca na dodatkowy komunikat
        /// </summary>
        private void lnkInfoAkcja_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //wykonanie akcji
            if (akcja != null)
            {
                // Each UstawKomunikat call replaces the stored action, so only the one from the
                // latest call runs.
                akcja();
            }
        }
        #endregion
    }
}
