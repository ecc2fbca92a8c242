namespace Kontraktor.Logika.Wymiana
{
  using System;
  using System.IO;
  using System.Xml;

  using Infra.Bazy;

  using Kontraktor.Data.Ulotne;
  using Kontraktor.Logika.WnioskiODane;
  using Kontraktor.Logika.Zlecenia;

  /// <summary>
  /// Plik wymiany danych (z serwisu wymiany lub z dysku): rozpoznaje rodzaj i wersję dokumentu (atrybut RodzajDokumentu)
  /// i przekazuje go do kontrolera, który obsługuje tę wersję.
  /// </summary>
  public class CntrlWymiana
  {
    #region Fields and properties

    private readonly DostepBd baza;

    #endregion

    #region Construction and initialization

    public CntrlWymiana(string connectionString)
    {
      // With a null connection string baza stays null. The static helpers still work, but the
      // controllers built in the two import methods get a null baza.
      if (connectionString == null) return;

      this.baza = FabrykaDostepu.DajDostepBd(connectionString);
    }

    #endregion

    #region Methods

    public static string DajRodzajDokumentu(XmlDocument xml)
    {
      // A document with no root gives null, which matches no case below and ends in
      // NieznanyRodzajDokumentu.
      return xml.DocumentElement == null ? null : xml.DocumentElement.GetAttribute("RodzajDokumentu");
    }

    public static T DajObiektZDokumentuXML<T>(XmlDocument xml)
    {
      // The flag passed here only affects Create(T); reading an object ignores it.
      return new XmlCreator<T>(false).Create(xml);
    }

    public MetadaneZPlikuWymiany DajMetadaneZPliku(PlikWymiany plik)
    {
      XmlDocument xml = WczytajDokument(plik);
      string rodzajDok = DajRodzajDokumentu(xml);
      // Kind and version must match exactly. For example, "DaneKontraktuZPUP_1-3" throws. A new
      // version needs a case here and in ImportujDane.
      switch (rodzajDok)
      {
        case "DaneKontraktuZPUP_1-0": return new CntrlZlecenia(baza).DajMetadanePlikuWymianyDanychKontraktuZPUP_1_0(xml);
        case "DaneKontraktuZPUP_1-1": return new CntrlZlecenia(baza).DajMetadanePlikuWymianyDanychKontraktuZPUP_1_1(xml);
        case "DaneKontraktuZPUP_1-2": return new CntrlZlecenia(baza).DajMetadanePlikuWymianyDanychKontraktuZPUP_1_2(xml);
        case "DaneKontraktuZAgencji_1-0": return new CntrlZlecenia(baza).DajMetadanePlikuWymianyDanychKontraktuZAgencji_1_0(xml);
        case "DaneKontraktuZAgencji_1-1": return new CntrlZlecenia(baza).DajMetadanePlikuWymianyDanychKontraktuZAgencji_1_1(xml);
        case "WniosekODaneZAgencji_1-0": return new CntrlWnioskiODane(baza).DajMetadanePlikuWymianyWnioskuODaneZAgencji_1_0(xml);
        case "WniosekODaneZAgencji_1-1": return new CntrlWnioskiODane(baza).DajMetadanePlikuWymianyWnioskuODaneZAgencji_1_1(xml);
        default: throw NieznanyRodzajDokumentu(rodzajDok);
      }
    }

    public void ImportujDane(Kontraktor.Data.Uzytkownicy zalogowanyUzytkownik, PlikWymiany plik, bool trybDemo)
    {
      XmlDocument xml = WczytajDokument(plik);
      string rodzajDok = DajRodzajDokumentu(xml);
      switch (rodzajDok)
      {
        case "DaneKontraktuZPUP_1-0": new CntrlZlecenia(baza).ImportujDaneKontraktuZPUPZXml_1_0(zalogowanyUzytkownik, xml); break;
        case "DaneKontraktuZPUP_1-1": new CntrlZlecenia(baza).ImportujDaneKontraktuZPUPZXml_1_1(zalogowanyUzytkownik, xml); break;
        case "DaneKontraktuZPUP_1-2": new CntrlZlecenia(baza).ImportujDaneKontraktuZPUPZXml_1_2(zalogowanyUzytkownik, xml); break;
        // Only the imports from an agency take trybDemo.
        case "DaneKontraktuZAgencji_1-0": new CntrlZlecenia(baza).ImportujDaneKontraktuZAgencjiZXml_1_0(zalogowanyUzytkownik, xml, trybDemo); break;
        case "DaneKontraktuZAgencji_1-1": new CntrlZlecenia(baza).ImportujDaneKontraktuZAgencjiZXml_1_1(zalogowanyUzytkownik, xml, trybDemo); break;
        case "WniosekODaneZAgencji_1-0": new CntrlWnioskiODane(baza).ImportujWniosekODaneZAgencji_1_0(zalogowanyUzytkownik, xml); break;
        case "WniosekODaneZAgencji_1-1": new CntrlWnioskiODane(baza).ImportujWniosekODaneZAgencji_1_1(zalogowanyUzytkownik, xml); break;
        default: throw NieznanyRodzajDokumentu(rodzajDok);
      }
    }

    private static XmlDocument WczytajDokument(PlikWymiany plik)
    {
      XmlDocument xml = new XmlDocument();
      // No external DTDs or entities are fetched while loading a file that came from outside.
      xml.XmlResolver = null;
      using (var strumien = new MemoryStream(plik.Dane))
        xml.Load(strumien);
      return xml;
    }

    /// <summary>
    /// Returned rather than thrown, so each switch can end in "throw" and the compiler sees no path
    /// falls through.
    /// </summary>
    private static ArgumentException NieznanyRodzajDokumentu(string rodzajDok)
    {
      return new ArgumentException("Nieznany rodzaj dokumentu: " + rodzajDok + ". " +
        "Proszę się upewnić, że program Kontraktor jest w najnowszej wersji.");
    }

    #endregion
  }
}
