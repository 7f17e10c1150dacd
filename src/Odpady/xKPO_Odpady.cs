using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Pozycja odpadu karty przekazania odpadów (KPO): masa odpadu, ilość i kod (KMB) wiążący ją z pozycjami dokumentów sprzętu
    /// </summary>
    public class xKPO_Odpady : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private decimal fMasaOdpadow;
        public decimal MasaOdpadow { get { return fMasaOdpadow; } set { SetPropertyValue("MasaOdpadow", ref fMasaOdpadow, value); } }

        private decimal fIlosc;
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue("Ilosc", ref fIlosc, value); } }

        private string fKMB;
        public string KMB { get { return fKMB; } set { SetPropertyValue("KMB", ref fKMB, value); } }

        public xKPO_Odpady() : base() { }

        public xKPO_Odpady(Session session) : base(session) { }
    }
}
