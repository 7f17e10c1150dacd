/*
 * Persistent record of a warehouse issue document and its line items, linked through the
 * "DaneWZ-Indeksy" association. The header lists its lines through Indeksy, and each line points
 * back through its DaneWZ property. XPO keeps both ends in step when either end is set.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dane wydania (WZ) z magazynu do karty BDO wraz z pozycjami (indeksami) wydanych odpadów
    /// </summary>
    public class DaneWZ : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNrMagazynu;
        public string NrMagazynu { get { return fNrMagazynu; } set { SetPropertyValue("NrMagazynu", ref fNrMagazynu, value); } }

        private string fRodzajDokumentu;
        public string RodzajDokumentu { get { return fRodzajDokumentu; } set { SetPropertyValue("RodzajDokumentu", ref fRodzajDokumentu, value); } }

        private string fBDO_WZD;
        public string BDO_WZD { get { return fBDO_WZD; } set { SetPropertyValue("BDO_WZD", ref fBDO_WZD, value); } }

        private string fRan;
        public string Ran { get { return fRan; } set { SetPropertyValue("Ran", ref fRan, value); } }

        /// <summary>
        /// Aggregated means the lines belong to the header and are deleted together with it.
        /// </summary>
        [Association("DaneWZ-Indeksy"), Aggregated]
        public XPCollection<DaneWZ_Indeks> Indeksy { get { return GetCollection<DaneWZ_Indeks>("Indeksy"); } }

        public DaneWZ() : base() { }

        public DaneWZ(Session session) : base(session) { }
    }

    /// <summary>
    /// Pozycja wydania: magazyn, kod odpadu i ilość (BDO = 1: pozycja poza sprawozdaniem)
    /// </summary>
    public class DaneWZ_Indeks : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private DaneWZ fDaneWZ;
        /// <summary>
        /// The association name must match the one on the header's collection, or XPO cannot pair
        /// the two ends.
        /// </summary>
        [Association("DaneWZ-Indeksy")]
        public DaneWZ DaneWZ { get { return fDaneWZ; } set { SetPropertyValue("DaneWZ", ref fDaneWZ, value); } }

        private int fBDO;
        public int BDO { get { return fBDO; } set { SetPropertyValue("BDO", ref fBDO, value); } }

        private string fNrMagazynu;
        public string NrMagazynu { get { return fNrMagazynu; } set { SetPropertyValue("NrMagazynu", ref fNrMagazynu, value); } }

        private string fKod;
        /// <summary>
        /// The waste code here is free text, without the six-character limit of the catalogue.
        /// </summary>
        public string Kod { get { return fKod; } set { SetPropertyValue("Kod", ref fKod, value); } }

        private decimal fIlosc;
        /// <summary>
        /// The property name contains a Polish letter, while Persistent fixes the column name as
        /// Ilosc. Hand-written SQL must use Ilosc.
        /// </summary>
        [Persistent("Ilosc")]
        public decimal Ilość { get { return fIlosc; } set { SetPropertyValue("Ilość", ref fIlosc, value); } }

        public DaneWZ_Indeks() : base() { }

        public DaneWZ_Indeks(Session session) : base(session) { }
    }
}
