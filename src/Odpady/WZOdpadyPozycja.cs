using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Pozycja dokumentu WZ odpady
    /// </summary>
    public class WZOdpadyPozycja
    {
        public decimal Ilosc { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal KosztMagazynowy { get; set; }
    }
}
