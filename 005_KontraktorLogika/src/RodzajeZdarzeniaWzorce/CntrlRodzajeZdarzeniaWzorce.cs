/*
 * Seeds, reads, saves and edits event-type templates and their detail fields, and copies a set of
 * templates into a new contract as that contract's own event types. Each constructor hands one
 * DostepBd to the static data types, and the methods then work through those types.
 * DodajPoczatkoweWzorce fills a DSRodzajeZdarzeniaWzorce in memory and writes it in one
 * TransakcjaDostepBd. The save, edit and copy methods each open a connection and a transaction on
 * baza, commit when every write succeeds, and roll back and rethrow otherwise. GetData loads
 * templates, then details, and the write paths also put templates before the details that name
 * them.
 */
using System;
using System.Linq;
using Kontraktor.Data;
using Infra.Bazy;

namespace Kontraktor.Logika.RodzajeZdarzeniaWzorce
{
    /// <summary>
    /// Keeps no state apart from its two read-only fields. The data types it calls get their
    /// connection through static SetBaza calls made in the constructors, not through this instance.
    /// </summary>
    public class CntrlRodzajeZdarzeniaWzorce
    {
        /// <summary>
        /// Null when the first constructor got a null connection string; any method that then calls
        /// OtworzPolaczenie on it fails with NullReferenceException.
        /// </summary>
        private readonly DostepBd baza;
        private readonly string connectionString;

        /// <summary>
        /// Builds a DostepBd from the string with FabrykaDostepu and points all four data types at
        /// it. A null string skips the whole if block, leaving baza null and leaving the data types
        /// unset by this instance.
        /// </summary>
        public CntrlRodzajeZdarzeniaWzorce(string connectionString)
        {
            this.connectionString = connectionString;
            if (connectionString != null)
            {
                this.baza = FabrykaDostepu.DajDostepBd(connectionString);
                // The two template types serve the seeding, reading, saving and editing methods
                // below.
                Data.RodzajeZdarzeniaWzorce.SetBaza(baza);
                Data.RodzajeZdarzeniaSzczegolyWzorce.SetBaza(baza);
                // These two calls let PrzepiszWzorceDoZlecenia write contract event types. The
                // DostepBd constructor makes them as well.
                Kontraktor.Data.RodzajeZdarzenia.SetBaza(baza);
                Kontraktor.Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
            }
        }
        /// <summary>
        /// Makes the same four SetBaza calls as the other constructor, but on a DostepBd the caller
        /// already holds and without a null check, so a null argument is passed straight on.
        /// </summary>
        public CntrlRodzajeZdarzeniaWzorce(DostepBd baza)
        {
            this.connectionString = "";
            this.baza = baza;
            Data.RodzajeZdarzeniaWzorce.SetBaza(baza);
            Data.RodzajeZdarzeniaSzczegolyWzorce.SetBaza(baza);
            Kontraktor.Data.RodzajeZdarzenia.SetBaza(baza);
            Kontraktor.Data.RodzajeZdarzeniaSzczegoly.SetBaza(baza);
        }

