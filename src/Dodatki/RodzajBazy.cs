namespace Allemex.Dodatki
{
    /// <summary>
    /// Rodzaj serwera bazy danych programu
    /// </summary>
    public enum RodzajBazy
    {
        MSSQL,
        PostgreSQL,
        Firebird
    }
}
