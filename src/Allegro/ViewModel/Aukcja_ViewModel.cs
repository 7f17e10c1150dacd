/*
 * Copies five fields of a service ItemInfoStruct into read-only properties when it is constructed.
 * Later changes to that object are not reflected here, and a null argument throws
 * NullReferenceException.
 */
using System;
using Allemex.Allegro.pl.allegro.webapi;

namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Dane oferty pobrane z serwisu
    /// </summary>
    public class Aukcja_ViewModel
    {
        public Aukcja_ViewModel(ItemInfoStruct Oferta)
        {
            NumerAukcji = Oferta.itemId;
            Tytul = Oferta.itemTitle;
            IdKategorii = Oferta.itemCategoryId;
            Cena = Oferta.itemPrice;
            Zakonczona = Oferta.itemEnded;
        }

        public Int64 NumerAukcji { get; }
        public String Tytul { get; }
        public Int32 IdKategorii { get; }
        public String Cena { get; }
        public Boolean Zakonczona { get; }
    }
}
