using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Magazyn na liście (kopia danych niezależna od sesji)
    /// </summary>
    public class Magazyn_ViewModel
    {
        public int Id { get; set; }
        public bool Nieaktywny { get; set; }
        public string NazwaMagazynu { get; set; }
        public string OpisMagazynu { get; set; }
        public string IndeksKsiegowy { get; set; }
        public int KolorTla { get; set; }
        public int KolorCzcionki { get; set; }
    }
}
