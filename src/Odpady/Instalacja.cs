/*
 * Maps a processing installation to a database row with its name, municipality, town, post office
 * and phone number.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Instalacja zakładu przetwarzania, której dotyczą sprawozdania kwartalne, z adresem
    /// </summary>
    public class Instalacja : XPLiteObject
    {
        private int fid;
        /// <summary>
        /// Database-generated key, 0 until the first commit. XPO uses the lower-case name as both
        /// the column name and the property name in criteria.
        /// </summary>
        [Key(true)]
        public int id { get { return fid; } set { SetPropertyValue("id", ref fid, value); } }

        /// <summary>
        /// These strings carry no Size attribute, so XPO gives their columns its default length.
        /// </summary>
        private string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        private string fGmina;
        public string Gmina { get { return fGmina; } set { SetPropertyValue("Gmina", ref fGmina, value); } }

        private string fMiejscowosc;
        public string Miejscowosc { get { return fMiejscowosc; } set { SetPropertyValue("Miejscowosc", ref fMiejscowosc, value); } }

        private string fPoczta;
        public string Poczta { get { return fPoczta; } set { SetPropertyValue("Poczta", ref fPoczta, value); } }

        private string fTelefon;
        public string Telefon { get { return fTelefon; } set { SetPropertyValue("Telefon", ref fTelefon, value); } }

        public Instalacja() : base() { }

        public Instalacja(Session session) : base(session) { }
    }
}
