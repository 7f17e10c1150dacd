/*
 * Plain property bag for a destination line: storage, xKEO entry, goods name, waste code, mass
 * with unit, and area number.
 */
using System;

namespace Allemex.Odpady.ViewModel
{
    public class xPPO2_PozycjaDocelowa_ViewModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Nowa, OdpadyKomunalne and BezMagazynu start as true on every new instance.
        /// </summary>
        public bool Nowa { get; set; } = true;

        public DateTime DataWystawienia { get; set; }

        public Magazyn MagazynDocelowy { get; set; }

        public xKEO KEO { get; set; }

        public string NazwaTowaru { get; set; }

        public bool OdpadyKomunalne { get; set; } = true;

        public int Obszar { get; set; }

        public string KodOdpadu { get; set; }

        public decimal Masa { get; set; }

        public string Jednostka { get; set; }

        public bool BezMagazynu { get; set; } = true;
    }
}
