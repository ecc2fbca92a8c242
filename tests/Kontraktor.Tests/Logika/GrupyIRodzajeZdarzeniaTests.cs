/*
 * Drives the group and event-kind controllers against the test database. The first test adds
 * persons to a contract's group, gives the members an event with a value, and then adds a third
 * member with copying on. It checks that the new member gets copies of the group's events and
 * values with attendance unset. It then removes a member and checks that this person's events lose
 * the group link while the membership lists update. The second test saves, changes and deletes
 * event kinds with their field definitions per contract. It shows that a kind already used by an
 * event keeps its fields, and that a field with no data type is rejected.
 */
using System;
using System.Data;
using System.Linq;
using Kontraktor.Data;
using Kontraktor.Logika.Grupy;
using Kontraktor.Logika.RodzajeZdarzenia;
using Xunit;

namespace Kontraktor.Tests.Logika
{
    /// <summary>
    /// The controllers hand their connection to the static SetBaza of the data classes, so these tests
    /// run in the collection of the other tests of such classes, one after another.
    /// </summary>
    [Collection("Baza statyczna")]
    public class GrupyIRodzajeZdarzeniaTests
    {
        /// <summary>
        /// Builds a single-occurrence event of contract zl with a fixed place and attendance true,
        /// so a copy can be told apart by its attendance.
        /// </summary>
        private static Zdarzenia Zdarzenie(string id, string osoba, string rodzaj, string grupa)
        {
            return new Zdarzenia(id, osoba, 0, rodzaj, "Trener", false, null, null, "Sala", "opis", null, "zl", new DateTime(2024, 3, 5), grupa, true, DateTime.Now);
        }

        [Fact]
        public void CzlonekDolaczonyDoGrupyDostajeJejZdarzeniaAUsunietyTraciZnichGrupe()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                foreach (string o in new[] { "o1", "o2", "o3" })
                {
                    // o[1] is the digit in the id, so the three persons get identity numbers
                    // ending in 1, 2 and 3, and no two are the same.
                    new Osoby(o, "Imie", "Nazwisko " + o, "8001010000" + o[1], null, null).Dopisz(b.Baza);
                    new OsobyZlecenia(o, "zl").Dopisz(b.Baza);
                }
                // Building the controller gives the static data classes their connection, so the
                // Grupy write on the next line has one.
                var c = new CntrlGrupy(b.ConnectionString);
                new Grupy("g1", "Grupa 1", "zl").Dopisz();
                // The first two members join with the flag false, before any event exists, so
                // nothing is copied.
                c.DopiszOsobeDoGrupy(new GrupyOsoby("g1", "o1"), null, false, "g1", "zl");
                c.DopiszOsobeDoGrupy(new GrupyOsoby("g1", "o2"), null, false, "g1", "zl");
                foreach (string o in new[] { "o1", "o2" })
                {
                    Zdarzenie("z1", o, "rz", "g1").Dopisz();
                    new ZdarzeniaWartosci(Guid.NewGuid().ToString(), "z1", o, 0, "rz", "s1", "BHP").Dopisz();
                }

                // With the flag true, the new member gets copies of g1's event z1 and its value.
                c.DopiszOsobeDoGrupy(new GrupyOsoby("g1", "o3"), null, true, "g1", "zl");

                Zdarzenia kopia = Zdarzenia.DajObiekt("z1", "o3", 0);
                // The copy keeps the place, the group and the value, but its attendance is false,
                // unlike the source rows written with true.
                Assert.False(kopia.obecnosc);
                Assert.Equal("g1", kopia.idGrupy);
                Assert.Equal("Sala", kopia.miejsce);
                Assert.Equal("BHP", ZdarzeniaWartosci.DajObiekt("z1", "o3", 0, "rz", "s1").wartosc);
                var go = new Kontraktor.Logika.Grupy.DSGrupyOsoby();
                c.DajGrupyOsobyDlaZlecenia("zl", go);
                Assert.Equal(3, go.GrupyOsoby.Count);

                // Removing o1 is expected to clear the group only on o1's events, leaving o2's
                // link.
                c.UsunOsobeZGrupy(new GrupyOsoby("g1", "o1"), null, "zl");

