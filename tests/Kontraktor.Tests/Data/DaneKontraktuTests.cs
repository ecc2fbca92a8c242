/*
 * Exercises the data classes directly against a fresh BazaTestowa database, without forms. It
 * covers documents with a large file, data requests with joined institution names and the
 * newest-request query, and the PESEL selection criteria. Each test writes rows with Dopisz or
 * PolBezW, reads them back through the static lookup methods, then changes or removes them and
 * checks the result.
 */
using System;
using System.Data;
using System.Linq;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;
using Xunit;

namespace Kontraktor.Tests.Data
{
    /// <summary>
    /// The class has no collection attribute; the assembly turns parallel runs off, so it still
    /// runs alone.
    /// </summary>
    public class DaneKontraktuTests
    {
        [Fact]
        public void DokumentZapisanyIOdczytanyBajtPoBajcie()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                // The event row is inserted with raw SQL, and PolBezW takes each parameter as
                // value, DbType and size.
                b.Baza.PolBezW("insert into Zdarzenia(ID, IDOsoby, NumKol, Zlecenie) values (@0, @1, @2, @3)",
                    "z", DbType.AnsiString, 1, "o1", DbType.AnsiString, 2, 2, DbType.Int32, 4, "zl", DbType.AnsiString, 2);
                // The file is more than 65535 bytes, so any 64 KB cut in storage or transfer would
                // fail the byte comparison. (byte)(i * 7) wraps around: for example, i = 40 gives
                // 280 - 256 = 24.
                byte[] plik = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
                DateTime utworzony = new DateTime(2024, 5, 6, 7, 8, 9);
                // Document d1 belongs to event z, person o1 and sequence number 2, the same key
                // that the event-document lookup uses below.
                new Dokumenty("d1", "z", "o1", 2, false, "Zaświadczenie", "zaśw.pdf", plik, "hash", utworzony, DateTime.Now).Dopisz(b.Baza);

                Dokumenty d = Dokumenty.DajObiekt(b.Baza, "d1");
                Assert.Equal(plik, d.plik);
                Assert.Equal("zaśw.pdf", d.nazwaPliku);
                Assert.Equal("Zaświadczenie", d.opis);
                Assert.Equal(2, d.numKolZdarzenia);
                // The creation time must come back to the second.
                Assert.Equal(utworzony, d.dataCzasUtworzenia);
                Assert.False(d.czyWlasny);

                Dokumenty.ZmienOpis(b.Baza, "d1", "Nowy opis");
                // The contract list leaves out the file bytes.
                DataTable lista = Dokumenty.DajDokumentyZeZlecenia(b.Baza, new DataSet(), "zl").Tables["Dokumenty"];
                Assert.Equal("Nowy opis", lista.Rows.Cast<DataRow>().Single()["Opis"]);
                Assert.False(lista.Columns.Contains("Plik"));
                // The event lookup needs the event id, person and sequence number, and person o2
                // has no documents.
                Assert.Equal(1, Dokumenty.DajDokumentyZdarzenia(b.Baza, new DataSet(), "z", "o1", 2).Tables["Dokumenty"].Rows.Count);
                Assert.Equal(0, Dokumenty.DajDokumentyOsoby(b.Baza, new DataSet(), "zl", "o2").Tables["Dokumenty"].Rows.Count);

