using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    class OpisProduktu
    {
        /// <summary>
        /// Wartości indeksów oddzielone znakiem ;
        /// </summary>
        public string IndeksyPozycji { get; set; }

        /// <summary>
        /// Opis, który jest wyświetlany na raportach stanowiących wydruki dokumentów
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Opis z numerem indeksu
        /// </summary>
        public string PelnyOpis
        {
            // Example: Opis "Gruz" with indices "A1;B2" gives "Gruz A1;B2".
            get { return Opis + " " + IndeksyPozycji; }
        }

        /// <summary>
        /// Znajduje pozycję cennika towarów w której znajduje się indeks przekazany w parametrze
        /// </summary>
        /// <param name="Opis">Indeks pozycji cennika towarów</param>
        /// <param name="opisy">Lista pozycji cennika towarów</param>
        /// <returns></returns>
        public static OpisProduktu Znajdz(string Opis, List<OpisProduktu> opisy)
        {
            // Matches any of the ';'-separated indices. For "A1;B2;C3" each of "A1", "B2" and "C3"
            // matches. The first match in list order wins.
            OpisProduktu o = opisy.Where(p => p.IndeksyPozycji.Split(';').Contains(Opis)).FirstOrDefault();
            // Callers never get null; an unmatched index yields an empty description with null
            // fields.
            if (o == null)
                o = new OpisProduktu();
            return o;
        }
    }
}
