using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Allegro
{
    /// <summary>
    /// Konfiguracja modułu serwisu aukcyjnego zapisana w bazie: kraj logowania (wybiera wersję klawiatury formularza logowania)
    /// </summary>
    public class KonfiguracjaAplikacji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        int fInteger_CountryId;
        public int Integer_CountryId
        {
            get { return fInteger_CountryId; }
            set { SetPropertyValue<int>("Integer_CountryId", ref fInteger_CountryId, value); }
        }

        public KonfiguracjaAplikacji(Session session) : base(session) { }
        public KonfiguracjaAplikacji() { }

        /// <summary>
        /// Zapisana konfiguracja; przy pierwszym użyciu tworzona z krajem logowania z ustawień programu
        /// </summary>
        public static KonfiguracjaAplikacji Get(Session Sesja)
        {
            var Konfiguracja = new XPCollection<KonfiguracjaAplikacji>(Sesja).FirstOrDefault();
            if (Konfiguracja == null)
            {
                Konfiguracja = new KonfiguracjaAplikacji(Sesja);
                Konfiguracja.Integer_CountryId = Convert.ToInt32(ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["AllegroKrajLogowania"]);
                Konfiguracja.Save();
            }
            return Konfiguracja;
        }
    }
}
