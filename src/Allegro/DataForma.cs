using System;

namespace Allemex.Allegro
{
    /// <summary>
    /// Czas trwania oferty w dniach i jego kod w serwisie aukcyjnym
    /// </summary>
    public class DataForma
    {
        /// <summary>
        /// Czasy trwania obsługiwane przez serwis; kodem jest pozycja na liście
        /// </summary>
        private static readonly Int32[] Dni = { 3, 5, 7, 10, 14, 30 };

        private readonly Int32 IloscDni;

        private DataForma(Int32 iloscDni)
        {
            IloscDni = iloscDni;
        }

        public static DataForma SerializujAllegro(Int32 IloscDni)
        {
            return new DataForma(IloscDni);
        }

        /// <summary>
        /// Kod czasu trwania, -1 dla liczby dni, której serwis nie zna
        /// </summary>
        public Int32 Oblicz_Int32()
        {
            return Array.IndexOf(Dni, IloscDni);
        }
    }
}
