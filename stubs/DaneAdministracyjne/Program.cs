// Stand-in for the data entry of the Admin program's missing screens (own and partner institution, operator accounts,
// contract, persons from a Syriusz extract, exchange service settings): a console program that enters that data only
// through the project's controllers and writes no SQL of its own. Commands: see Uzycie below and the README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Infra.Standardy;
using Kontraktor.Data.Ulotne;
using Kontraktor.Logika;
using Kontraktor.Logika.Instytucje;
using Kontraktor.Logika.KryteriaSelekcjiSyriusz;
using Kontraktor.Logika.RodzajeZdarzeniaWzorce;
using Kontraktor.Logika.Uzytkownicy;
using Kontraktor.Logika.Wartosci;
using D = Kontraktor.Data;

namespace DaneAdministracyjne
{
    internal static class Program
    {
        private const string Uzycie = @"DaneAdministracyjne.exe polecenie klucz=wartość ... [cs=connection string] [operator=login hasloOperatora=hasło]
  instytucja id= nazwa= rodzaj=P|A [adres=] [wlasna=nie]  instytucja własna; wlasna=nie: partner (operator: administrator)
  uzytkownik login= haslo= imie= nazwisko= [rola=pracownik] konto w instytucji własnej; pierwsze: administrator, bez operatora
  zlecenie id= nazwa= numer= partner= [opis=] [od=rrrr-mm-dd] [do=rrrr-mm-dd]  kontrakt z wzorcami rodzajów zdarzeń (operator)
  syriusz plik=wyciąg.xml  osoby z wyciągu z systemu Syriusz (operator)
  usluga adres= uzytkownik= haslo=  adres, użytkownik i hasło usługi wymiany danych";

        private static Dictionary<string, string> argumenty;

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Uzycie);
                return 2;
            }
            argumenty = args.Skip(1).Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
            string cs = Daj("cs", "Server=127.0.0.1;Port=3316;Database=kontraktor;User ID=kontraktor;Password=kontraktor");
            try
            {
                var instytucje = new CntrlInstytucje(cs);
                switch (args[0])
                {
                    case "instytucja":
                        instytucje.DodajInstytucje(Operator(cs, false), new D.Instytucje(Daj("id"), Daj("nazwa"), Daj("adres", null),
                            Daj("rodzaj")[0], Daj("wlasna", "tak") != "nie", null, null), true);
                        break;
                    case "uzytkownik":
                        var uzytkownicy = new CntrlUzytkownicy(cs);
                        char rola = (Daj("rola", "administrator") == "pracownik" ? Uprawnienia.uzytkownik : Uprawnienia.AdministratorStanowiska).JakoRola();
                        uzytkownicy.DodajUzytkownika(Operator(cs, false), new D.Uzytkownicy(uzytkownicy.DajNowyIdUzytkownika(), instytucje.DajInstytucjeWlasna().id,
                            Daj("login"), Daj("haslo"), Daj("imie"), Daj("nazwisko"), rola, true, null, false, 0, null));
                        break;
                    case "zlecenie":
                        D.Instytucje wlasna = instytucje.DajInstytucjeWlasna();
                        bool pup = wlasna.rodzaj == RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0];
                        var wzorce = new CntrlRodzajeZdarzeniaWzorce(cs);
                        var ds = new DSRodzajeZdarzeniaWzorce();
                        wzorce.GetData(ds);
                        // A database without templates gets the program's initial set first.
                        if (ds.RodzajeZdarzeniaWzorce.Count == 0)
                        {
                            wzorce.DodajPoczatkoweWzorce();
                            wzorce.GetData(ds);
                        }
                        wzorce.PrzepiszWzorceDoZlecenia(Operator(cs, true), ds, new D.Zlecenia(Daj("id"), Daj("nazwa"), Daj("numer"), Daj("opis", null),
                            Data("od"), Data("do"), pup ? wlasna.id : Daj("partner"), pup ? Daj("partner") : wlasna.id, null));
                        break;
                    case "syriusz":
                        D.Uzytkownicy oper = Operator(cs, true);
                        var kryteria = new CntrlKryteriaSelekcjiSyriusz(cs);
                        // Without a selection method nobody is taken from the file: the stand-in takes everyone.
                        if (kryteria.DajMetodeSelekcjiOsob() == MetodaSelekcjiOsobEnum.IdentyfikacjaWSI)
                            kryteria.ZapiszMetodeSelekcji(oper, MetodaSelekcjiOsobEnum.WSZYSTKIE);
                        var xml = new XmlDocument();
                        xml.Load(Daj("plik"));
                        Console.WriteLine("Zaimportowano osób: " + new CntrlImportSyriusz(cs).ImportujDane(oper, xml, new Raport()));
                        break;
                    case "usluga":
                        var wartosci = new CntrlWartosci(cs);
                        wartosci.ZapiszUslugaWymianyAdres(Daj("adres"));
                        wartosci.ZapiszUslugaWymianyUzytkownik(Daj("uzytkownik"));
                        wartosci.ZapiszUslugaWymianyHaslo(Daj("haslo"));
                        break;
                    default:
                        Console.Error.WriteLine(Uzycie);
                        return 2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        private static string Daj(string klucz)
        {
            string wartosc;
            if (!argumenty.TryGetValue(klucz, out wartosc))
                throw new ArgumentException("Brak argumentu " + klucz + "=");
            return wartosc;
        }

        private static string Daj(string klucz, string domyslna)
        {
            return argumenty.ContainsKey(klucz) ? argumenty[klucz] : domyslna;
        }

        private static DateTime? Data(string klucz)
        {
            return argumenty.ContainsKey(klucz) ? DateTime.Parse(argumenty[klucz], CultureInfo.InvariantCulture) : (DateTime?)null;
        }

        /// <summary>The operator of operator= and hasloOperatora=, through CntrlUzytkownicy; none if not required and not given.</summary>
        private static D.Uzytkownicy Operator(string cs, bool wymagany)
        {
            if (!wymagany && !argumenty.ContainsKey("operator"))
                return null;
            return new CntrlUzytkownicy(cs).DajUzytkownika(Daj("operator"), Daj("hasloOperatora"))
                ?? throw new UnauthorizedAccessException("Nieprawidłowy login lub hasło operatora");
        }

        private sealed class Raport : IRaportPostepu
        {
            public void RaportPoczatekPracyEx(int liczbaKrokow) { }
            public void RaportPostepEx(int kroki) { }
            public void RaportWiadomoscEx(string wiadomosc) { Console.WriteLine(wiadomosc); }
            public void RaportKoniecPracyEx() { }
            public bool AnulowaniePrzetworzone { get; set; }
        }
    }
}
