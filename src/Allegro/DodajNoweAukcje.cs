using System;
using Allemex.Allegro.pl.allegro.webapi;

namespace Allemex.Allegro
{
    /// <summary>
    /// Stan wystawiania ofert: tryb (1 - nowa, 2 - edycja) i słowniki pobrane z serwisu
    /// </summary>
    public static class DodajNoweAukcje
    {
        public static Int32 TrybModyfikacji = 1;

        public static StateInfoStruct[] Wojewodztwa;

        public static ShipmentDataStruct[] SposobyDostawy;
    }
}
