/*
 * Handles requests for data about people covered by a contract, exchanged as XML between a labour
 * office and an employment agency and stored in the contract database. On the labour-office side,
 * a request is built after institution checks, listing each person's document ids and hashes. It
 * is serialized to the 1.1 exchange format, audited per person and saved. On the agency side, an
 * incoming 1.0 or 1.1 document is schema-validated, its sender, addressee and contract are
 * checked, and the requesting operator is registered before the request is saved. Accept and
 * reject record the decision, then re-read the stored XML to audit each person, and the metadata
 * methods read a file without saving anything.
 */
namespace Kontraktor.Logika.WnioskiODane
{
  using System;
  using System.Data;
  using System.Linq;
  using System.Xml;

  using Infra.Bazy;

  using Kontraktor.Data;
  using Kontraktor.Data.Ulotne;
  using WniosekODaneZAgencji_1_0 = Kontraktor.Data.Wymiana.WniosekODaneZAgencji_1_0;
  using WniosekODaneZAgencji_1_1 = Kontraktor.Data.Wymiana.WniosekODaneZAgencji_1_1;
  using Kontraktor.Logika.AudytOperacji;
  using Kontraktor.Logika.Instytucje;
  using Kontraktor.Logika.Uzytkownicy;
  using Kontraktor.Logika.Wymiana;
  using Kontraktor.Logika.Zlecenia;

  /// <summary>
  /// Holds no state besides the database access object, so helper controllers are created fresh
  /// inside each method and all share that object.
  /// </summary>
  public class CntrlWnioskiODane
  {
    #region Fields and properties

    /// <summary>
    /// Shared by every helper controller this class creates, so their reads and writes go through
    /// the same access object that a surrounding TransakcjaDostepBd wraps.
    /// </summary>
    private readonly DostepBd baza;

    #endregion

    #region Construction and initialization
    /// <summary>
    /// reprezentuje kontroler logiki biznesowej do zarządzania wnioskami o dane na bazie danych kontraktu
    /// </summary>
    /// <param name="connectionString">connectionString do bazy danych na której przetrzymywane są kontrakty</param>
    public CntrlWnioskiODane(string connectionString)
    {
      if (connectionString == null) return;

      this.baza = FabrykaDostepu.DajDostepBd(connectionString);
    }

    /// <summary>
    /// Uses the given access object as is, which lets a caller share one connection and its
    /// transaction with other controllers.
    /// </summary>
    public CntrlWnioskiODane(DostepBd baza)
    {
      this.baza = baza;
    }

    #endregion

    #region Methods

    #region Wnioski o dane

    /// <summary>
    /// The table is cleared first so the dataset holds only this contract's requests and not rows
    /// left from an earlier call with the same dataset.
    /// </summary>
    public void DajWnioskiODaneZeZlecenia(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, string idZlecenia, DSWnioskiODane ds)
    {
      ds.WnioskiODane.Clear();

      Kontraktor.Data.WnioskiODane.DajWnioskiZKontraktu(baza, idZlecenia, ds);
    }

    /// <summary>
    /// ta funkcja ma wyzuwić i zwrócić najnowszy z wniosków zawiązanych ze
    /// zleceniem o id równym idZlecenia.
    /// </summary>
    /// <param name="idZlecenia">id zlecenia dla którego szukamy najnowszego
    /// wniosku</param>
    public Kontraktor.Data.WnioskiODane DajNajnowszyWniosekODaneZKontraktu(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, string idZlecenia)
    {
      Kontraktor.Data.WnioskiODane wniosek = Kontraktor.Data.WnioskiODane.DajNajnowszyWniosekZKontraktu(this.baza, idZlecenia);

      return wniosek;
    }

    public void UsunWniosek(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, Kontraktor.Data.WnioskiODane wniosek)
    {
      // Deletion runs in its own transaction; commit is marked only after Usun returns, so an
      // exception from Usun leaves the transaction unmarked when it is disposed.
      using (var t = new TransakcjaDostepBd(baza))
      {
        wniosek.Usun(baza);

        t.ZatwierdzPrzyDispose();
      }
    }

