/*
 * Loads, saves, modifies and deletes event kinds (RodzajeZdarzenia) and their detail rows
 * (RodzajeZdarzeniaSzczegoly) for one order, using a DSRodzajeZdarzenia dataset. Each constructor
 * passes one database access to both data classes through their static SetBaza, and their later
 * calls run on it. The write methods open a connection and a transaction and run the data-class
 * calls. They close the transaction with true on success, or with false on any exception, then
 * close the connection and rethrow.
 */
using Kontraktor.Data;
using System;
using Infra.Bazy;

namespace Kontraktor.Logika.RodzajeZdarzenia
{
    public class CntrlRodzajeZdarzenia
    {
        private readonly DostepBd baza;
        private readonly string connectionString;

        /// <summary>
        /// With a null connection string, no database access is created, SetBaza is not called and
        /// baza stays null.
        /// </summary>
        public CntrlRodzajeZdarzenia(string connectionString)
        {
            this.connectionString = connectionString;
            if(connectionString != null)
            {
                baza = FabrykaDostepu.DajDostepBd(connectionString);
                Kontraktor.Data.RodzajeZdarzenia.SetBaza(baza);
                RodzajeZdarzeniaSzczegoly.SetBaza(baza);
            }   
        }

		/// <summary>
		/// Uses an access that is already built; connectionString is set to empty because none is
		/// given.
		/// </summary>
		public CntrlRodzajeZdarzenia(DostepBd baza) 
        {
            this.connectionString = "";
            this.baza = baza;
            Kontraktor.Data.RodzajeZdarzenia.SetBaza(baza);
            RodzajeZdarzeniaSzczegoly.SetBaza(baza);
		}

        public void DajWszystkieRodzajeZdarzenia(DSRodzajeZdarzenia ds, string idZlecenia)
        {
            // Only the kinds table is cleared and refilled, so detail rows already in ds stay as
            // they are.
            ds.RodzajeZdarzenia.Clear();
            
            Kontraktor.Data.RodzajeZdarzenia.DajWszystko(ds, idZlecenia);
        }

        public void ZapiszRodzajeZdarzenia(DSRodzajeZdarzenia ds, Data.RodzajeZdarzenia rz, string idZlecenia)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();

            try
            {
                // The kind is written first, then one detail per row of
                // ds.RodzajeZdarzeniaSzczegoly, all in one transaction, so a failing detail ends
                // it with false.
                rz.Dopisz(idZlecenia);

                foreach (DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow r in ds.RodzajeZdarzeniaSzczegoly.Rows)
                {
                    // TypDanych[0] takes the first character, so an empty TypDanych throws here
                    // and goes to the catch.
                    Kontraktor.Data.RodzajeZdarzeniaSzczegoly zd = new Kontraktor.Data.RodzajeZdarzeniaSzczegoly(r.ID, r.IDRodzajuZdarzenia, r.TypDanych[0], r.Nazwa);
                    zd.Dopisz();
                }

                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch(Exception e)
            {
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();

                throw e;
            }
        }

        public void ModyfikujRodzajeZdarzenia(DSRodzajeZdarzenia ds, Data.RodzajeZdarzenia rz)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();

            try
            {
                // Details are replaced only while CzyRodzajZdarzeniaWykorzystany is false; for a
                // kind in use, only the kind row is modified and the details in ds are ignored.
                if (!Kontraktor.Data.RodzajeZdarzenia.CzyRodzajZdarzeniaWykorzystany(rz.iD))
                {
                    RodzajeZdarzeniaSzczegoly.Usun(rz.iD);
                }

                rz.Modyfikuj();

                //rekordy w tablicy RodzajeZdarzeniaSzczegoly zostaly skasowane przed modyfikacja rekordu w tablicy RodzajeZdarzenia
                if (!Kontraktor.Data.RodzajeZdarzenia.CzyRodzajZdarzeniaWykorzystany(rz.iD))
                {
                    foreach (DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow r in ds.RodzajeZdarzeniaSzczegoly.Rows)
                    {
                        Kontraktor.Data.RodzajeZdarzeniaSzczegoly zd = new Kontraktor.Data.RodzajeZdarzeniaSzczegoly(r.ID, r.IDRodzajuZdarzenia, r.TypDanych[0], r.Nazwa);
                        zd.Dopisz();
                    }
                }
                
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception e)
            {
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();

                throw e;
            }
        }


		/// <summary>
		/// usuwa wszystkie wykorzystywane w zleceniu rodzaje zdarzen i ich szczegoly
		/// </summary>
		public void UsunWszystkieRodzajeISzczegolyDlaZlecenia(string idZlecenia)
		{
            // The commit flag is set only after both deletions return; details are deleted before
            // kinds.
            using (var tr = new TransakcjaDostepBd(baza))
            {
				Kontraktor.Data.RodzajeZdarzeniaSzczegoly.UsunWszystkoDlaZlecenia(idZlecenia);
				Kontraktor.Data.RodzajeZdarzenia.UsunWszystkoDlaZlecenia(idZlecenia);
				tr.ZatwierdzPrzyDispose();
			}
		}


		public void GetData(DSRodzajeZdarzenia ds, string idZlecenia)
        {
            // Both tables are cleared so that reloading replaces earlier rows instead of adding to
            // them.
            ds.RodzajeZdarzeniaSzczegoly.Clear();
            ds.RodzajeZdarzenia.Clear();

            Data.RodzajeZdarzenia.DajWszystko(ds, idZlecenia);
            Data.RodzajeZdarzeniaSzczegoly.DajWszystkoZeZlecenia(ds, idZlecenia);
        }
    }
}
