/*
 * Manages institution records by passing each request, together with the database access in baza,
 * to static Kontraktor.Data.Instytucje operations. On top of those calls it adds administrator
 * permission checks and keeps the rule that only one institution may be flagged as the own one.
 * Either constructor sets baza once. The list methods empty the given data set before filling it.
 */
using System;

namespace Kontraktor.Logika.Instytucje
{
	public class CntrlInstytucje
	{
		private readonly Infra.Bazy.DostepBd baza;

		public CntrlInstytucje(string connectionString)
		{
			// A null connection string leaves baza null, and every later call then passes that
			// null on.
			if (connectionString != null)
			{
				this.baza = Infra.Bazy.FabrykaDostepu.DajDostepBd(connectionString);
			}
		}

		public CntrlInstytucje(Infra.Bazy.DostepBd baza)
		{
			this.baza = baza;
		}

        public bool CzyIstniejeInstytucjaWlasna()
        {
            return Kontraktor.Data.Instytucje.CzyIstniejeInstytucjaWlasna(baza);
        }

        public Kontraktor.Data.Instytucje DajInstytucjeWlasna()
        {
            return Kontraktor.Data.Instytucje.DajInstytucjeWlasna(baza);
        }

        public Kontraktor.Data.Instytucje DajInstytucje(string id)
        {
            return Kontraktor.Data.Instytucje.DajObiekt(baza, id);
        }

        public void DodajInstytucje(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, Kontraktor.Data.Instytucje instytucja, bool tylkoAdministrator)
        {
            // The permission check is skipped only when adding the first own institution, even if
            // tylkoAdministrator is true. Any foreign institution, or an own one when one already
            // exists, is checked.
            if (!instytucja.czyWlasna.Value || CzyIstniejeInstytucjaWlasna())
            {
                if (tylkoAdministrator)
                {
                    Kontraktor.Logika.Uzytkownicy.CntrlUzytkownicy.PotwierdzUprawnienie(zalogowanyUzytkownik, Kontraktor.Data.Ulotne.Uprawnienia.AdministratorStanowiska);
                }
            }

            // A second own institution is refused before anything is written.
            if (instytucja.czyWlasna.Value && CzyIstniejeInstytucjaWlasna())
            {
                throw new InvalidOperationException("Może istnieć tylko jedna własna instytucja!");
            }

            instytucja.Dopisz(this.baza);
        }

        public void ZmienInstytucje(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, Kontraktor.Data.Instytucje instytucja, bool tylkoAdministrator)
        {
            if (tylkoAdministrator)
            {
                Kontraktor.Logika.Uzytkownicy.CntrlUzytkownicy.PotwierdzUprawnienie(zalogowanyUzytkownik, Kontraktor.Data.Ulotne.Uprawnienia.AdministratorStanowiska);
            }

            // Comparing ids against the current own institution keeps the own flag fixed: that
            // record cannot lose it, and no other record can gain it.
            var wlasna = DajInstytucjeWlasna();
            if (wlasna.id == instytucja.id && !instytucja.czyWlasna.Value)
            {
                throw new InvalidOperationException("Nie można z własnej isntytucji zrobić obcą");
            }

            if (wlasna.id != instytucja.id && instytucja.czyWlasna.Value)
            {
                throw new InvalidOperationException("Nie można z obcej isntytucji zrobić własną");
            }

            instytucja.Modyfikuj(baza);
        }

        public void UsunInstytucje(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, Kontraktor.Data.Instytucje instytucja)
        {
            // Unlike adding or changing, deletion always requires administrator permission.
            Kontraktor.Logika.Uzytkownicy.CntrlUzytkownicy.PotwierdzUprawnienie(zalogowanyUzytkownik, Kontraktor.Data.Ulotne.Uprawnienia.AdministratorStanowiska);

            instytucja.Usun(baza);
        }

		public void DajWszystkieInstytucje(Kontraktor.Logika.Instytucje.DSInstytucje ds)
		{
		    // Clearing first leaves the data set holding only the rows from this query.
		    ds.Instytucje.Clear();
			Kontraktor.Data.Instytucje.DajWszystko(baza, ds);
		}

        public void DajInstytucjeORodzaju(Kontraktor.Data.Ulotne.RodzajInstytucjiEnum rodzaj, Kontraktor.Logika.Instytucje.DSInstytucje ds)
        {
            ds.Instytucje.Clear();
            Kontraktor.Data.Instytucje.DajInstytucjeORodzaju(baza, ds, rodzaj);
        }
    }
}
