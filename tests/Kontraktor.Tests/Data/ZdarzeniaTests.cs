/*
 * The data classes for events, event values, event kinds, kind details, groups and group
 * membership each hold a static connection. Ustaw points that connection at each fresh test
 * database and then seeds two persons, one event kind and one text detail for contract zl. Event
 * rows are keyed by event id, person and occurrence number. The tests read events back, join them
 * for printing, delete one person's share, update a whole series or a single occurrence, query
 * group copy sources, clear group links, number series terms in the preview, and delete group
 * membership for one contract.
 */
using System;
using System.Data;
using System.Linq;
using Kontraktor.Data;
using Xunit;

namespace Kontraktor.Tests.Data
{
    /// <summary>
    /// Classes with a static connection (SetBaza) share it, so these tests run in one collection, one after another.
    /// </summary>
    [Collection("Baza statyczna")]
    public class ZdarzeniaTests
    {
        /// <summary>
        /// The order matters here. The SetBaza calls come first because the kind and detail writes
        /// below take no connection argument and go through the static one, while the person writes
        /// pass it explicitly.
        /// </summary>
        private static void Ustaw(BazaTestowa b)
        {
            Zdarzenia.SetBaza(b.Baza);
            ZdarzeniaWartosci.SetBaza(b.Baza);
            RodzajeZdarzenia.SetBaza(b.Baza);
            RodzajeZdarzeniaSzczegoly.SetBaza(b.Baza);
            GrupyOsoby.SetBaza(b.Baza);
            Grupy.SetBaza(b.Baza);
            new Osoby("o1", "Jan", "Nowak", "80010100001", null, null).Dopisz(b.Baza);
            new Osoby("o2", "Ewa", "Kos", "80010100002", null, null).Dopisz(b.Baza);
            new RodzajeZdarzenia("rz", "Szkolenie", null, false, null, null, false, true, true, true).Dopisz("zl");
            new RodzajeZdarzeniaSzczegoly("s1", "rz", 'T', "Temat").Dopisz();
        }

        /// <summary>
        /// Builds an event of kind rz in contract zl with a fixed trainer, place, description, cost
        /// of 12.5 and attendance true. Only the id, person, occurrence number, series flag, date
        /// and group vary, and those are what the tests compare.
        /// </summary>
        private static Zdarzenia Zdarzenie(string id, string osoba, int numKol, bool seryjne, DateTime data, string grupa)
        {
            return new Zdarzenia(id, osoba, numKol, "rz", "Trener", seryjne, null, null, "Sala 1", "opis", 12.5m, "zl", data, grupa, true, DateTime.Now);
        }

        [Fact]
        public void ZdarzenieZWartosciaZapisaneOdczytaneIUsunieteZOsoba()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Ustaw(b);
                DateTime data = new DateTime(2024, 3, 5);
                // The same event id z1 is stored once per person, so it becomes two rows that
                // differ only in the person. Each row gets its own value for detail s1.
                foreach (string osoba in new[] { "o1", "o2" })
                {
                    Zdarzenie("z1", osoba, 0, false, data, null).Dopisz();
                    new ZdarzeniaWartosci(Guid.NewGuid().ToString(), "z1", osoba, 0, "rz", "s1", "BHP " + osoba).Dopisz();
                }

                Zdarzenia z = Zdarzenia.DajObiekt("z1", "o2", 0);
                Assert.Equal(data, z.data);
                Assert.Equal(12.5m, z.koszt);
                Assert.True(z.obecnosc);
                Assert.False(z.seryjne);
                Assert.Null(z.godzinaOd);

