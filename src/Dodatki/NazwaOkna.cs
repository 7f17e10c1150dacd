using System;
using System.Collections.Generic;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Mapa nazw elementów menu i paska bocznego na typy okien, które otwierają
    /// </summary>
    public static class NazwaOkna
    {
        private static readonly Dictionary<String, Type> Okna = new Dictionary<String, Type>()
        {
            { "MenuSlowniki_Waluty", typeof(Slownik_Waluta_Lista) },
            { "MenuSprawozdania_SprawozdanieRoczne_Budowy", typeof(Allemex.Odpady.SprawozdanieRoczne_Budowy) },
            { "MenuSprawozdania_SprawozdanieRoczne_PWO", typeof(Allemex.Odpady.SprawozdanieRoczne_PWO) },
            { "MenuSprawozdania_Sprzet_Zaklad", typeof(Allemex.Odpady.Sprawozdania.ZakladPrzetwarzania.Sprawozdanie_ZakladPrzetwarzania_2018) },
            { "MenuSprawozdania_Sprzet_Zbierajacy", typeof(Allemex.Odpady.Sprawozdania.ZSEiE.Sprawozdanie_Zbierajacy_ZSEiE_Okno) },
            { "MenuSlowniki_Kontenery", typeof(Allemex.Odpady.ListaKontenerow_Okno) },
            { "MenuCRM_Kontenery", typeof(Allemex.Odpady.ListaKontenerow_Okno) },
            { "MenuCRM_TerminarzOdbioruKontenerow_Okno", typeof(Allemex.Odpady.ListaEtykietTerminarzaKontenerow_Okno) },
        };

        /// <summary>
        /// Zwraca typ okna dla nazwy elementu menu albo null, gdy nazwa nie ma okna
        /// </summary>
        public static Type ZwrocOkno(String nazwa)
        {
            Type typ;
            Okna.TryGetValue(nazwa, out typ);
            return typ;
        }
    }
}
