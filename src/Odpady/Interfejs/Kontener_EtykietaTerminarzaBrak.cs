/*
 * Defines a persistent XPO label for the container collection schedule. Each label holds a name,
 * an ARGB colour and the module it belongs to, is created in the containers session, and is looked
 * up again by its key.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Module tag stored with each label. It has a single value.
    /// </summary>
    public enum AkumulatorEtykiety
    {
        Etykiety_Kontenery
    }

    /// <summary>
    /// Etykieta terminarza odbioru kontenerów: nazwa i kolor (ARGB), w module programu, do którego należy
    /// </summary>
    public class Kontener_EtykietaTerminarzaBrak : XPLiteObject
    {
        /// <summary>
        /// The object is bound to Program.BazaOdpady_Kontenery, which is the application's one open
        /// session, and it takes its module at creation.
        /// </summary>
        public Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety modul)
            : base(Program.BazaOdpady_Kontenery)
        {
            Modul = modul;
        }

        private int fOid;
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }

        private String fNazwa;
        public String Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// Holds ARGB packed into one int, so alpha sits in the top byte.
        /// </summary>
        private int fKolorRGB;
        public int KolorRGB
        {
            get { return fKolorRGB; }
            set { SetPropertyValue("KolorRGB", ref fKolorRGB, value); }
        }

        private AkumulatorEtykiety fModul;
        public AkumulatorEtykiety Modul
        {
            get { return fModul; }
            set { SetPropertyValue("Modul", ref fModul, value); }
        }

        /// <summary>
        /// Etykieta o podanym Oid w bazie modułu
        /// </summary>
        public static Kontener_EtykietaTerminarzaBrak ZnajdzListeEtykietModulu(Session baza, int Oid)
        {
            // Loads from the given session by primary key and returns null when no row matches.
            return baza.GetObjectByKey<Kontener_EtykietaTerminarzaBrak>(Oid);
        }
    }
}
