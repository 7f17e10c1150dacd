using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Grupa pozycji karty przekazania odpadów
    /// </summary>
    [Serializable]
    public class KPOPozycjaGrupa
    {
        public int Id { get; set; }

        public int Flaga { get; set; }

        public string Grupa { get; set; }
    }
}
