using DevExpress.Xpo;

namespace Allemex.Allegro
{
    /// <summary>
    /// Warunki po sprzedaży konta: okres odstąpienia od umowy i termin realizacji (dni), reklamacje ("true"/"false")
    /// </summary>
    public class WarunkiPoSprzedazy : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id when the object is first saved, so a new object
        /// holds 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        int fOkresOdstapieniaOdUmowy;
        public int OkresOdstapieniaOdUmowy
        {
            get { return fOkresOdstapieniaOdUmowy; }
            set { SetPropertyValue<int>("OkresOdstapieniaOdUmowy", ref fOkresOdstapieniaOdUmowy, value); }
        }
        int fTerminRealizacjiZamowienia;
        public int TerminRealizacjiZamowienia
        {
            get { return fTerminRealizacjiZamowienia; }
            set { SetPropertyValue<int>("TerminRealizacjiZamowienia", ref fTerminRealizacjiZamowienia, value); }
        }
        string fReklamacje;
        public string Reklamacje
        {
            get { return fReklamacje; }
            set { SetPropertyValue<string>("Reklamacje", ref fReklamacje, value); }
        }

        public WarunkiPoSprzedazy(Session session) : base(session) { }
        public WarunkiPoSprzedazy() { }
    }
}
