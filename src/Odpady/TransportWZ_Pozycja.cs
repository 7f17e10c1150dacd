using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Pozycja dokumentu transportowego WZ
    /// </summary>
    public class TransportWZ_Pozycja
    {
    }

    /// <summary>
    /// Pozycja źródłowa dokumentu transportowego WZ
    /// </summary>
    public class TransportWZ_PozycjaZrodlowa
    {
    }
}
