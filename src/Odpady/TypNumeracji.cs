using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okres, w którym numery serii są kolejne
    /// </summary>
    public enum TypNumeracji
    {
        Ciagla = 0,
        Roczna = 1,
        Miesieczna = 2
    }
}
