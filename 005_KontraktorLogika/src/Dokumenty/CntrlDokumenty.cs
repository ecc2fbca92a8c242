namespace Kontraktor.Logika.Dokumenty
{
    using System;
    using System.Security.Cryptography;

    using Infra.Bazy;

    /// <summary>
    /// Dokumenty (pliki) dołączone do zdarzeń osób: listy dla zdarzenia, kontraktu i osoby, dopisanie, zmiana opisu, usunięcie.
    /// Listy nie zawierają treści pliku; treść daje DajDokument.
    /// </summary>
    public class CntrlDokumenty
    {
        #region Fields and properties

        private readonly DostepBd baza;

        #endregion

        #region Construction and initialization

        public CntrlDokumenty(string connectionString)
        {
            if (connectionString == null) return;

            this.baza = FabrykaDostepu.DajDostepBd(connectionString);
        }

        /// <summary>
        /// Kontroler pracujący na połączeniu (i transakcji) wywołującego.
        /// </summary>
        public CntrlDokumenty(DostepBd baza)
        {
            this.baza = baza;
        }

        #endregion

        #region Methods

        // trybDemo: zapytania klasy Kontraktor.Data.Dokumenty działają tak samo na bazie demonstracyjnej.
        public void DajDokumentyZdarzenia(Kontraktor.Data.Zdarzenia zdarzenie, DSDokumenty ds, bool trybDemo)
        {
            Kontraktor.Data.Dokumenty.DajDokumentyZdarzenia(baza, ds, zdarzenie.iD, zdarzenie.iDOsoby, zdarzenie.numKol);
        }

        public void DajDokumentyZeZlecenia(string idZlecenia, DSDokumenty ds, bool trybDemo)
        {
            Kontraktor.Data.Dokumenty.DajDokumentyZeZlecenia(baza, ds, idZlecenia);
        }

        public void DajDokumentyOsoby(string idZlecenia, string idOsoby, DSDokumenty ds, bool trybDemo)
        {
            Kontraktor.Data.Dokumenty.DajDokumentyOsoby(baza, ds, idZlecenia, idOsoby);
        }

        /// <summary>
        /// Dokument wraz z treścią pliku; null, gdy nie istnieje.
        /// </summary>
        public Kontraktor.Data.Dokumenty DajDokument(string id)
        {
            return Kontraktor.Data.Dokumenty.DajObiekt(baza, id);
        }

        /// <summary>
        /// Brakujące id, skrót pliku (wniosek o dane porównuje dokumenty po skrócie) i czas utworzenia są uzupełniane.
        /// </summary>
        public void DodajDokument(Kontraktor.Data.Dokumenty dokument)
        {
            if (dokument.id == null)
                dokument.id = Guid.NewGuid().ToString();
            if (dokument.hashPliku == null && dokument.plik != null)
                using (var sha = SHA256.Create())
                    dokument.hashPliku = BitConverter.ToString(sha.ComputeHash(dokument.plik)).Replace("-", "");
            if (dokument.dataCzasUtworzenia == null)
                dokument.dataCzasUtworzenia = DateTime.Now;
            if (dokument.czyWlasny == null)
                dokument.czyWlasny = true;

            dokument.Dopisz(baza);
        }

        public void UsunDokument(string id)
        {
            new Kontraktor.Data.Dokumenty { id = id }.Usun(baza);
        }

        /// <summary>
        /// Zmienia tylko opis dokumentu.
        /// </summary>
        public void ZmienNazweDokumentu(string id, string opis)
        {
            Kontraktor.Data.Dokumenty.ZmienOpis(baza, id, opis);
        }

        #endregion
    }
}