        /// <summary>
        /// Builds 23 starter templates and 60 detail fields in a fresh DSRodzajeZdarzeniaWzorce,
        /// then writes them all inside one TransakcjaDostepBd. It does not look for templates
        /// already stored, and every row gets a new Guid, so each call submits a complete new set.
        /// Nothing is written until every row has been built in memory, so an exception while the
        /// DataSet is being filled leaves the database untouched.
        /// </summary>
        public void DodajPoczatkoweWzorce()
        {
            // The DataSet is local to this method; the caller never sees these rows.
            DSRodzajeZdarzeniaWzorce ds = new DSRodzajeZdarzeniaWzorce();
            // rzwRow is reused for every template. Each detail block links to whatever template it
            // holds at that moment, so a detail block must stay between its own template's Add
            // call and the next NewRodzajeZdarzeniaWzorceRow.
            DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaWzorceRow rzwRow=ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // Also reused, once for each detail field; a fresh
            // NewRodzajeZdarzeniaSzczegolyWzorceRow comes before every set of assignments, so no
            // row object is added twice.
            DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow rzswRow;

            //#1
            rzwRow.ID = Guid.NewGuid().ToString();
            // Nazwa and Opis hold the same text in every template created here.
            rzwRow.Nazwa = "Udział w działaniach aktywizujących - pierwsze zgłoszenie się Uczestnika";
            rzwRow.Opis = "Udział w działaniach aktywizujących - pierwsze zgłoszenie się Uczestnika";
            // Both KwotaRozl fields are 0 in all 23 templates, so besides their text the templates
            // differ only in their flags and detail fields.
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            // DotyczyRozliczenia is true only in #10 and #18 to #21; KoniecUdzialu is true only in
            // #2 to #5.
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            // WczytajMiejsce is true here and in #11 to #17, #22 and #23; WczytajTrenera in #7 to
            // #9, #11 to #15, #22 and #23; WczytajGodzine in #7, #11 to #17, #22 and #23.
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = false;
            // Rows are added in block order, and the write loops at the end follow that order.
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            // The detail row comes from the detail table of the same DataSet, which lets it
            // reference the template row through the typed relation property.
            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            // Setting the parent row through the typed relation property copies the template's key
            // into the detail's foreign-key column, which is why the template's ID must be
            // assigned before this point.
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            // The detail's own ID is a separate Guid, independent of its template's.
            rzswRow.ID = Guid.NewGuid().ToString();
            // TypDanych is a one-letter code; only D, T and L appear in this method, and the save
            // and edit methods below pass on just its first character.
            rzswRow.TypDanych = "D";
            // Field names repeat across templates, so a detail field is identified by its own ID
            // and its template, not by Nazwa.
            rzswRow.Nazwa = "Data";
            // The detail joins its table only after all its columns are set, so a half-filled row
            // never sits in the table.
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            // Each field needs its own NewRodzajeZdarzeniaSzczegolyWzorceRow call; adding the
            // previous row object again would fail because it already belongs to the table.
            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Uwagi";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#2
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // The new template gets a fresh Guid before any detail is linked, because linking
            // copies whatever ID the template holds at that moment.
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Udział w działaniach aktywizujących - rezygnacja Uczestnika na etapie diagnostycznym";
            rzwRow.Opis = "Udział w działaniach aktywizujących - rezygnacja Uczestnika na etapie diagnostycznym";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = true;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Uwagi";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#3
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Udział w działaniach aktywizujących - rezygnacja Uczestnika na etapie aktywizacyjnym lub utrwalenia uzyskanych efektów";
            rzwRow.Opis = "Udział w działaniach aktywizujących - rezygnacja Uczestnika na etapie aktywizacyjnym lub utrwalenia uzyskanych efektów";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = true;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            // From #3 on, the leaving templates add a second T field between the date and the
            // remarks, giving three details instead of two.
            rzswRow.Nazwa = "Przyczyna";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Uwagi";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#4
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // #4 and #5 repeat the three-field layout of #3: a D field, then two T fields.
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Udział w działaniach aktywizujących - wykluczenie Uczestnika przez Realizatora";
            rzwRow.Opis = "Udział w działaniach aktywizujących - wykluczenie Uczestnika przez Realizatora";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = true;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Przyczyna";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Uwagi";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#5
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Udział w działaniach aktywizujących - wyłączenie Uczestnika przez PUP";
            rzwRow.Opis = "Udział w działaniach aktywizujących - wyłączenie Uczestnika przez PUP";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = true;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Przyczyna";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Uwagi";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#6
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // #6 has neither KoniecUdzialu nor any Wczytaj flag set.
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Udział w działaniach aktywizujących - powrót Uczestnika po utracie zatrudnienia";
            rzwRow.Opis = "Udział w działaniach aktywizujących - powrót Uczestnika po utracie zatrudnienia";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            // #6, #10 to #16, #22 and #23 get no detail rows in this set.
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#7
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // Of #7 to #10, all but #10 have WczytajTrenera set.
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Diagnoza - test predyspozycji zawodowych";
            rzwRow.Opis = "Diagnoza - test predyspozycji zawodowych";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            // #7 is the only template with WczytajTrenera and WczytajGodzine true but
            // WczytajMiejsce false.
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            // #7's D field comes third, after two T fields, so field order differs between
            // templates and follows the order in which rows are added here.
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Metodologia przeprowadzenia testów";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Opis wyników";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Uwagi";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#8
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Diagnoza - plan aktywizacji";
            rzwRow.Opis = "Diagnoza - plan aktywizacji";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Opis przewidywanych form wsparcia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Harmonogram działań";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            // #8 has three T fields and no D field.
            rzswRow.Nazwa = "Miejsce realizacji";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#9
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Diagnoza - indywidualna ścieżka rozwoju zawodowego";
            rzwRow.Opis = "Diagnoza - indywidualna ścieżka rozwoju zawodowego";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Wnioski z testów predyspozycji zawodowych";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Planowana ścieżka kariery zawodowej Uczestnika";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Potrzeby w zakresie uzupełnienia kwalifikacji";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            // #9 is the only template with L fields, two of them, after its three T fields.
            rzswRow.TypDanych = "L";
            rzswRow.Nazwa = "Wykonano testy predyspozycji";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);


            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
           rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
           rzswRow.TypDanych = "L";
            rzswRow.Nazwa = "Wykonano indywidualny plan aktywizacyjny";
          ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);


