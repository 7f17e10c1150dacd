/*
 * Persistent definition of one waste code, holding its PCB content and four activity flags.
 * WczytajDefinicje looks a definition up by its exact code.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Definicja kodu odpadu: zawartość PCB i rodzaje działalności
    /// </summary>
    [OptimisticLocking(true)]
    public class DefinicjaOdpadu : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fKod;
        /// <summary>
        /// A size of 50 allows codes longer than the six characters used in the waste catalogue.
        /// </summary>
        [Size(50)]
        public string Kod { get { return fKod; } set { SetPropertyValue("Kod", ref fKod, value); } }

        private decimal fZawartoscPCB;
        /// <summary>
        /// Plain decimal with no range check.
        /// </summary>
        public decimal ZawartoscPCB { get { return fZawartoscPCB; } set { SetPropertyValue("ZawartoscPCB", ref fZawartoscPCB, value); } }

        /// <summary>
        /// The four flags are independent, so any combination can be stored, including none.
        /// </summary>
        private bool fWytwarzanie, fZbieranie, fOdzyskiwanie, fUnieszkodliwianie;
        public bool Wytwarzanie { get { return fWytwarzanie; } set { SetPropertyValue("Wytwarzanie", ref fWytwarzanie, value); } }
        public bool Zbieranie { get { return fZbieranie; } set { SetPropertyValue("Zbieranie", ref fZbieranie, value); } }
        public bool Odzyskiwanie { get { return fOdzyskiwanie; } set { SetPropertyValue("Odzyskiwanie", ref fOdzyskiwanie, value); } }
        public bool Unieszkodliwianie { get { return fUnieszkodliwianie; } set { SetPropertyValue("Unieszkodliwianie", ref fUnieszkodliwianie, value); } }

        public DefinicjaOdpadu() : base() { }

        public DefinicjaOdpadu(Session session) : base(session) { }

        /// <summary>
        /// Definicja dokładnie tego kodu odpadu albo null
        /// </summary>
        public static DefinicjaOdpadu WczytajDefinicje(Session Sesja, string Kod)
        {
            // The parameterised criteria pass Kod as a value, so quotes in the code need no
            // escaping. If no row matches, FindObject returns null; if several match, it returns
            // one of them.
            return Sesja.FindObject<DefinicjaOdpadu>(CriteriaOperator.Parse("Kod = ?", Kod));
        }
    }
}
