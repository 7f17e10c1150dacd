using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Pozycja karty ewidencji zużytego sprzętu (KEOAGD): wpis tabeli KEOAGDPozycja z grupą i rodzajem sprzętu
    /// </summary>
    public class KEOAGDPozycja : WasteApplianceItem
    {
        public int Kolejnosc { get; set; }

        public string NumerGrupySprzetu { get; set; }

        public string NazwaGrupySprzetu { get; set; }

        public string NumerRodzajuSprzetu { get; set; }

        public string NazwaRodzajuSprzetu { get; set; }

        public string NumerKPO { get; set; }
    }
}
