using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Ustawienia wspólne dla wszystkich stanowisk (jeden wiersz w bazie)
    /// </summary>
    [OptimisticLocking(true)]
    public class UstawieniaSerwera : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private bool fUTIL__AutoDruk_Umowy;
        public bool UTIL__AutoDruk_Umowy { get { return fUTIL__AutoDruk_Umowy; } set { SetPropertyValue("UTIL__AutoDruk_Umowy", ref fUTIL__AutoDruk_Umowy, value); } }

        private bool fUTIL__AutoDruk_KPO;
        public bool UTIL__AutoDruk_KPO { get { return fUTIL__AutoDruk_KPO; } set { SetPropertyValue("UTIL__AutoDruk_KPO", ref fUTIL__AutoDruk_KPO, value); } }

        public UstawieniaSerwera() : base() { }

        public UstawieniaSerwera(Session session) : base(session) { }

        /// <summary>
        /// Nowe ustawienia drukują umowy i KPO, dopóki użytkownik tego nie wyłączy
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            UTIL__AutoDruk_Umowy = true;
            UTIL__AutoDruk_KPO = true;
        }

        /// <summary>
        /// Wiersz ustawień z otwartej bazy; gdy go nie ma, tworzy go i zapisuje
        /// </summary>
        public static UstawieniaSerwera Pobierz()
        {
            UstawieniaSerwera Wynik = Aplikacja.Sesja.Query<UstawieniaSerwera>().FirstOrDefault();
            if (Wynik == null)
            {
                Wynik = new UstawieniaSerwera(Aplikacja.Sesja);
                Wynik.Save();
            }
            return Wynik;
        }
    }
}
