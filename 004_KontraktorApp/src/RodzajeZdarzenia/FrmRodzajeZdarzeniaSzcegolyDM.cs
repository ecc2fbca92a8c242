using System;
using System.Data;
using System.Windows.Forms;
using Infra.Formy;
using Kontraktor.Logika.RodzajeZdarzenia;

namespace Kontraktor.App.RodzajeZdarzenia
{
    /// <summary>
    /// Jedno pole szczegółowe (nazwa, typ danych T/L/D) rodzaju zdarzenia. Zmienia tylko wiersz w zbiorze
    /// danych wywołującego; do bazy trafia on przy zapisie rodzaju.
    /// </summary>
    public partial class FrmRodzajeZdarzeniaSzcegolyDM : Form
    {
        // Kody typów danych w kolejności pozycji listy cmbTypDanych.
        private const string Typy = "TLD";
        private readonly DataTable szczegoly;
        private readonly string idRodzaju;
        private DataRow wiersz;
        private DataRow ret;

        public FrmRodzajeZdarzeniaSzcegolyDM(DSRodzajeZdarzenia ds) : this(ds.RodzajeZdarzeniaSzczegoly, ds.RodzajeZdarzenia[0].ID)
        {
        }

        /// <summary>
        /// Tabela pól (kolumny ID, IDRodzajuZdarzenia, TypDanych, Nazwa) i id rodzaju, do którego należą nowe pola.
        /// </summary>
        protected FrmRodzajeZdarzeniaSzcegolyDM(DataTable szczegoly, string idRodzaju)
        {
            InitializeComponent();
            infraFormExtender1.ExtendForm();
            this.szczegoly = szczegoly;
            this.idRodzaju = idRodzaju;
        }

        public DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow Dopisz()
        {
            return (DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow)Edytuj(null);
        }

        public DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow Modyfikuj(DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow wiersz)
        {
            return (DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow)Edytuj(wiersz);
        }

        /// <summary>
        /// Pokazuje okno dla wiersza (null: nowe pole); zwraca zapisany wiersz albo null po anulowaniu.
        /// </summary>
        protected DataRow Edytuj(DataRow wiersz)
        {
            this.wiersz = wiersz;
            if (wiersz != null)
            {
                txtNazwa.Text = wiersz["Nazwa"].ToString();
                cmbTypDanych.SelectedIndex = Typy.IndexOf(wiersz["TypDanych"].ToString());
            }
            ShowDialog();
            return ret;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!InfraFormExtender.Validate(this))
                return;
            DataRow r = wiersz ?? szczegoly.NewRow();
            if (wiersz == null)
            {
                r["ID"] = Guid.NewGuid().ToString();
                r["IDRodzajuZdarzenia"] = idRodzaju;
            }
            r["Nazwa"] = txtNazwa.Text;
            r["TypDanych"] = Typy[cmbTypDanych.SelectedIndex].ToString();
            if (wiersz == null)
                szczegoly.Rows.Add(r);
            ret = r;
            Close();
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            ret = null;
            Close();
        }
    }
}
