namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Tryb pracy okna: wybór pozycji, dodawanie, edycja
    /// </summary>
    public enum TrybPracy
    {
        Wybor,
        Dodaj,
        Edytuj
    }

    /// <summary>
    /// Moduły, których tabele podręczne zwraca Program.Baza.Get_TS_Table
    /// </summary>
    public enum Tabela
    {
        KPO
    }

    public enum Akumulatory
    {
        Operacje
    }

    public enum AkumulatorOddzial
    {
        Oddzial_Operacje,
        Oddzial_KPO
    }

    public enum AkumulatorKPO
    {
        KPO
    }
}
