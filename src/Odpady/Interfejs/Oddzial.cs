using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Oddział firmy; jego kod (liczba) zapisywany jest przy kontenerach
    /// </summary>
    public class Oddzial : XPLiteObject
    {
        public Oddzial(Session sesja)
            : base(sesja)
        {
        }

        private int fOid;
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }

        private String fKod;
        public String Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        private String fNazwa;
        public String Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
    }
}
