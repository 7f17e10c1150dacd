/*
 * Orders KEOPozycja entries by ascending Id when it is used with ArrayList.Sort.
 */
using System;
using System.Collections;

namespace Allemex.Odpady
{
    public class SortowaniePozycjiKEOAGD : IComparer
    {
        public int Compare(Object pierwszy, Object drugi)
        {
            int t1 = ((KEOPozycja)pierwszy).Id;
            int t2 = ((KEOPozycja)drugi).Id;
            // Ids 3 and 7 give -4, so the entry with the lower id sorts first.
            return t1 - t2;
        }
    }
}
