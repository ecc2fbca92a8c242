/*
 * Covers contract-level work on seed data built by Operator: assigning persons with audit entries
 * searchable by person and by operator, copying event-kind templates into a new contract, and
 * registering, changing and deleting a group event across persons and dates. Operator writes two
 * institutions, contract zl between them with agreement number U/1, and three persons. It returns
 * an unsaved user with login jan of institution pup, whose login and name the audit queries search
 * by.
 */
using System;
using System.Data;
using System.Linq;
using Kontraktor.Data;
using Kontraktor.Logika.AudytOperacji;
using Kontraktor.Logika.RodzajeZdarzenia;
using Kontraktor.Logika.RodzajeZdarzeniaWzorce;
using Kontraktor.Logika.Zdarzenia;
using Kontraktor.Logika.Zlecenia;
using Xunit;

namespace Kontraktor.Tests.Logika
{
    [Collection("Baza statyczna")]
    public class KontraktyIZdarzeniaTests
    {
        private static Uzytkownicy Operator(BazaTestowa b)
        {
            new Instytucje("pup", "PUP", null, 'P', true, null, null).Dopisz(b.Baza);
            new Instytucje("ag", "Agencja", null, 'A', false, null, null).Dopisz(b.Baza);
            new Zlecenia("zl", "Kontrakt", "U/1", null, null, null, "pup", "ag", null).Dopisz(b.Baza);
            foreach (string o in new[] { "o1", "o2", "o3" })
                new Osoby(o, "Imie" + o, "Nazwisko" + o, "8001010000" + o[1], null, "pup").Dopisz(b.Baza);
            return new Uzytkownicy("op", "pup", "jan", "", "Jan", "Nowak", '1', true, null, false, 0, null);
        }

        [Fact]
        public void OsobyPrzypisaneDoKontraktuZAudytemWgOsobyIOperatora()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Uzytkownicy op = Operator(b);
                var c = new CntrlZlecenia(b.ConnectionString);
                // Each call sets the contract's persons to exactly the list given. The second call
                // drops o1 and adds o3, and the third repeats the second. Only o2 and o3 end up
                // assigned.
                c.PrzypiszOsobyDoZlecenia(op, "zl", new[] { "o1", "o2" });
                c.PrzypiszOsobyDoZlecenia(op, "zl", new[] { "o2", "o3" });
                c.PrzypiszOsobyDoZlecenia(op, "zl", new[] { "o2", "o3" });

                var osoby = new DataSet();
                Osoby.DajOsobyZeZlecenia(b.Baza, "zl", osoby);
                Assert.Equal(new[] { "o2", "o3" }, osoby.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Id"]).OrderBy(i => i));

                var audyt = new CntrlAudytOperacji(b.ConnectionString);
                var ds = new DSOsobyAudyt();
                audyt.DajAudytOsoby("80010100001", "Imieo1", "Nazwiskoo1", ds);
                // o1 has two entries, the addition in the first call and the removal in the
                // second; the removal text names the agreement number U/1.
                Assert.Equal(2, ds.AudytOperacji.Count);
                Assert.Contains(ds.AudytOperacji, r => r.Szczegoly.Contains("Usunięcie osoby z kontraktu, nr umowy kontraktu: U/1"));

                DateTime dzis = DateTime.Today;
                audyt.DajAudytOperatora("jan", "Jan", "Nowak", dzis, dzis, ds);
                // Today's entries for the operator are: o1 added, o2 added, o1 removed, o3 added,
                // which makes 4. The repeated third call adds none. A range ending yesterday is
                // empty.
                Assert.Equal(4, ds.AudytOperacji.Count);
                audyt.DajAudytOperatora("jan", "Jan", "Nowak", dzis.AddDays(-2), dzis.AddDays(-1), ds);
                Assert.Empty(ds.AudytOperacji);
                audyt.DajOperatorowZAudytem(ds);
                Assert.Equal("jan", ds.OperatorzyZAudytu.Single().LoginOper);
            }
        }

        [Fact]
        public void WzorceRodzajowZdarzenKopiowaneDoNowegoKontraktu()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Uzytkownicy op = Operator(b);
                var wzorce = new CntrlRodzajeZdarzeniaWzorce(b.ConnectionString);
                // Loads the built-in templates; their kind and field counts are kept to compare
                // after copying.
                wzorce.DodajPoczatkoweWzorce();
                var ds = new DSRodzajeZdarzeniaWzorce();
                wzorce.GetData(ds);
                int liczbaWzorcow = ds.RodzajeZdarzeniaWzorce.Count;
                int liczbaPol = ds.RodzajeZdarzeniaSzczegolyWzorce.Count;
                Assert.True(liczbaWzorcow > 0 && liczbaPol > 0);
                Assert.Contains(ds.RodzajeZdarzeniaWzorce, r => r.Nazwa == "Udział w działaniach aktywizujących - powrót Uczestnika po utracie zatrudnienia");