    public void ZmienWniosek(Kontraktor.Data.Uzytkownicy uzytkownicy, Kontraktor.Data.WnioskiODane wniosek)
    {
      wniosek.Modyfikuj(baza);
    }

    /// <summary>
    /// Builds an outgoing request from the labour office to the agency named on the contract,
    /// stores it with direction 'W' and returns the stored row. The caller must belong to the own
    /// institution, which must be a labour office and the contract's labour office, and the
    /// contract's agency must be an employment agency. Any failed check throws
    /// InvalidOperationException before anything is read or written further.
    /// </summary>
    public Kontraktor.Data.WnioskiODane StworzWniosekODaneZAgencji(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, string idZlecenia, string nazwaZbioru,
                                                                   string zakresDanych, string podstawaPrawna, string przeznaczenie, string[] idOsob, bool trybDemo)
    {
      var cntrlAudytOper = new CntrlAudytOperacji(baza);
      var cntrlZlecenia = new CntrlZlecenia(baza);
      var cntrlInstytucje = new CntrlInstytucje(baza);
      var cntrlDokumenty = new Kontraktor.Logika.Dokumenty.CntrlDokumenty(baza);
      var dsDokumenty = new Kontraktor.Logika.Dokumenty.DSDokumenty();

      var zlec = cntrlZlecenia.DajZlecenie(idZlecenia);
      var instWlasna = cntrlInstytucje.DajInstytucjeWlasna();
      // The addressee is not chosen by the caller; it is always the agency whose id is stored on
      // the contract.
      var instAgencja = cntrlInstytucje.DajInstytucje(zlec.idAgencji);

      if (zalogowanyUzytkownik.idInstytucji != instWlasna.id)
        throw new InvalidOperationException("Użytkownik z innej instytucji");

      // The institution kind is compared with the first element of the code for a labour office;
      // the import paths instead compare its string form with the whole code.
      if (instWlasna.rodzaj.Value != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.URZĄD_PRACY)[0])
        throw new InvalidOperationException("Tylko użytkownik z Urzędu Pracy może wnioskować o dane z agencji");

      if (instWlasna.id != zlec.idPUP)
        throw new InvalidOperationException("Wniosek można wysłać tylko dla kontraktu, który dotyczy własnej instytucji");

      if (instAgencja.rodzaj.Value != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA)[0])
        throw new InvalidOperationException("Wniosek można skierować tylko do agencji zatrudnienia");

      // Loads every document attached to the contract once; they are then split per person in
      // memory below.
      cntrlDokumenty.DajDokumentyZeZlecenia(idZlecenia, dsDokumenty, trybDemo);

      // One entry per element of idOsob, in the same order, each with the id and file hash of that
      // person's documents. For example, ids A and B with documents d1 and d2 both for A give A
      // with two document summaries and B with an empty array; a repeated id appears twice.
      WniosekODaneZAgencji_1_1.TOsobaIDokumenty[] osoby =
        idOsob.Select(idOsoby => new {
          idOsoby,
          dokumentyOsoby = dsDokumenty.Dokumenty.Where(d => d.IdOsobyZdarzenia == idOsoby)
        }).Select(a => new WniosekODaneZAgencji_1_1.TOsobaIDokumenty {
          IdentyfikatorOsobyWSystemie = a.idOsoby,
          Dokumenty = a.dokumentyOsoby.Select(d => new WniosekODaneZAgencji_1_1.TSkrotDokumentu { Id = d.Id, Hash = d.HashPliku }).ToArray()
        }).ToArray();

      var dok = new WniosekODaneZAgencji_1_1.WniosekODane();
      // A new GUID becomes the request id, used in the XML, in each audit entry text and as the
      // stored row id, which ties the three together.
      dok.IdWniosku = Guid.NewGuid().ToString();
      dok.NazwaZbioruDanych = nazwaZbioru;
      dok.ZakresZadanychInformacji = zakresDanych;
      dok.PodstawaPrawna = podstawaPrawna;
      dok.PrzeznaczenieDanych = przeznaczenie;
      dok.Osoby = osoby;

