using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Słownik grup i rodzajów sprzętu elektrycznego i elektronicznego; rodzaj wskazuje swoją grupę (Nazwa_Grupa)
    /// </summary>
    [OptimisticLocking(true)]
    public class xRodzajSprzetuIZuzytegoWSprzetu : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNumer;
        [Size(20)]
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        private string fNazwa;
        [Size(SizeAttribute.Unlimited)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        private xRodzajSprzetuIZuzytegoWSprzetu fNazwa_Grupa;
        public xRodzajSprzetuIZuzytegoWSprzetu Nazwa_Grupa { get { return fNazwa_Grupa; } set { SetPropertyValue("Nazwa_Grupa", ref fNazwa_Grupa, value); } }

        /// <summary>Numer grupy sprzętu: grupy nadrzędnej, a rodzaj bez grupy jest grupą sam</summary>
        [NonPersistent]
        public string Grupa { get { return (Nazwa_Grupa ?? this).Numer; } }

        [NonPersistent]
        public string GrupaNazwa { get { return (Nazwa_Grupa ?? this).Nazwa; } }

        public xRodzajSprzetuIZuzytegoWSprzetu() : base() { }

        public xRodzajSprzetuIZuzytegoWSprzetu(Session session) : base(session) { }
    }
}