                // For o2 the print query must give exactly one row that joins the event with its
                // value, the detail name, the kind name and the person's surname. Single fails if
                // the join duplicates rows.
                DataSet wydruk = Zdarzenia.DajZdarzeniaOsobyDoWydruku2(new DataSet(), "ZdarzeniaIWartosci", "o2", "zl", true);
                DataRow w = wydruk.Tables["ZdarzeniaIWartosci"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Temat", w["NazwaWartosci"]);
                Assert.Equal("BHP o2", w["Wartosc"]);
                Assert.Equal("Szkolenie", w["NazwaRZ"]);
                Assert.Equal("Kos", w["Nazwisko"]);

                // The values are removed before the event row of the same person. Afterwards only
                // o1's share of z1 and its one value remain.
                ZdarzeniaWartosci.UsunZdarzeniaOsoby("z1", "o2");
                Zdarzenia.UsunOsoby("o2", "z1");
                Assert.Null(Zdarzenia.DajObiekt("z1", "o2", 0));
                Assert.NotNull(Zdarzenia.DajObiekt("z1", "o1", 0));
                Assert.Equal(1, ZdarzeniaWartosci.DajWszystkoIdZdarzenia(new DataSet(), "z1").Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void SeriaZmienianaCalaLubJednoWystapienie()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Ustaw(b);
                // Series s has two occurrences for o1 (0 and 1) and one for o2 (0), all in group
                // g.
                DateTime d1 = new DateTime(2024, 4, 1), d2 = new DateTime(2024, 4, 8);
                Zdarzenie("s", "o1", 0, true, d1, "g").Dopisz();
                Zdarzenie("s", "o1", 1, true, d2, "g").Dopisz();
                Zdarzenie("s", "o2", 0, true, d1, "g").Dopisz();

                Zdarzenia z = Zdarzenia.DajObiekt("s", "o1", 1);
                z.miejsce = "Sala 2";
                z.data = new DateTime(2030, 1, 1);
                // ModyfikujWiele carries the place change to every row of the series, for both
                // persons, but keeps each row's own date. So occurrence 1 still has d2, even
                // though the object carries a different date.
                z.ModyfikujWiele();
                Assert.All(new[] { Zdarzenia.DajObiekt("s", "o1", 0), Zdarzenia.DajObiekt("s", "o1", 1), Zdarzenia.DajObiekt("s", "o2", 0) },
                    x => Assert.Equal("Sala 2", x.miejsce));
                Assert.Equal(d2, Zdarzenia.DajObiekt("s", "o1", 1).data);

                z.opis = "tylko jedno";
                // ModyfikujJedno writes the whole object to its own row only, this time including
                // the new date. The other two rows keep the original description.
                z.ModyfikujJedno();
                Assert.Equal("tylko jedno", Zdarzenia.DajObiekt("s", "o1", 1).opis);
                Assert.Equal(new DateTime(2030, 1, 1), Zdarzenia.DajObiekt("s", "o1", 1).data);
                Assert.Equal("opis", Zdarzenia.DajObiekt("s", "o1", 0).opis);
                Assert.Equal("opis", Zdarzenia.DajObiekt("s", "o2", 0).opis);

                // The copy source for a new group member: one row per event and date, not per person.
                DataTable grupy = Zdarzenia.DajWszystkoIdZleceniaIdGrupy(new DataSet(), "zl", "g").Tables[0];
                // Three rows are stored, yet only the numbers 0 and 1 come back, because o2's
                // occurrence 0 collapses into o1's.
                Assert.Equal(new[] { 0, 1 }, grupy.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["NumKol"])).OrderBy(n => n));

                // Only o1's rows in contract zl lose the group link; o2 keeps group g.
                Zdarzenia.UsunGrupeZeZdarzen("zl", "o1");
                Assert.Null(Zdarzenia.DajObiekt("s", "o1", 0).idGrupy);
                Assert.Equal("g", Zdarzenia.DajObiekt("s", "o2", 0).idGrupy);
            }
        }

        [Fact]
        public void PodgladPodajeNumerTerminuOdJednegoTylkoDlaSerii()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Ustaw(b);
                Zdarzenie("s", "o1", 0, true, new DateTime(2024, 4, 1), null).Dopisz();
                Zdarzenie("s", "o1", 1, true, new DateTime(2024, 4, 8), null).Dopisz();
                Zdarzenie("p", "o1", 0, false, new DateTime(2024, 4, 2), null).Dopisz();

                DataTable t = Zdarzenia.DajZdarzeniaOsoby(new DataSet(), "Zdarzenia", "o1", "zl", false).Tables["Zdarzenia"];
                // The preview numbers series occurrences from one (0 becomes "1", 1 becomes "2")
                // and leaves the single event p blank. The expected order s/0, p, s/1 follows the
                // events' dates.
                Assert.Equal(new[] { "1", "", "2" }, t.Rows.Cast<DataRow>().Select(r => r["NumKol"].ToString().Trim()));
                Assert.Equal("Szkolenie", t.Rows[0]["Nazwa"]);
                // The contract-wide list counts every row: two series rows plus the single event
                // give 3.
                Assert.Equal(3, Zdarzenia.DajZdarzenia(new DataSet(), "ZdarzeniaWszystkie", "zl", false).Tables["ZdarzeniaWszystkie"].Rows.Count);
            }
        }

        [Fact]
        public void CzlonkostwaWGrupachZleceniaUsuwaneTylkoDlaTegoZlecenia()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Ustaw(b);
                new Grupy("g1", "A", "zl").Dopisz();
                new Grupy("g2", "B", "inne").Dopisz();
                new GrupyOsoby("g1", "o1").Dopisz();
                new GrupyOsoby("g1", "o2").Dopisz();
                new GrupyOsoby("g2", "o1").Dopisz();
                // After g1/o2 is removed, one membership is left in the group of contract zl. o1's
                // membership in g2 belongs to contract inne and is not counted.
                new GrupyOsoby("g1", "o2").Usun();
                Assert.Equal(1, GrupyOsoby.DajWszystkoDlaZlecenia("zl", new DataSet()).Tables["GrupyOsoby"].Rows.Count);

                // The deletion is limited to the groups of contract zl, so the membership in g2
                // survives.
                GrupyOsoby.UsunWszystkoDlaZlecenia("zl", false);
                Assert.Equal(0, GrupyOsoby.DajWszystkoDlaZlecenia("zl", new DataSet()).Tables["GrupyOsoby"].Rows.Count);
                Assert.Equal(1, GrupyOsoby.DajWszystkoDlaZlecenia("inne", new DataSet()).Tables["GrupyOsoby"].Rows.Count);
            }
        }
    }
}
