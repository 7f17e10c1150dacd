/*
 * Maps menu and side-bar item names to the window types they open and, for some names, to an
 * action run on the window after it is created. ZwrocOkno gives the type; CzyOpenokno uses it to
 * test whether a name has a window at all. WykonajPolecenie expects a form of the type that
 * ZwrocOkno returns for the same name. Every key in Polecenia is also a key in Okna, and each
 * action casts to that entry's type, so the two maps must be changed together.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Mapa nazw elementów menu i paska bocznego na typy okien, które otwierają
    /// </summary>
    public static class NazwaOkna
    {
        /// <summary>
        /// Keys are compared case-sensitively. Several names share one type:
        /// PoleceniePokazListeKontrahentow and PolecenieDodajKontrahenta both give
        /// ListaKontrahentow_Okno, and only the second has an action (Dodaj) in Polecenia.
        /// </summary>
        private static readonly Dictionary<String, Type> Okna = new Dictionary<String, Type>()
        {
            { "MenuSlowniki_Waluty", typeof(Slownik_Waluta_Lista) },
            { "MenuSprawozdania_SprawozdanieRoczne_Budowy", typeof(Allemex.Odpady.SprawozdanieRoczne_Budowy) },
            { "MenuSprawozdania_SprawozdanieRoczne_PWO", typeof(Allemex.Odpady.SprawozdanieRoczne_PWO) },
            { "PolecenieWystawKEO", typeof(Allemex.Odpady.Kontrahent_ZbiorczaKEO) },
            { "MenuSprawozdania_Sprzet_Zaklad", typeof(Allemex.Odpady.Sprawozdania.ZakladPrzetwarzania.Sprawozdanie_ZakladPrzetwarzania_2018) },
            { "MenuSprawozdania_Sprzet_Zbierajacy", typeof(Allemex.Odpady.Sprawozdania.ZSEiE.Sprawozdanie_Zbierajacy_ZSEiE_Okno) },
            { "MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista", typeof(Allemex.Odpady.ProtokolPrzyjeciaSprzetu_Lista) },
            { "MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie", typeof(Allemex.Odpady.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno) },
            { "MenuRaporty_Sprzet_ZestawienieZebranychKPO", typeof(Allemex.Odpady.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno) },
            { "MenuZawiadczenia_ListaDPR_Okno", typeof(Allemex.Odpady.EDPO_DPR_Lista) },
            { "MenuZawiadczenia_ListaDPO_Okno", typeof(Allemex.Odpady.EDPO_DPR_Lista) },
            { "MenuSlowniki_Kontenery", typeof(Allemex.Odpady.ListaKontenerow_Okno) },
            { "MenuCRM_Kontenery", typeof(Allemex.Odpady.ListaKontenerow_Okno) },
            { "MenuCRM_TerminarzOdbioruKontenerow_Okno", typeof(Allemex.Odpady.ListaEtykietTerminarzaKontenerow_Okno) },
            { "PoleceniePokazListeKontrahentow", typeof(Allemex.Kontrahenci.ListaKontrahentow_Okno) },
            { "PolecenieDodajKontrahenta", typeof(Allemex.Kontrahenci.ListaKontrahentow_Okno) },
            { "PolecenieWystawKPO", typeof(Allemex.Odpady.KPOOkno_Uproszczona_NowaKarta) },
        };

        /// <summary>
        /// Polecenia wykonywane w oknie zaraz po jego otwarciu
        /// </summary>
        private static readonly Dictionary<String, Action<System.Windows.Forms.Form>> Polecenia = new Dictionary<String, Action<System.Windows.Forms.Form>>()
        {
            { "PolecenieDodajKontrahenta", okno => ((Allemex.Kontrahenci.ListaKontrahentow_Okno)okno).Dodaj() },
            { "MenuSlowniki_Kontenery", okno => ((Allemex.Odpady.ListaKontenerow_Okno)okno).Otworz() },
            { "MenuCRM_Kontenery", okno => ((Allemex.Odpady.ListaKontenerow_Okno)okno).Otworz() },
            { "MenuCRM_TerminarzOdbioruKontenerow_Okno", okno => ((Allemex.Odpady.ListaEtykietTerminarzaKontenerow_Okno)okno).Otworz() },
            { "MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie", okno => ((Allemex.Odpady.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno)okno).Otworz() },
        };

        /// <summary>
        /// Wykonuje w otwartym oknie polecenie przypisane nazwie elementu menu (jeśli jest)
        /// </summary>
        public static void WykonajPolecenie(String nazwa, System.Windows.Forms.Form okno)
        {
            // A name with no entry, e.g. MenuSlowniki_Waluty, leaves the window as it was opened.
            // A form of another type makes the cast inside the action throw InvalidCastException.
            Action<System.Windows.Forms.Form> polecenie;
            // A null name makes TryGetValue throw ArgumentNullException.
            if (Polecenia.TryGetValue(nazwa, out polecenie))
                polecenie(okno);
        }

        /// <summary>
        /// Zwraca typ okna dla nazwy elementu menu albo null, gdy nazwa nie ma okna
        /// </summary>
        public static Type ZwrocOkno(String nazwa)
        {
            // On a miss TryGetValue leaves typ null, and that null is returned for an unknown
            // name; a null name throws ArgumentNullException instead.
            Type typ;
            Okna.TryGetValue(nazwa, out typ);
            return typ;
        }
    }
}
