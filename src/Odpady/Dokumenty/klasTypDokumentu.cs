using System;

namespace Allemex.Odpady.Dokumenty
{
    public class klasTypDokumentu
    {
        /// <summary>
        /// Opis typu numeracji serii (TypNumeracji zapisany jako liczba)
        /// </summary>
        public string PolaNumeracji_Opis(int Typ)
        {
            switch ((TypNumeracji)Typ)
            {
                case TypNumeracji.Roczna: return "Numeracja roczna";
                case TypNumeracji.Miesieczna: return "Numeracja miesięczna";
                default: return "Numeracja ciągła";
            }
        }
    }
}
