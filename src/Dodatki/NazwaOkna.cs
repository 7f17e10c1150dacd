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
            { "MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista", typeof(Odpady.ProtokolPrzyjeciaSprzetu_Lista) },
            { "MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie", typeof(Odpady.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno) },
            { "MenuRaporty_Sprzet_ZestawienieZebranychKPO", typeof(Odpady.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno) },
            { "MenuZawiadczenia_ListaDPR_Okno", typeof(Odpady.EDPO_DPR_Lista) },
            { "MenuZawiadczenia_ListaDPO_Okno", typeof(Odpady.EDPO_DPR_Lista) },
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
