namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Sposób wyboru osób, których dane są pobierane z Syriusza
    /// </summary>
    public enum MetodaSelekcjiOsobEnum
    {
        WSZYSTKIE,
        LISTA_RECZNIE,
        IdentyfikacjaWSI
    }
}