            //#10
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Diagnoza - zakończenie etapu Diagnozy";
            rzwRow.Opis = "Diagnoza - zakończenie etapu Diagnozy";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            // #10 has DotyczyRozliczenia set but no detail rows.
            rzwRow.DotyczyRozliczenia = true;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#11
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - wsparcie w zakresie aktywnego poszukiwania pracy";
            rzwRow.Opis = "Aktywizacja - wsparcie w zakresie aktywnego poszukiwania pracy";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            // #11 to #15 share the same flag values, with all three Wczytaj flags true.
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#12
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - wsparcie psychologiczne";
            rzwRow.Opis = "Aktywizacja - wsparcie psychologiczne";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#13
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - wsparcie uzupełniające";
            rzwRow.Opis = "Aktywizacja - wsparcie uzupełniające";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;            
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);
            
            //#14
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - szkolenie";
            rzwRow.Opis = "Aktywizacja - szkolenie";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#15
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - przedstawienie oferty pracy";
            rzwRow.Opis = "Aktywizacja - przedstawienie oferty pracy";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#16
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - udział w rozmowie kwalifikacyjnej";
            rzwRow.Opis = "Aktywizacja - udział w rozmowie kwalifikacyjnej";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            // #16 and #17 differ from #11 to #15 only in having WczytajTrenera false.
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            //#17
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Aktywizacja - podjęcie zatrudnienia lub innej pracy zarobkowej";
            rzwRow.Opis = "Aktywizacja - podjęcie zatrudnienia lub innej pracy zarobkowej";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
         
            // #17 is followed by seven detail fields; #18 to #21 repeat the same seven names and
            // types in the same order.
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Stanowisko";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Zawód";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Rodzaj umowy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Wysokość wynagrodzenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Dane pracodawcy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            // The two D fields come last in this group of seven.
            rzswRow.Nazwa = "Data rozpoczęcia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data zakończenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);



            //#18
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            // #18 to #21 differ from #17 in their flags: DotyczyRozliczenia is true and all three
            // Wczytaj flags are false.
            rzwRow.Nazwa = "Zatrudnienie - utrzymanie zatrudnienia przez 3 miesiące";
            rzwRow.Opis = "Zatrudnienie - utrzymanie zatrudnienia przez 3 miesiące";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = true;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Stanowisko";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Zawód";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Rodzaj umowy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Wysokość wynagrodzenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Dane pracodawcy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data rozpoczęcia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data zakończenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#19
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // #19 to #21 are copies of #18 apart from their text.
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Zatrudnienie - utrzymanie zatrudnienia przez 4 miesiąc";
            rzwRow.Opis = "Zatrudnienie - utrzymanie zatrudnienia przez 4 miesiąc";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = true;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Stanowisko";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Zawód";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Rodzaj umowy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Wysokość wynagrodzenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Dane pracodawcy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data rozpoczęcia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data zakończenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#20
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Zatrudnienie - utrzymanie zatrudnienia przez 5 miesiąc";
            rzwRow.Opis = "Zatrudnienie - utrzymanie zatrudnienia przez 5 miesiąc";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = true;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Stanowisko";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Zawód";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Rodzaj umowy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Wysokość wynagrodzenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Dane pracodawcy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data rozpoczęcia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data zakończenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            //#21
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Zatrudnienie - utrzymanie zatrudnienia przez 6 miesiąc";
            rzwRow.Opis = "Zatrudnienie - utrzymanie zatrudnienia przez 6 miesiąc";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = true;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = false;
            rzwRow.WczytajMiejsce = false;
            rzwRow.WczytajGodzine = false;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Stanowisko";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Zawód";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Rodzaj umowy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Wysokość wynagrodzenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "T";
            rzswRow.Nazwa = "Dane pracodawcy";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data rozpoczęcia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);

            rzswRow = ds.RodzajeZdarzeniaSzczegolyWzorce.NewRodzajeZdarzeniaSzczegolyWzorceRow();
            rzswRow.RodzajeZdarzeniaWzorceRow = rzwRow;
            rzswRow.ID = Guid.NewGuid().ToString();
            rzswRow.TypDanych = "D";
            rzswRow.Nazwa = "Data zakończenia";
            ds.RodzajeZdarzeniaSzczegolyWzorce.AddRodzajeZdarzeniaSzczegolyWzorceRow(rzswRow);


            //#22
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            // #22 and #23 use the same flags as #11 to #15.
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Inne - kontakt z Uczestnikiem";
            rzwRow.Opis = "Inne - kontakt z Uczestnikiem";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);
            
            //#23
            rzwRow = ds.RodzajeZdarzeniaWzorce.NewRodzajeZdarzeniaWzorceRow();
            rzwRow.ID = Guid.NewGuid().ToString();
            rzwRow.Nazwa = "Inne - udział w spotkaniu w ramach etapu Diagnozy";
            rzwRow.Opis = "Inne - udział w spotkaniu w ramach etapu Diagnozy";
            rzwRow.KwotaRozlProc = 0;
            rzwRow.KwotaRozlZl = 0;
            rzwRow.DotyczyRozliczenia = false;
            rzwRow.KoniecUdzialu = false;
            rzwRow.WczytajTrenera = true;
            rzwRow.WczytajMiejsce = true;
            rzwRow.WczytajGodzine = true;
            ds.RodzajeZdarzeniaWzorce.AddRodzajeZdarzeniaWzorceRow(rzwRow);

            // All 23 templates are written before any detail row, so when a detail is added the
            // template it names is already stored in this transaction.
            using (TransakcjaDostepBd trans = new TransakcjaDostepBd(baza))
            {
                // Enumeration follows the order in which rows were added, so templates are written
                // in #-block order.
                foreach (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaWzorceRow ro in ds.RodzajeZdarzeniaWzorce)
                {
                    // Each typed row is converted to a data object, and that object's Dopisz is
                    // what reaches the database.
                    Data.RodzajeZdarzeniaWzorce rzw = Data.RodzajeZdarzeniaWzorce.DataRow2RodzajeZdarzeniaWzorce(ro);
                    rzw.Dopisz();
                }
                // Details are written only after the loop above has written every template.
                foreach (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow rszw in ds.RodzajeZdarzeniaSzczegolyWzorce)
                {
                    // Built from the typed row by DataRow2RodzajeZdarzeniaSzczegolyWzorce, unlike
                    // the save and edit methods, which call the constructor with ID, parent id,
                    // first TypDanych character and Nazwa.
                    Data.RodzajeZdarzeniaSzczegolyWzorce szw = Data.RodzajeZdarzeniaSzczegolyWzorce.DataRow2RodzajeZdarzeniaSzczegolyWzorce(rszw);
                    szw.Dopisz();
                }
                // Reached only after every Dopisz above has returned; an exception from any of
                // them leaves the using block without this call.
                trans.ZatwierdzPrzyDispose();
            }
        }

        /// <summary>
        /// Refills only the template table of the caller's set: existing template rows are cleared,
        /// then DajWszystko adds the stored ones. The detail table is left as it was, so unlike
        /// GetData this does not refresh the details.
        /// </summary>
        public void DajWszystkieRodzajeZdarzeniaWzorce(DSRodzajeZdarzeniaWzorce ds)
        {

            ds.RodzajeZdarzeniaWzorce.Clear();
            Data.RodzajeZdarzeniaWzorce.DajWszystko(ds);


        }

        /// <summary>
        /// Inserts one new template and detail rows in a single transaction on baza. rz is written
        /// first, then every row of the caller's detail table whatever its IDRodzajuZdarzenia, so
        /// that table must hold only rows to be inserted, each already carrying rz's ID as parent.
        /// The ds template table is not read here.
        /// </summary>
        public void ZapiszRodzajeZdarzeniaWzorce(DSRodzajeZdarzeniaWzorce ds, Data.RodzajeZdarzeniaWzorce rz)
        {
            // The connection is opened before the transaction, and on either path they are closed
            // in reverse order.
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {

                // The template goes in before its details so the parent row exists when they are
                // added.
                rz.Dopisz();

                // Rows also contains rows marked deleted, and reading the fields of such a row
                // throws DeletedRowInaccessibleException, which would roll back the whole save.
                foreach (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow rszw in ds.RodzajeZdarzeniaSzczegolyWzorce.Rows)
                {
                    // Only the first character of TypDanych is passed on, so it must hold at least
                    // one character; for the codes D, T and L used in seeding nothing is lost.
                    Data.RodzajeZdarzeniaSzczegolyWzorce szw = new Kontraktor.Data.RodzajeZdarzeniaSzczegolyWzorce(
                        rszw.ID, rszw.IDRodzajuZdarzenia, rszw.TypDanych[0], rszw.Nazwa);
                    // A failure on any field goes to the catch below, which rolls back together
                    // with rz's write.
                    szw.Dopisz();

                }
                // Commits and closes only after every insert has succeeded.
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception ex)
            {
                // Any exception from the inserts rolls back, closes the connection and is rethrown
                // to the caller.
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
            }
        }

        /// <summary>
        /// Updates a template and, only while it is not in use, replaces its detail fields. When
        /// CzyRodzajZdarzeniaWzorceWykorzystany is false, rz's stored details are deleted, rz is
        /// updated and every row of the caller's detail table is inserted. When it is true, only rz
        /// is updated and the caller's details are ignored. Example: an unused template with three
        /// stored fields and a table of four rows ends with those four; a used one keeps its three.
        /// </summary>
        public void ModyfikujRodzajeZdarzeniaWzorce(DSRodzajeZdarzeniaWzorce ds, Data.RodzajeZdarzeniaWzorce rz)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {
                // Deletion and reinsertion are each guarded by this check, so a used template
                // never loses its stored fields here.
                if (!Data.RodzajeZdarzeniaWzorce.CzyRodzajZdarzeniaWzorceWykorzystany(rz.iD))
                {
                    Data.RodzajeZdarzeniaSzczegolyWzorce.Usun(rz.iD);
                }
                // The template itself is updated in both cases, between the delete and the insert.
                rz.Modyfikuj();
                // Evaluated again after Modyfikuj rather than reusing the first result.
                if (!Data.RodzajeZdarzeniaWzorce.CzyRodzajZdarzeniaWzorceWykorzystany(rz.iD))
                {
                    // Every row in the table is inserted with the ID it carries, so the table must
                    // hold the template's complete field list, not just the changed rows.
                    foreach (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow rszw in ds.RodzajeZdarzeniaSzczegolyWzorce.Rows)
                    {
                        Data.RodzajeZdarzeniaSzczegolyWzorce szw = new Kontraktor.Data.RodzajeZdarzeniaSzczegolyWzorce(
                            rszw.ID, rszw.IDRodzajuZdarzenia, rszw.TypDanych[0], rszw.Nazwa);
                        szw.Dopisz();

                    }
                }
                // Commits only when the update and every insert have succeeded.
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception ex)
            {
                // On any exception the delete, the update and the inserts are rolled back
                // together, and the exception goes to the caller.
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
            }
        }

        /// <summary>
        /// Reloads both tables of the caller's set from the database.
        /// </summary>
        public void GetData(DSRodzajeZdarzeniaWzorce ds)
        {
            // Details are cleared before templates, so no detail row is left pointing at a removed
            // template while the parent table is emptied.
            ds.RodzajeZdarzeniaSzczegolyWzorce.Clear();
            ds.RodzajeZdarzeniaWzorce.Clear();
            // Templates load before details, so each detail's parent row is already present when
            // it arrives.
            Data.RodzajeZdarzeniaWzorce.DajWszystko(ds);
            Data.RodzajeZdarzeniaSzczegolyWzorce.DajWszystko(ds);
        }

        /// <summary>
        /// Creates a contract and copies a set of templates into it as that contract's event types
        /// and fields, all in one transaction on baza. The contract is added first through
        /// CntrlZlecenia, then every template row of the caller's set is written with the
        /// contract's id, then every detail row. Both loops give the ds rows new Guid IDs before
        /// writing them, so the caller's rows keep those new IDs afterwards.
        /// </summary>
        public void PrzepiszWzorceDoZlecenia(Data.Uzytkownicy zalogowanyUzytkownik, DSRodzajeZdarzeniaWzorce ds, Data.Zlecenia zlecenie)
        {
            baza.OtworzPolaczenie();
            baza.OtworzTransakcje();
            try
            {
                // CntrlZlecenia is handed this same baza object rather than a connection string.
                Zlecenia.CntrlZlecenia cz = new Kontraktor.Logika.Zlecenia.CntrlZlecenia(baza);
                // The contract is added before any event type so that zlecenie.id, as it stands
                // after this call, can be passed to each Dopisz below.
                cz.DodajZlecenie(zalogowanyUzytkownik,zlecenie);

                // ToArray from System.Linq copies the rows into an array first, so the loop walks
                // a fixed snapshot while each row's ID is changed.
                foreach (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaWzorceRow rzwRow in ds.RodzajeZdarzeniaWzorce.ToArray())
                {
                    // The new ID is written into the caller's DataSet row itself, and the catch
                    // below does not restore it, so after a failed call the rows keep IDs that
                    // were never committed.
                    rzwRow.ID = Guid.NewGuid().ToString();
                    Data.RodzajeZdarzenia rzw = Data.RodzajeZdarzenia.DataRow2RodzajeZdarzenia(rzwRow);
                    // This Dopisz takes the contract id, which ties each copied event type to the
                    // contract just added.
                    rzw.Dopisz(zlecenie.id);
                }

                // Details are written after all templates; each carries whatever parent id its row
                // holds once the templates above have been given new IDs.
                foreach (DSRodzajeZdarzeniaWzorce.RodzajeZdarzeniaSzczegolyWzorceRow rszwRow in ds.RodzajeZdarzeniaSzczegolyWzorce.ToArray())
                {
                    rszwRow.ID = Guid.NewGuid().ToString();
                    Data.RodzajeZdarzeniaSzczegoly rszw = Data.RodzajeZdarzeniaSzczegoly.DataRow2RodzajeZdarzeniaSzczegoly(rszwRow);
                    // Unlike the template write, this Dopisz takes no contract id; the field is
                    // tied to its event type only through its parent id.
                    rszw.Dopisz();
                }
                baza.ZamknijTransakcje(true);
                baza.ZamknijPolaczenie();
            }
            catch (Exception ex)
            {
                // A failure anywhere, including in DodajZlecenie, rolls back the contract and
                // every copied row together before the exception is rethrown.
                baza.ZamknijTransakcje(false);
                baza.ZamknijPolaczenie();
                throw ex;
            }
        }
    }
}
