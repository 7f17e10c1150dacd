/*
 * Persistent XPO classes for the sections of an auction description and the images they show. A
 * TrescAukcji_Sekcja belongs to one TrescAukcji through a named association. It holds its position
 * in Kolejnosc, a section kind, two long texts and two image references. Each
 * TrescAukcji_Sekcja_Zdjecie row stores a file name, a folder and an identifier. Every setter goes
 * through XPO's property-value helpers, so changes are tracked for saving and raise change
 * notifications.
 */
using DevExpress.Xpo;
using Allemex.Allegro.Edytor;

namespace Allemex.Allegro.Model
{
    /// <summary>
    /// Optimistic locking makes XPO keep a lock field and refuse to save a row that another session
    /// has changed since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class TrescAukcji_Sekcja : XPLiteObject
    {
        int fId;
        int fKolejnosc;
        TrescAukcji fDokument;
        Edytor_RodzajSekcji fRodzajSekcji;
        TrescAukcji_Sekcja_Zdjecie fObraz_1;
        TrescAukcji_Sekcja_Zdjecie fObraz_2;

        public TrescAukcji_Sekcja(Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor binds the object to the shared session
        /// AllemexAllegro.XpoSesja; objects from different sessions must not be mixed in one
        /// reference.
        /// </summary>
        public TrescAukcji_Sekcja() : base(AllemexAllegro.XpoSesja) { }

        /// <summary>
        /// Runs only when a new object is created, not when one is loaded, and adds nothing beyond
        /// the base call.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the database generate the Id on first save, so a new section reads 0
        /// until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [DisplayName("Kolejnosc")]
        public int Kolejnosc
        {
            get { return fKolejnosc; }
            set { SetPropertyValue<int>(nameof(Kolejnosc), ref fKolejnosc, value); }
        }

        /// <summary>
        /// XPO pairs the two ends of an association by this name, so the collection on TrescAukcji
        /// must use the same string.
        /// </summary>
        [Association("TrescAukcji-TrescAukcji_Sekcja")]
        public TrescAukcji Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<TrescAukcji>(nameof(Dokument), ref fDokument, value); }
        }

        [DisplayName("RodzajSekcji")]
        public Edytor_RodzajSekcji RodzajSekcji
        {
            get { return fRodzajSekcji; }
            set { SetPropertyValue<Edytor_RodzajSekcji>(nameof(RodzajSekcji), ref fRodzajSekcji, value); }
        }

        /// <summary>
        /// The text is fetched only on first access, not with the rest of the row. Size(-1) maps it
        /// to an unlimited-length column. The string passed to the helpers must equal the property
        /// name.
        /// </summary>
        [Delayed]
        [Size(-1)]
        public string Tekst_1
        {
            get { return GetDelayedPropertyValue<string>("Tekst_1"); }
            set { SetDelayedPropertyValue<string>("Tekst_1", value); }
        }

        [Delayed]
        [Size(-1)]
        public string Tekst_2
        {
            get { return GetDelayedPropertyValue<string>("Tekst_2"); }
            set { SetDelayedPropertyValue<string>("Tekst_2", value); }
        }

        /// <summary>
        /// Obraz_1 and Obraz_2 are plain references to image rows, without an association, and each
        /// can be null.
        /// </summary>
        [DisplayName("Obraz_1")]
        public TrescAukcji_Sekcja_Zdjecie Obraz_1
        {
            get { return fObraz_1; }
            set { SetPropertyValue<TrescAukcji_Sekcja_Zdjecie>(nameof(Obraz_1), ref fObraz_1, value); }
        }

        [DisplayName("Obraz_2")]
        public TrescAukcji_Sekcja_Zdjecie Obraz_2
        {
            get { return fObraz_2; }
            set { SetPropertyValue<TrescAukcji_Sekcja_Zdjecie>(nameof(Obraz_2), ref fObraz_2, value); }
        }
    }

    [OptimisticLocking(true)]
    public class TrescAukcji_Sekcja_Zdjecie : XPLiteObject
    {
        int fId;
        string fNazwaPliku;
        string fFolder;
        Edytor_IdentyfikatorZdjecia fIdentyfikator;

        public TrescAukcji_Sekcja_Zdjecie(Session session) : base(session) { }
        /// <summary>
        /// Binds to the shared AllemexAllegro.XpoSesja in the same way as the section's
        /// parameterless constructor.
        /// </summary>
        public TrescAukcji_Sekcja_Zdjecie() : base(AllemexAllegro.XpoSesja) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Without a Size attribute this column gets XPO's default string length, while Folder is
        /// capped at 255.
        /// </summary>
        [DisplayName("NazwaPliku")]
        public string NazwaPliku
        {
            get { return fNazwaPliku; }
            set { SetPropertyValue<string>(nameof(NazwaPliku), ref fNazwaPliku, value); }
        }

        [Size(255)]
        [DisplayName("Folder")]
        public string Folder
        {
            get { return fFolder; }
            set { SetPropertyValue<string>(nameof(Folder), ref fFolder, value); }
        }

        [DisplayName("Identyfikator")]
        public Edytor_IdentyfikatorZdjecia Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue<Edytor_IdentyfikatorZdjecia>(nameof(Identyfikator), ref fIdentyfikator, value); }
        }
    }
}
