namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Role użytkownika; wartość (jedna cyfra) jest zapisywana w kolumnie Uzytkownicy.Rola
    /// </summary>
    public enum Uprawnienia
    {
        AdministratorStanowiska = 1,
        uzytkownik = 2
    }
}
