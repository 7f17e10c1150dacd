/*
 * Persistent product-group tree node: each group points to its parent through Rodzic. Its color is
 * stored as one packed ARGB integer behind the non-persistent Kolor wrapper.
 */
using System;
using System.Drawing;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Grupa towarów: węzeł drzewa grup (nazwa, kolor, grupa nadrzędna), którym filtruje się i barwi listę kontrahentów
    /// </summary>
    public class GrupaTowarow : XPLiteObject
    {
        private int fOid;
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue<int>("Oid", ref fOid, value); }
        }

        private string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private int fKolorARGB;
        public int KolorARGB
        {
            get { return fKolorARGB; }
            set { SetPropertyValue<int>("KolorARGB", ref fKolorARGB, value); }
        }

        /// <summary>
        /// Converts on every access; for example, opaque red 0xFFFF0000 is stored as -65536, and
        /// Kolor itself is never saved.
        /// </summary>
        [NonPersistent]
        public Color Kolor
        {
            get { return Color.FromArgb(KolorARGB); }
            set { KolorARGB = value.ToArgb(); }
        }

        /// <summary>
        /// Self-reference that forms the tree; null marks a root group.
        /// </summary>
        private GrupaTowarow fRodzic;
        /// <summary>
        /// Grupa nadrzędna (null dla grupy głównej)
        /// </summary>
        public GrupaTowarow Rodzic
        {
            get { return fRodzic; }
            set { SetPropertyValue<GrupaTowarow>("Rodzic", ref fRodzic, value); }
        }

        public GrupaTowarow() : base() { }

        public GrupaTowarow(Session session) : base(session) { }

        /// <summary>
        /// Lets lists and editors show the group by name, and returns null when Nazwa is unset.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }
    }
}
