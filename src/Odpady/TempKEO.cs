using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karta zbiorczej ewidencji jednego kodu odpadu: pozycje zarejestrowanej karty (QuickKEO) z tym kodem, z masą
    /// wytworzoną albo przyjętą od kontrahenta
    /// </summary>
    public class TempKEO
    {
        public TempKEO(string Kod, xKontrahent Kontrahent, xKEO Karta, bool Wytworzone, bool PomijajPuste)
        {
            Pozycje = (Karta.Pozycje ?? new List<xKEO_Pozycja>()).Where(p => p.Kod == Kod)
                .Select(p => new TempKEO_Pozycja
                {
                    Data = p.Data,
                    Numer = p.Numer,
                    Kod = p.Kod,
                    Kontrahent = Kontrahent?.Nazwa,
                    Masa = Wytworzone ? p.MasaWytworzonych : p.Przyjecie_Masa,
                    Przekazano = p.Przekazanie_Masa
                })
                .Where(p => !PomijajPuste || p.Masa != 0 || p.Przekazano != 0).ToList();
        }

        public List<TempKEO_Pozycja> Pozycje { get; private set; }
    }

    /// <summary>
    /// Wiersz zbiorczej karty ewidencji odpadów (strona = numer karty w zestawieniu)
    /// </summary>
    public class TempKEO_Pozycja
    {
        public int Strona { get; set; }
        public DateTime Data { get; set; }
        public string Numer { get; set; }
        public string Kod { get; set; }
        public string Kontrahent { get; set; }
        public decimal Masa { get; set; }
        public decimal Przekazano { get; set; }
    }
}
