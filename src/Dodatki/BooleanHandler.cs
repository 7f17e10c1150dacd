using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Funkcja wywoływana z wartością logiczną
    /// </summary>
    public delegate void BooleanHandler(Boolean wartosc);
}