                // Copying creates contract zl2 with one kind per template and one field per
                // template field, all under new ids, as the empty intersection below shows.
                wzorce.PrzepiszWzorceDoZlecenia(op, ds, new Zlecenia("zl2", "Nowy", "U/2", null, null, null, "pup", "ag", null));

                var rodzaje = new DSRodzajeZdarzenia();
                new CntrlRodzajeZdarzenia(b.ConnectionString).GetData(rodzaje, "zl2");
                Assert.Equal(liczbaWzorcow, rodzaje.RodzajeZdarzenia.Count);
                Assert.Equal(liczbaPol, rodzaje.RodzajeZdarzeniaSzczegoly.Count);
                var stare = new DSRodzajeZdarzeniaWzorce();
                wzorce.GetData(stare);
                Assert.Empty(rodzaje.RodzajeZdarzenia.Select(r => r.ID).Intersect(stare.RodzajeZdarzeniaWzorce.Select(r => r.ID)));
                Assert.NotNull(Zlecenia.DajObiekt(b.Baza, "zl2"));

                // A contract with parties x and y is refused with InvalidOperationException, and
                // no zl3 row is left behind.
                Assert.Throws<InvalidOperationException>(() => wzorce.PrzepiszWzorceDoZlecenia(op, stare, new Zlecenia("zl3", "Obcy", "U/3", null, null, null, "x", "y", null)));
                Assert.Null(Zlecenia.DajObiekt(b.Baza, "zl3"));
            }
        }

        [Fact]
        public void ZdarzenieGrupyZarejestrowaneZmienioneIUsuniete()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                Operator(b);
                var c = new CntrlZdarzenia(b.ConnectionString);
                new Grupy("g1", "Grupa", "zl").Dopisz();
                GrupyOsoby.SetBaza(b.Baza);
                new GrupyOsoby("g1", "o1").Dopisz();
                new GrupyOsoby("g1", "o2").Dopisz();
                new RodzajeZdarzenia("rz", "Szkolenie", null, false, null, null, false, true, true, true).Dopisz("zl");
                new RodzajeZdarzeniaSzczegoly("s1", "rz", 'T', "Temat").Dopisz();

                var ds = c.GetRodzajeSzczegoly(new DSRejestracjaZdarzen(), "rz");
                ds.RodzajeZdarzeniaSzczegoly.Single().Wartosc = "BHP";
                // The field value set on the single detail row, together with the two dates,
                // decides what Zapisz writes.
                ds.Daty.AddDatyRow(new DateTime(2024, 3, 5));
                ds.Daty.AddDatyRow(new DateTime(2024, 3, 6));
                // The pattern has an empty id and person, occurrence 0 and no date. Zapisz spreads
                // it over g1's two members and the two dates: 2 × 2 = 4 rows, sharing one
                // generated id, with the second date stored as occurrence 1.
                var wzor = new Zdarzenia("", "", 0, "rz", "Trener", true, null, null, "Sala", "opis", null, "zl", null, "g1", true, DateTime.Now);
                c.Zapisz(wzor, ds);

                DataTable zapisane = Zdarzenia.DajWszystkoIdZlecenia(new DataSet(), "zl").Tables["Zdarzenia"];
                Assert.Equal(4, zapisane.Rows.Count);
                string id = (string)zapisane.Rows[0]["ID"];
                Assert.Equal(new DateTime(2024, 3, 6), Zdarzenia.DajObiekt(id, "o2", 1).data);
                Assert.Equal("BHP", ZdarzeniaWartosci.DajObiekt(id, "o2", 1, "rz", "s1").wartosc);

                Zdarzenia jedno = Zdarzenia.DajObiekt(id, "o1", 0);
                jedno.miejsce = "Sala 2";
                ds.RodzajeZdarzeniaSzczegoly.Single().Wartosc = "Kurs";
                // With false, only o1's occurrence 0 and its value change; occurrence 1 keeps Sala
                // and BHP.
                c.Modyfikuj(jedno, ds, false);
                Assert.Equal("Sala 2", Zdarzenia.DajObiekt(id, "o1", 0).miejsce);
                Assert.Equal("Sala", Zdarzenia.DajObiekt(id, "o1", 1).miejsce);
                Assert.Equal("Kurs", ZdarzeniaWartosci.DajObiekt(id, "o1", 0, "rz", "s1").wartosc);
                Assert.Equal("BHP", ZdarzeniaWartosci.DajObiekt(id, "o1", 1, "rz", "s1").wartosc);

                // With false, only o1's rows go and o2's stay. The call for o2 with true leaves no
                // event rows in the contract and no value for o2's occurrence 1.
                c.Usun("o1", id, false, "zl", false);
                Assert.Null(Zdarzenia.DajObiekt(id, "o1", 0));
                Assert.NotNull(Zdarzenia.DajObiekt(id, "o2", 0));
                c.Usun("o2", id, true, "zl", false);
                Assert.Equal(0, Zdarzenia.DajWszystkoIdZlecenia(new DataSet(), "zl").Tables["Zdarzenia"].Rows.Count);
                Assert.Null(ZdarzeniaWartosci.DajObiekt(id, "o2", 1, "rz", "s1"));
            }
        }
    }
}
