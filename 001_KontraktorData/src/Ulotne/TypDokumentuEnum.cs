namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Typ dokumentu dołączonego do zdarzenia
    /// </summary>
    public enum TypDokumentuEnum
    {
        NIEZNANY = 0
    }
}