      WniosekODaneZAgencji_1_1.TDaneKontraktu kontrakt = new WniosekODaneZAgencji_1_1.TDaneKontraktu();
      kontrakt.Id = zlec.id;
      kontrakt.Nazwa = zlec.nazwa;
      kontrakt.NumerUmowy = zlec.numerUmowy;
      kontrakt.Opis = zlec.opis;
      kontrakt.DataPodpisania = zlec.dataPodpisania;
      kontrakt.DataZakonczenia = zlec.dataZakonczenia;

      dok.Kontrakt = kontrakt;
      // The requester is always sent as a labour office and the addressee as an employment agency,
      // matching the checks above.
      dok.PodmiotWnioskujacy = new WniosekODaneZAgencji_1_1.TDaneInstytucji {
        Id = instWlasna.id,
        Nazwa = instWlasna.nazwa,
        Adres = instWlasna.adres,
        Rodzaj = WniosekODaneZAgencji_1_1.TRodzajInstytucji.urzad_pracy
      };

      dok.OsobaWnioskujaca = new WniosekODaneZAgencji_1_1.TDaneOperatora
      {
        Id = zalogowanyUzytkownik.id,
        Imie = zalogowanyUzytkownik.imie,
        Nazwisko = zalogowanyUzytkownik.nazwisko
      };

      dok.PodmiotAdresatWniosku = new WniosekODaneZAgencji_1_1.TDaneInstytucji
      {
        Id = instAgencja.id,
        Nazwa = instAgencja.nazwa,
        Adres = instAgencja.adres,
        Rodzaj = WniosekODaneZAgencji_1_1.TRodzajInstytucji.agencja_zatrudnienia
      };

      // The stored row takes its own DateTime.Now below, so the two timestamps come from separate
      // clock reads.
      dok.DataCzasSporzadzenia = DateTime.Now;


      var xCreator = new XmlCreator<WniosekODaneZAgencji_1_1.WniosekODane>(false);
      // The serialized document is kept only as its OuterXml text in the stored row; nothing is
      // sent from here.
      var xml = xCreator.Create(dok);

