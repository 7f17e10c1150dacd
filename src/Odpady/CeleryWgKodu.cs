/*
 * Persistent catalogue row that pairs a six-character waste code with its name.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Katalog odpadów: kod (bez spacji, sześć cyfr) i nazwa odpadu
    /// </summary>
    public class CeleryWgKodu : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fKodOdpadu;
        /// <summary>
        /// The column holds at most six characters, so a longer code does not fit.
        /// </summary>
        [Size(6)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); } }

        private string fNazwa;
        /// <summary>
        /// Unlimited size maps the name to a large text column instead of the default length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        public CeleryWgKodu() : base() { }

        public CeleryWgKodu(Session session) : base(session) { }
    }
}
