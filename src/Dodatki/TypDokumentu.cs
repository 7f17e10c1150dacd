using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Rodzaj dokumentu źródłowego pozycji
    /// </summary>
    public enum TypDokumentu
    {
    }
}