                d.Usun(b.Baza);
                Assert.Null(Dokumenty.DajObiekt(b.Baza, "d1"));
            }
        }

        [Fact]
        public void WnioskiZleceniaZNazwamiINajnowszy()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                new Instytucje("pup", "PUP", null, RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0], true, null, null).Dopisz(b.Baza);
                new Instytucje("ag", "Agencja", null, RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA)[0], false, null, null).Dopisz(b.Baza);
                // Days 3, 9 and 5 are added out of order, so the newest request must be found by
                // date, not by insertion order.
                foreach (int dzien in new[] { 3, 9, 5 })
                {
                    var w = new WnioskiODane { id = "w" + dzien, idZlecenia = "zl", idInstytucjaWnioskujaca = "pup", idInstytucjaAdresat = "ag",
                        dataCzasSporzadzenia = new DateTime(2024, 1, dzien), kierunekWniosku = 'W', wniosekXML = "<a/>" };
                    w.Dopisz(b.Baza);
                }
                // An unknown contract gives null rather than throwing.
                Assert.Null(WnioskiODane.DajNajnowszyWniosekZKontraktu(b.Baza, "inne"));
                WnioskiODane najnowszy = WnioskiODane.DajNajnowszyWniosekZKontraktu(b.Baza, "zl");
                Assert.Equal("w9", najnowszy.id);
                Assert.Equal('W', najnowszy.kierunekWniosku);
                Assert.Null(najnowszy.czyAkceptacja);

                najnowszy.czyAkceptacja = false;
                najnowszy.dataCzasDecyzji = new DateTime(2024, 2, 1);
                // Modyfikuj writes the decision back, and the reread must show false, not null.
                najnowszy.Modyfikuj(b.Baza);
                Assert.False(WnioskiODane.DajObiekt(b.Baza, "w9").czyAkceptacja);

                DataTable t = WnioskiODane.DajWnioskiZKontraktu(b.Baza, "zl", new DataSet()).Tables["WnioskiODane"];
                Assert.Equal(3, t.Rows.Count);
                // The contract list joins both institution names and exposes the drafting date as
                // DataCzasEksportu.
                DataRow r = t.Rows.Cast<DataRow>().Single(x => x["Id"].ToString() == "w5");
                Assert.Equal("PUP", r["NazwaInstytucjaWniosek"]);
                Assert.Equal("Agencja", r["NazwaInstytucjaAdresat"]);
                Assert.Equal(new DateTime(2024, 1, 5), r["DataCzasEksportu"]);

                WnioskiODane.DajObiekt(b.Baza, "w5").Usun(b.Baza);
                Assert.Null(WnioskiODane.DajObiekt(b.Baza, "w5"));

                DataSet agencje = new DataSet();
                // Only the institution with the agency's kind code is returned.
                Instytucje.DajInstytucjeORodzaju(b.Baza, agencje, RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA);
                Assert.Equal("ag", agencje.Tables["Instytucje"].Rows.Cast<DataRow>().Single()["Id"]);
            }
        }

        [Fact]
        public void KryteriaSelekcjiWgPesel()
        {
            using (BazaTestowa b = new BazaTestowa())
            {
                // An empty table reports no rows.
                Assert.False(KryteriaSelekcjiSyriusz.CzyIstniejaWiersze(b.Baza));
                new KryteriaSelekcjiSyriusz { pesel = "80010100001" }.Dopisz(b.Baza);
                // "*" is stored as an ordinary PESEL value and is found by exact match.
                new KryteriaSelekcjiSyriusz { pesel = "*" }.Dopisz(b.Baza);
                Assert.True(KryteriaSelekcjiSyriusz.CzyIstniejaWiersze(b.Baza));
                Assert.True(KryteriaSelekcjiSyriusz.CzyIstniejePesel(b.Baza, "*"));
                // An unknown PESEL gives a null id.
                Assert.Null(KryteriaSelekcjiSyriusz.DajIdWgPesel(b.Baza, "99"));

                int? id = KryteriaSelekcjiSyriusz.DajIdWgPesel(b.Baza, "*");
                // The id found by PESEL reads the whole row back.
                KryteriaSelekcjiSyriusz k = KryteriaSelekcjiSyriusz.DajObiekt(b.Baza, id);
                Assert.Equal("*", k.pesel);
                k.Usun(b.Baza);
                Assert.False(KryteriaSelekcjiSyriusz.CzyIstniejePesel(b.Baza, "*"));
                // After "*" is deleted, only the first number remains.
                Assert.Equal(new[] { "80010100001" },
                    KryteriaSelekcjiSyriusz.DajWszystko(b.Baza, new DataSet()).Tables["KryteriaSelekcjiSyriusz"].Rows.Cast<DataRow>().Select(r => r["Pesel"].ToString()));
            }
        }
    }
}
