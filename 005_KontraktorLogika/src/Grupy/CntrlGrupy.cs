/*
 * Links people to groups within an order and copies the group's events onto a person when they
 * join. Both constructors hand one DostepBd to the data classes Grupy, GrupyOsoby, Zdarzenia and
 * ZdarzeniaWartosci through SetBaza, and the methods below depend on that. The read methods clear
 * a table in a typed dataset and then refill it. The two write methods open a connection and a
 * transaction, run every step, and then either commit or roll back and rethrow.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Kontraktor.Data;
using Infra.Bazy;

namespace Kontraktor.Logika.Grupy
{
    using Zdarzenia = Kontraktor.Data.Zdarzenia;
    /// <summary>
    /// CntrlGrupy zajmuje się obsługą grup osób i przypisanych do nich zdarzeń
    /// </summary>
    public class CntrlGrupy
    {
        /// <summary>
        /// Stays null when the string constructor receives null, because then no DostepBd is
        /// created and SetBaza is not called.
        /// </summary>
        private readonly DostepBd baza;

        /// <summary>
        /// Holds the given string, or an empty string when the instance is built from an existing
        /// DostepBd.
        /// </summary>
        private readonly string connectionString;

        /// <summary>
        /// Initializes a new instance of the <see cref="CntrlGrupy"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public CntrlGrupy(string connectionString)
        {
            this.connectionString = connectionString;

            if (connectionString != null)
            {
                // The created access object is shared by all four data classes below, so their
                // reads and writes use the same database as this controller.
                baza = FabrykaDostepu.DajDostepBd(connectionString);
                Kontraktor.Data.Grupy.SetBaza(baza);
                Kontraktor.Data.GrupyOsoby.SetBaza(baza);
                Kontraktor.Data.Zdarzenia.SetBaza(baza);
                Kontraktor.Data.ZdarzeniaWartosci.SetBaza(baza);
            }
        }

        /// <summary>
        /// Unlike the string constructor, this one does not check for null and passes baza to
        /// SetBaza as given.
        /// </summary>
        public CntrlGrupy(DostepBd baza)
        {
            connectionString = "";

            this.baza = baza;
            Kontraktor.Data.Grupy.SetBaza(baza);
            Kontraktor.Data.GrupyOsoby.SetBaza(baza);
            Kontraktor.Data.Zdarzenia.SetBaza(baza);
            Kontraktor.Data.ZdarzeniaWartosci.SetBaza(baza);
        }

        public void GetData(DSGrupy ds, string idzlecenia)
        {
            // Clearing first stops rows from a previously loaded order from mixing with the new
            // ones.
            ds.Grupy.Clear();
            
            Kontraktor.Data.Grupy.DajWszystkoZeZlecenia(ds, idzlecenia);
        }


        public void GetDataOsobyWGrupie(DSGrupy ds, string idGrupy, string idZlecenia)
        {
            ds.Osoby.Clear();
            // Osoby first holds every person in the order, and OsobyWGrupie then holds the group's
            // members.
            Data.Osoby.DajOsobyZeZlecenia(baza, idZlecenia, ds);
            
            ds.OsobyWGrupie.Clear();
            Data.Osoby.DajOsobyZGrupy(baza, idGrupy, ds, ds.OsobyWGrupie.TableName);

            // usunąć z listy osób te, które już należą do grupy
            for (int i = ds.OsobyWGrupie.Rows.Count - 1; i >= 0; i--)
            {
                // For example, if the order has A, B and C and the group has B, B is found and
                // removed, so Osoby ends as A and C, the people who could still be added. A member
                // missing from Osoby gives null and is skipped.
                DSGrupy.OsobyRow row = ds.Osoby.FindById(ds.OsobyWGrupie[i].Id);
                if (row != null)
                {
                    ds.Osoby.RemoveOsobyRow(row);
                }
            }
        }

        /// <summary>
        /// Dopisuje osobę do grupę. Gdy przepiszZdarzenie ma wartość true to dopisuje też 
        /// do zdarzeń, tych kotre mają wartości wsakzując na daną grupę.
        /// </summary>
        /// <param name="go"></param>
        /// <param name="przepiszZdarzenia"></param>
        public void DopiszOsobeDoGrupy(GrupyOsoby go, Form f, bool przepiszZdarzenia, String idGrupy, String idZlecenia)
        {
            // These calls sit outside the try, so if opening fails, the catch does not run.
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try {
                go.Dopisz();

                if (przepiszZdarzenia) {

                    // Holds the order's events that point at the given group.
                    DataSet ds = new DataSet();
                    // musimy odczytać wszstkie zdarzenia wskazujće na grupę
                    // przypisywane teraz do osoby
                    Zdarzenia.DajWszystkoIdZleceniaIdGrupy(ds, idZlecenia, idGrupy);

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // dopisanie zdarzenia dla osoby
                        Zdarzenia zdarzenie = Zdarzenia.DataRow2Zdarzenia(row);
                        // Each copy is marked as not attended and assigned to the joining person
                        // before it is inserted.
                        zdarzenie.obecnosc = false;
                        zdarzenie.iDOsoby = go.iDOsoby;
                        zdarzenie.Dopisz();

                        DataSet wartosci = new DataSet();
                        // Values are looked up by zdarzenie.iD, which comes from the source row.
                        Kontraktor.Data.ZdarzeniaWartosci.DajWszystkoIdZdarzenia(wartosci, zdarzenie.iD);
                        foreach (DataRow r in wartosci.Tables[0].Rows)
                        {
                            ZdarzeniaWartosci wartosc = ZdarzeniaWartosci.DataRow2ZdarzeniaWartosci(r);
                            // A fresh Guid gives each copied value its own key, so it cannot clash
                            // with the row it was copied from.
                            wartosc.iD = Guid.NewGuid().ToString();
                            wartosc.iDOsoby = go.iDOsoby;
                            wartosc.Dopisz();
                        }
                    }
                }
                // The commit happens only after the membership row and every copied event and
                // value have been written.
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
                catch(Exception ex) {
                    // Any failure rolls back the whole batch, so membership and copied events are
                    // saved together or not at all.
                    baza.ZamknijTransakcje(false);
                    baza.ZamknijPolaczenie();
                    throw ex;
                }
        }


        /// <summary>
        /// Usuwa osobę z grupy
        /// </summary>
        /// <param name="go"></param>
        /// <param name="f"></param>
        /// <param name="idZlecenia"></param>
        public void UsunOsobeZGrupy(GrupyOsoby go, Form f, string idZlecenia)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try {
                // Removing the membership and clearing the group from the person's events in the
                // order share one transaction.
                go.Usun();

                // usuwanie przypisania osoby do grupy
                Data.Zdarzenia.UsunGrupeZeZdarzen(idZlecenia, go.iDOsoby);

                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
                }
            catch (Exception ex) {
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
                }
        }

        public void DajGrupyOsobyDlaZlecenia(string idZlecenia, DSGrupyOsoby ds)
        {
            // The table is cleared first, so it holds only this order's assignments.
            ds.GrupyOsoby.Clear();
            Kontraktor.Data.GrupyOsoby.DajWszystkoDlaZlecenia(idZlecenia, ds);
        }

    }
}