                Assert.Null(Zdarzenia.DajObiekt("z1", "o1", 0).idGrupy);
                Assert.Equal("g1", Zdarzenia.DajObiekt("z1", "o2", 0).idGrupy);
                var ds = new DSGrupy();
                // OsobyWGrupie lists the current members (o2, o3), and Osoby lists the contract's
                // persons outside the group, here o1 alone.
                c.GetDataOsobyWGrupie(ds, "g1", "zl");
                Assert.Equal(new[] { "o2", "o3" }, ds.OsobyWGrupie.Select(r => r.Id).OrderBy(i => i));
                Assert.Equal(new[] { "o1" }, ds.Osoby.Select(r => r.Id));
                c.GetData(ds, "zl");
                Assert.Equal("Grupa 1", ds.Grupy.Single().Nazwa);
            }
        }

        private static DSRodzajeZdarzenia Szczegoly(params string[] nazwyITypy)
        {
            // Reads name/type pairs, with i stepping by 2. So ("Temat","T","Data","D") gives rows
            // s0 and s2 of kind rz. An odd count would read past the end of the array.
            var ds = new DSRodzajeZdarzenia();
            for (int i = 0; i < nazwyITypy.Length; i += 2)
            {
                DSRodzajeZdarzenia.RodzajeZdarzeniaSzczegolyRow r = ds.RodzajeZdarzeniaSzczegoly.NewRodzajeZdarzeniaSzczegolyRow();
                r.ID = "s" + i;
                r.IDRodzajuZdarzenia = "rz";
                r.Nazwa = nazwyITypy[i];
                r.TypDanych = nazwyITypy[i + 1];
                ds.RodzajeZdarzeniaSzczegoly.AddRodzajeZdarzeniaSzczegolyRow(r);
            }
            return ds;
        }

        private static RodzajeZdarzenia Rodzaj(string id, string nazwa)
        {
            // The test expects these arguments to come back as the amount 10 and WczytajMiejsce
            // false.
            return new RodzajeZdarzenia(id, nazwa, "opis", true, 10m, null, false, true, false, true);
        }

        [Fact]
        public void RodzajZdarzeniaZPolamiZapisanyZmienionyIUsunietyZKontraktem()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                var c = new CntrlRodzajeZdarzenia(b.ConnectionString);
                c.ZapiszRodzajeZdarzenia(Szczegoly("Temat", "T", "Data", "D"), Rodzaj("rz", "Szkolenie"), "zl");
                c.ZapiszRodzajeZdarzenia(new DSRodzajeZdarzenia(), Rodzaj("inny", "Porada"), "zl2");
                // A field with an empty data type must make the save throw.
                Assert.ThrowsAny<Exception>(() => c.ZapiszRodzajeZdarzenia(Szczegoly("Bez typu", ""), Rodzaj("zly", "Zly"), "zl"));

                var ds = new DSRodzajeZdarzenia();
                c.GetData(ds, "zl");
                DSRodzajeZdarzenia.RodzajeZdarzeniaRow rz = ds.RodzajeZdarzenia.Single();
                Assert.Equal("Szkolenie", rz.Nazwa);
                Assert.Equal(10m, rz.KwotaRozlProc);
                Assert.False(rz.WczytajMiejsce);
                // GetData for zl returns only zl's kind and its two fields; the kind saved for zl2
                // is not included.
                Assert.Equal(new[] { "Data", "Temat" }, ds.RodzajeZdarzeniaSzczegoly.Select(s => s.Nazwa).OrderBy(n => n));

                // Unused: the fields are replaced by those given.
                c.ModyfikujRodzajeZdarzenia(Szczegoly("Wynik", "L"), Rodzaj("rz", "Szkolenie BHP"));
                c.GetData(ds, "zl");
                Assert.Equal("Szkolenie BHP", ds.RodzajeZdarzenia.Single().Nazwa);
                Assert.Equal("Wynik", ds.RodzajeZdarzeniaSzczegoly.Single().Nazwa);

                // Used by an event: the name changes, the fields stay.
                new CntrlGrupy(b.Baza);
                Zdarzenie("z1", "o1", "rz", null).Dopisz();
                c.ModyfikujRodzajeZdarzenia(Szczegoly("Inne", "T"), Rodzaj("rz", "Szkolenie ogólne"));
                c.GetData(ds, "zl");
                Assert.Equal("Szkolenie ogólne", ds.RodzajeZdarzenia.Single().Nazwa);
                Assert.Equal("Wynik", ds.RodzajeZdarzeniaSzczegoly.Single().Nazwa);

                // Only contract zl's kinds and fields are removed, so the zl2 kind is still there.
                c.UsunWszystkieRodzajeISzczegolyDlaZlecenia("zl");
                c.GetData(ds, "zl");
                Assert.Empty(ds.RodzajeZdarzenia);
                Assert.Empty(ds.RodzajeZdarzeniaSzczegoly);
                c.DajWszystkieRodzajeZdarzenia(ds, "zl2");
                Assert.Equal("Porada", ds.RodzajeZdarzenia.Single().Nazwa);
            }
        }
    }
}