      // Writes one audit entry per element of idOsob, repeated ids included, naming the agency,
      // the contract and the new request id.
      foreach (string idOsoby in idOsob)
        cntrlAudytOper.DopiszPrzygotowanieWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, instAgencja.nazwa, zlec.nazwa, zlec.numerUmowy, "Id wniosku: " + dok.IdWniosku, idOsoby);

      var wniosekODane = new Kontraktor.Data.WnioskiODane();
      wniosekODane.id = dok.IdWniosku;
      wniosekODane.idOperWnioskujacy = zalogowanyUzytkownik.id;
      wniosekODane.imieOperWnioskujacy = zalogowanyUzytkownik.imie;
      wniosekODane.nazwiskoOperWnioskujacy = zalogowanyUzytkownik.nazwisko;
      wniosekODane.idInstytucjaWnioskujaca = instWlasna.id;
      wniosekODane.idInstytucjaAdresat = instAgencja.id;
      wniosekODane.idZlecenia = idZlecenia;
      wniosekODane.dataCzasSporzadzenia = DateTime.Now;
      wniosekODane.podstawaPrawna = podstawaPrawna;
      wniosekODane.przeznaczenie = przeznaczenie;
      // 'W' marks requests created here, while imports store 'O', so the two directions share one
      // table.
      wniosekODane.kierunekWniosku = 'W';
      wniosekODane.wniosekXML = xml.OuterXml;

      // Saved after the audit entries; this method opens no transaction of its own.
      wniosekODane.Dopisz(baza);

      return wniosekODane;
    }

    /// <summary>
    /// Extracts the document summaries listed in a stored request, one Dokumenty per person and
    /// document pair, filling only id, person id, file hash and an unknown type. For example, two
    /// persons with two and one documents give three entries. It returns null for non-1.1
    /// documents, when Osoby is null, or when parsing or reading fails for any reason.
    /// </summary>
    public Kontraktor.Data.Dokumenty[] DajDokumentyZWnioskuODane(Kontraktor.Data.WnioskiODane wniosek)
    {
      Kontraktor.Data.Dokumenty[] result = null;

      try
      {
        XmlDocument xml = new XmlDocument();
        // Clearing the resolver stops LoadXml from fetching external resources such as DTDs
        // referenced by the stored text.
        xml.XmlResolver = null;
        xml.LoadXml(wniosek.wniosekXML);

        string rodzajDok = CntrlWymiana.DajRodzajDokumentu(xml);
        // Only the 1.1 format carries document summaries; 1.0 stores plain person ids, so it falls
        // through to null.
        if (rodzajDok == "WniosekODaneZAgencji_1-1")
        {
          WniosekODaneZAgencji_1_1.WniosekODane dok = CntrlWymiana.DajObiektZDokumentuXML<WniosekODaneZAgencji_1_1.WniosekODane>(xml);
          if (dok.Osoby != null)
            result = (from o in dok.Osoby
                      from d in o.Dokumenty
                      select new Kontraktor.Data.Dokumenty(
                             id: d.Id,
                             nazwa: null,
                             idOsoby: o.IdentyfikatorOsobyWSystemie,
                             typ: (int)TypDokumentuEnum.NIEZNANY,
                             czyScan: null,
                             hashStarego: null,
                             hashNowego: null,
                             plik: null,
                             hashPliku: d.Hash,
                             dataWstawieniaPliku: null,
                             ostatniDostep: null)).ToArray();
        }
      }
      catch (Exception)
      {
      }

      return result;
    }

    /// <summary>
    /// Imports a 1.0 request received by this agency inside one transaction: schema check,
    /// institution and contract checks, operator registration, storing the row with direction 'O'
    /// and one audit entry per person. Any failed check throws before commit is marked, so nothing
    /// from this import is committed.
    /// </summary>
    public void ImportujWniosekODaneZAgencji_1_0(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, XmlDocument xml)
    {
      using (var t = new TransakcjaDostepBd(baza))
      {
        var cntrlAudytOper = new CntrlAudytOperacji(baza);

        var validator = new XmlValidator();
        // Validation comes first so the deserialization below only sees documents that match the
        // 1.0 schema.
        string[] errors = validator.Validate(xml, "WniosekODaneZAgencji_1-0.xsd");
        if (errors != null && errors.Length > 0)
        {
          throw new XmlException("Podany dokument jest niezgodny ze schematem");
        }

        var cntrlInstytucje = new CntrlInstytucje(baza);
        var instWlasna = cntrlInstytucje.DajInstytucjeWlasna();
        if (instWlasna.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
          throw new InvalidOperationException("Tylko Agencja zatrudnienia może wczytać wniosek o dane");

        var wniosek = CntrlWymiana.DajObiektZDokumentuXML<WniosekODaneZAgencji_1_0.WniosekODane>(xml);
        if (wniosek.PodmiotWnioskujacy.Rodzaj != WniosekODaneZAgencji_1_0.TRodzajInstytucji.urzad_pracy )
          throw new InvalidOperationException("Tylko Urząd Pracy może wnioskować o dane");

        var instInny = cntrlInstytucje.DajInstytucje(wniosek.PodmiotWnioskujacy.Id);
        // The addressee id in the document must equal the idWlasneWInstytucji value on the
        // requesting institution's record here, not this database's own institution id.
        if (wniosek.PodmiotAdresatWniosku.Id != instInny.idWlasneWInstytucji)
          throw new InvalidOperationException("Wniosek jest przeznaczony dla innej instytucji");

        var cntrlZlecenia = new CntrlZlecenia(baza);
        var zlec = cntrlZlecenia.DajZlecenie(wniosek.Kontrakt.Id);
        // A request may only refer to a contract that already exists locally; the row stores the
        // contract id taken from the document.
        if (zlec == null)
          throw new InvalidOperationException("Wniosek dotyczy zlecenia które nie istnieje w bazie danych");

        var cntrlUzytkownicy = new CntrlUzytkownicy(baza);
        // The requesting operator is added or updated as a user of the requesting institution
        // before the row referencing that operator id is written.
        cntrlUzytkownicy.DodajLubZmienUzytkownikaZObcejInstytycji(wniosek.OsobaWnioskujaca.Id, wniosek.OsobaWnioskujaca.Imie, wniosek.OsobaWnioskujaca.Nazwisko, wniosek.PodmiotWnioskujacy.Id);

        var wniosekODane = new Kontraktor.Data.WnioskiODane();
        wniosekODane.id = wniosek.IdWniosku;
        wniosekODane.idOperWnioskujacy = wniosek.OsobaWnioskujaca.Id;
        wniosekODane.imieOperWnioskujacy = wniosek.OsobaWnioskujaca.Imie;
        wniosekODane.nazwiskoOperWnioskujacy = wniosek.OsobaWnioskujaca.Nazwisko;
        wniosekODane.idInstytucjaWnioskujaca = wniosek.PodmiotWnioskujacy.Id;
        wniosekODane.idInstytucjaAdresat = instWlasna.id;
        wniosekODane.idZlecenia = wniosek.Kontrakt.Id;
        // The drafting time comes from the document, while the import time and importing operator
        // come from this side.
        wniosekODane.dataCzasSporzadzenia = wniosek.DataCzasSporzadzenia;
        wniosekODane.dataCzasZaimportowania = DateTime.Now;
        wniosekODane.idOperImportujacy = zalogowanyUzytkownik.id;
        wniosekODane.podstawaPrawna = wniosek.PodstawaPrawna;
        wniosekODane.przeznaczenie = wniosek.PrzeznaczenieDanych;
        wniosekODane.kierunekWniosku = 'O';
        wniosekODane.wniosekXML = xml.OuterXml;

        wniosekODane.Dopisz(baza);

        // In the 1.0 format Osoby is a list of plain person ids; each gets an audit entry with the
        // requester's institution name and the local contract's name and number.
        foreach (string idOsoby in wniosek.Osoby)
          cntrlAudytOper.DopiszImportWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, wniosek.PodmiotWnioskujacy.Nazwa, zlec.nazwa, zlec.numerUmowy, null, idOsoby);

        // Reached only if every step above succeeded; commit is marked last.
        t.ZatwierdzPrzyDispose();
      }
    }

    /// <summary>
    /// Same steps as the 1.0 import, differing only in the schema file, the deserialized type and
    /// person ids read from IdentyfikatorOsobyWSystemie.
    /// </summary>
    public void ImportujWniosekODaneZAgencji_1_1(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, XmlDocument xml)
    {
      using (var t = new TransakcjaDostepBd(baza))
      {
        var cntrlAudytOper = new CntrlAudytOperacji(baza);

        var validator = new XmlValidator();
        string[] errors = validator.Validate(xml, "WniosekODaneZAgencji_1-1.xsd");
        if (errors != null && errors.Length > 0)
        {
          throw new XmlException("Podany dokument jest niezgodny ze schematem");
        }

        var cntrlInstytucje = new CntrlInstytucje(baza);
        var instWlasna = cntrlInstytucje.DajInstytucjeWlasna();
        if (instWlasna.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
          throw new InvalidOperationException("Tylko Agencja zatrudnienia może wczytać wniosek o dane");

        var wniosek = CntrlWymiana.DajObiektZDokumentuXML<WniosekODaneZAgencji_1_1.WniosekODane>(xml);
        if (wniosek.PodmiotWnioskujacy.Rodzaj != WniosekODaneZAgencji_1_1.TRodzajInstytucji.urzad_pracy)
          throw new InvalidOperationException("Tylko Urząd Pracy może wnioskować o dane");

        var instInny = cntrlInstytucje.DajInstytucje(wniosek.PodmiotWnioskujacy.Id);
        if (wniosek.PodmiotAdresatWniosku.Id != instInny.idWlasneWInstytucji)
          throw new InvalidOperationException("Wniosek jest przeznaczony dla innej instytucji");

        var cntrlZlecenia = new CntrlZlecenia(baza);
        var zlec = cntrlZlecenia.DajZlecenie(wniosek.Kontrakt.Id);
        if (zlec == null)
          throw new InvalidOperationException("Wniosek dotyczy zlecenia które nie istnieje w bazie danych");

        var cntrlUzytkownicy = new CntrlUzytkownicy(baza);
        cntrlUzytkownicy.DodajLubZmienUzytkownikaZObcejInstytycji(wniosek.OsobaWnioskujaca.Id, wniosek.OsobaWnioskujaca.Imie, wniosek.OsobaWnioskujaca.Nazwisko, wniosek.PodmiotWnioskujacy.Id);

        var wniosekODane = new Kontraktor.Data.WnioskiODane();
        wniosekODane.id = wniosek.IdWniosku;
        wniosekODane.idOperWnioskujacy = wniosek.OsobaWnioskujaca.Id;
        wniosekODane.imieOperWnioskujacy = wniosek.OsobaWnioskujaca.Imie;
        wniosekODane.nazwiskoOperWnioskujacy = wniosek.OsobaWnioskujaca.Nazwisko;
        wniosekODane.idInstytucjaWnioskujaca = wniosek.PodmiotWnioskujacy.Id;
        wniosekODane.idInstytucjaAdresat = instWlasna.id;
        wniosekODane.idZlecenia = wniosek.Kontrakt.Id;
        wniosekODane.dataCzasSporzadzenia = wniosek.DataCzasSporzadzenia;
        wniosekODane.dataCzasZaimportowania = DateTime.Now;
        wniosekODane.idOperImportujacy = zalogowanyUzytkownik.id;
        wniosekODane.podstawaPrawna = wniosek.PodstawaPrawna;
        wniosekODane.przeznaczenie = wniosek.PrzeznaczenieDanych;
        wniosekODane.kierunekWniosku = 'O';
        wniosekODane.wniosekXML = xml.OuterXml;

        wniosekODane.Dopisz(baza);

        foreach (string idOsoby in wniosek.Osoby.Select(o => o.IdentyfikatorOsobyWSystemie))
          cntrlAudytOper.DopiszImportWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, wniosek.PodmiotWnioskujacy.Nazwa, zlec.nazwa, zlec.numerUmowy, null, idOsoby);

        t.ZatwierdzPrzyDispose();
      }
    }

    public Kontraktor.Data.WnioskiODane DajWniosek(string idWniosku)
    {
      return Kontraktor.Data.WnioskiODane.DajObiekt(baza, idWniosku);
    }

    /// <summary>
    /// Reads descriptive metadata from a 1.0 exchange file for display before import, after the
    /// same schema and institution kind checks, without looking up the contract or writing
    /// anything.
    /// </summary>
    internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyWnioskuODaneZAgencji_1_0(XmlDocument xml)
    {
      var validator = new XmlValidator();
      string[] errors = validator.Validate(xml, "WniosekODaneZAgencji_1-0.xsd");
      if (errors != null && errors.Length > 0)
      {
        throw new XmlException("Podany dokument jest niezgodny ze schematem");
      }

      var cntrlInstytucje = new CntrlInstytucje(baza);
      var instWlasna = cntrlInstytucje.DajInstytucjeWlasna();
      if (instWlasna.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
        throw new InvalidOperationException("Tylko Agencja zatrudnienia może wczytać wniosek o dane");

      var xCreatorWniosekODane = new XmlCreator<WniosekODaneZAgencji_1_0.WniosekODane>(false);
      // Deserializes with XmlCreator rather than CntrlWymiana as the import does; the schema check
      // above has already passed.
      var wniosek = xCreatorWniosekODane.Create(xml);
      if (wniosek.PodmiotWnioskujacy.Rodzaj != WniosekODaneZAgencji_1_0.TRodzajInstytucji.urzad_pracy)
        throw new InvalidOperationException("Tylko Urząd Pracy może wnioskować o dane");

      var metadane = new MetadaneZPlikuWymiany();
      metadane.IdInstytucjiNadawcy = wniosek.PodmiotWnioskujacy.Id;
      metadane.NazwaInstytucjiNadawcy = wniosek.PodmiotWnioskujacy.Nazwa;
      metadane.AdresInstytucjiNadawcy = wniosek.PodmiotWnioskujacy.Adres;
      metadane.IdInstytucjiAdresata = wniosek.PodmiotAdresatWniosku.Id;
      metadane.NazwaInstytucjiAdresata = wniosek.PodmiotAdresatWniosku.Nazwa;
      metadane.NazwaDokumentu = "Wniosek o dane związane z realizacją kontraktu";
      // Joins the legal basis, purpose, requester and contract into one line, surname before first
      // name; for example basis X, purpose Y, requester Jan Kowalski and contract K with number 5
      // give "Podstawa prawna: X, przeznaczenie danych: Y, osoba wnioskująca: Kowalski Jan; Nazwa
      // kontraktu: K, nr umowy: 5".
      metadane.InformacjeDodatkowe = "Podstawa prawna: " + wniosek.PodstawaPrawna + ", " +
        "przeznaczenie danych: " + wniosek.PrzeznaczenieDanych + ", " +
        "osoba wnioskująca: " + wniosek.OsobaWnioskujaca.Nazwisko + " " + wniosek.OsobaWnioskujaca.Imie + "; " +
        "Nazwa kontraktu: " + wniosek.Kontrakt.Nazwa + ", nr umowy: " + wniosek.Kontrakt.NumerUmowy;
      return metadane;
    }

    /// <summary>
    /// The 1.1 counterpart of the method above, differing only in schema file and deserialized
    /// type.
    /// </summary>
    internal MetadaneZPlikuWymiany DajMetadanePlikuWymianyWnioskuODaneZAgencji_1_1(XmlDocument xml)
    {
      var validator = new XmlValidator();
      string[] errors = validator.Validate(xml, "WniosekODaneZAgencji_1-1.xsd");
      if (errors != null && errors.Length > 0)
      {
        throw new XmlException("Podany dokument jest niezgodny ze schematem");
      }

      var cntrlInstytucje = new CntrlInstytucje(baza);
      var instWlasna = cntrlInstytucje.DajInstytucjeWlasna();
      if (instWlasna.rodzaj.Value.ToString() != RodzajInstytucjiRozszerzenia.DajKod(RodzajInstytucjiEnum.AGENCJA_ZATRUDNIENIA))
        throw new InvalidOperationException("Tylko Agencja zatrudnienia może wczytać wniosek o dane");

      var xCreatorWniosekODane = new XmlCreator<WniosekODaneZAgencji_1_1.WniosekODane>(false);
      var wniosek = xCreatorWniosekODane.Create(xml);
      if (wniosek.PodmiotWnioskujacy.Rodzaj != WniosekODaneZAgencji_1_1.TRodzajInstytucji.urzad_pracy)
        throw new InvalidOperationException("Tylko Urząd Pracy może wnioskować o dane");

      var metadane = new MetadaneZPlikuWymiany();
      metadane.IdInstytucjiNadawcy = wniosek.PodmiotWnioskujacy.Id;
      metadane.NazwaInstytucjiNadawcy = wniosek.PodmiotWnioskujacy.Nazwa;
      metadane.AdresInstytucjiNadawcy = wniosek.PodmiotWnioskujacy.Adres;
      metadane.IdInstytucjiAdresata = wniosek.PodmiotAdresatWniosku.Id;
      metadane.NazwaInstytucjiAdresata = wniosek.PodmiotAdresatWniosku.Nazwa;
      metadane.NazwaDokumentu = "Wniosek o dane związane z realizacją kontraktu";
      metadane.InformacjeDodatkowe = "Podstawa prawna: " + wniosek.PodstawaPrawna + ", " +
        "przeznaczenie danych: " + wniosek.PrzeznaczenieDanych + ", " +
        "osoba wnioskująca: " + wniosek.OsobaWnioskujaca.Nazwisko + " " + wniosek.OsobaWnioskujaca.Imie + "; " +
        "Nazwa kontraktu: " + wniosek.Kontrakt.Nazwa + ", nr umowy: " + wniosek.Kontrakt.NumerUmowy;
      return metadane;
    }

    /// <summary>
    /// Records the decision on a stored request and audits it per person in one transaction. The
    /// decision fields are set on the passed object before saving, so they stay set in memory even
    /// if the save or the audit throws and commit is never marked.
    /// </summary>
    public void ZaakceptujOdrzucWniosek(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, Kontraktor.Data.WnioskiODane wniosek, bool akceptacja)
    {
      using (var t = new TransakcjaDostepBd(baza))
      {
        wniosek.czyAkceptacja = akceptacja;
        wniosek.dataCzasDecyzji = DateTime.Now;
        wniosek.idOperDecyzja = zalogowanyUzytkownik.id;
        wniosek.Modyfikuj(baza);

        // Runs inside the transaction, so an unknown document kind that throws here also keeps the
        // decision from being committed.
        ZapiszAudytZaakceptujOdrzucWniosek(zalogowanyUzytkownik, wniosek, akceptacja);

        t.ZatwierdzPrzyDispose();
      }
    }

    /// <summary>
    /// Picks the audit routine from the kind read out of the stored XML, so decisions on both 1.0
    /// and 1.1 requests are audited from the same stored column.
    /// </summary>
    private void ZapiszAudytZaakceptujOdrzucWniosek(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, Kontraktor.Data.WnioskiODane wniosek, bool akceptacja)
    {
      XmlDocument xml = new XmlDocument();
      xml.XmlResolver = null;
      xml.LoadXml(wniosek.wniosekXML);
      string rodzajDok = CntrlWymiana.DajRodzajDokumentu(xml);

      // Any other kind throws ArgumentException whose message names the kind and asks for the
      // newest program version.
      if (rodzajDok == "WniosekODaneZAgencji_1-0")
        ZapiszAudytZaakceptujOdrzucWniosekDaneZAgencji_1_0(zalogowanyUzytkownik, xml, akceptacja);
      else if (rodzajDok == "WniosekODaneZAgencji_1-1")
        ZapiszAudytZaakceptujOdrzucWniosekDaneZAgencji_1_1(zalogowanyUzytkownik, xml, akceptacja);
      else
        throw new ArgumentException("Nieznany rodzaj dokumentu: " + rodzajDok + ". " +
          "Proszę się upewnić, że program Kontraktor jest w najnowszej wersji.");
    }

    /// <summary>
    /// Audits a 1.0 request's decision with one acceptance or rejection entry per listed person id,
    /// using the contract name and number from the document rather than the local contract.
    /// </summary>
    private void ZapiszAudytZaakceptujOdrzucWniosekDaneZAgencji_1_0(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, XmlDocument xml, bool akceptacja)
    {
      var wniosek = CntrlWymiana.DajObiektZDokumentuXML<WniosekODaneZAgencji_1_0.WniosekODane>(xml);

      var cntrlAudytOper = new CntrlAudytOperacji(baza);
      foreach (string idOsoby in wniosek.Osoby)
      {
        if (akceptacja)
          cntrlAudytOper.DopiszAkceptacjaWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, wniosek.PodmiotWnioskujacy.Id, wniosek.Kontrakt.Nazwa, wniosek.Kontrakt.NumerUmowy, null, idOsoby);
        else
          cntrlAudytOper.DopiszOdrzucenieWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, wniosek.PodmiotWnioskujacy.Id, wniosek.Kontrakt.Nazwa, wniosek.Kontrakt.NumerUmowy, null, idOsoby);
      }
    }

    /// <summary>
    /// The 1.1 counterpart of the method above, taking person ids from IdentyfikatorOsobyWSystemie
    /// of each listed person.
    /// </summary>
    private void ZapiszAudytZaakceptujOdrzucWniosekDaneZAgencji_1_1(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, XmlDocument xml, bool akceptacja)
    {
      var wniosek = CntrlWymiana.DajObiektZDokumentuXML<WniosekODaneZAgencji_1_1.WniosekODane>(xml);

      var cntrlAudytOper = new CntrlAudytOperacji(baza);
      foreach (string idOsoby in wniosek.Osoby.Select(o => o.IdentyfikatorOsobyWSystemie) )
      {
        if (akceptacja)
          cntrlAudytOper.DopiszAkceptacjaWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, wniosek.PodmiotWnioskujacy.Id, wniosek.Kontrakt.Nazwa, wniosek.Kontrakt.NumerUmowy, null, idOsoby);
        else
          cntrlAudytOper.DopiszOdrzucenieWnioskuOUdostepnienieDanychOsoby(zalogowanyUzytkownik, wniosek.PodmiotWnioskujacy.Id, wniosek.Kontrakt.Nazwa, wniosek.Kontrakt.NumerUmowy, null, idOsoby);
      }
    }

    #endregion
    #endregion
  }
}
