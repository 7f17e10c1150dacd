using System;
using System.Collections.Generic;

namespace Allemex.Allegro
{
    /// <summary>
    /// Zmiana ofert wystawionych w kategorii (moduł zmiany ofert programu serwisu aukcyjnego)
    /// </summary>
    public class ZmianaOferty
    {
        private readonly Int32 IdKategorii;
        private readonly Int32 IdOferty;
        private readonly Dictionary<String, String> Opcje;
        private readonly String Tytul;

        public ZmianaOferty(Int32 idKategorii, Int32 idOferty, Dictionary<String, String> opcje, String tytul)
        {
            IdKategorii = idKategorii;
            IdOferty = idOferty;
            Opcje = opcje;
            Tytul = tytul;
        }

        /// <summary>
        /// Okno zmiany ofert należy do innego programu (nie ma go w tych plikach)
        /// </summary>
        public void PokazOkno()
        {
        }
    }
}
