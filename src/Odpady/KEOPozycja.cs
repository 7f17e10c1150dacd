using System;
using Allemex.SQLExpress;

namespace Allemex.Odpady
{
    /// <summary>
    /// Wpis karty ewidencji odpadów (tabela ccpozkeo)
    /// </summary>
    public class KEOPozycja
    {
        public int Id { get; set; }

        public string Numer { get; set; }

        public string Data { get; set; }

        public string RokKalendarzowy { get; set; }

        public TypPozycjiKarty TypWpisu { get; set; }

        public decimal Masa { get; set; }
    }

    /// <summary>
    /// Seria numeracji kart ewidencji
    /// </summary>
    public class KEOSeria
    {
    }
}
