/*
 * Persists one row of a yearly equipment balance as an XPO object in table pozycje_keoagd_bilans,
 * tied to its parent KEZSEiE document through a two-way association. Every setter goes through
 * SetPropertyValue, so XPO tracks changes, and with optimistic locking on it detects concurrent
 * edits when the row is saved. The origin of the data is kept as a plain int and turned into a
 * readable label only on demand, through the parent document.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Bilans sprzętu elektrycznego w poszczególnych grupach i rodzajach sprzętu za jeden rok.
    /// </summary>
    [Persistent("pozycje_keoagd_bilans")]
    [OptimisticLocking(true)]
    public class KEZSEiE_BilansSprzetu : XPLiteObject
    {
        private int fId;
        private KEZSEiE fKEZSEiE;
        private DateTime fData;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;
        private int fZrodloPochodzenia;
        private decimal fMasa;
        private decimal fMasaUzytkownik;

        public KEZSEiE_BilansSprzetu() : base() { }
        public KEZSEiE_BilansSprzetu(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The key is generated by the database on the first save, so it is 0 on a new, unsaved
        /// row.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        /// <summary>
        /// Dokument KEA/KEZSEiE, ale aktualnie zawsze KEZSEiE...
        /// </summary>
        [Association("KEZSEiE-KEZSEiE_BilansSprzetu")]
        [Persistent(@"dokument_id")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref fKEZSEiE, value); }
        }
        /// <summary>
        /// Data faktycznego wprowadzenia.
        /// </summary>
        [Persistent(@"data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); }
        }
        /// <summary>
        /// Group and type numbers are limited to 20 characters, while their names map to unlimited
        /// text columns.
        /// </summary>
        [Size(20)]
        [Persistent(@"numer_grupy")]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>(nameof(NumerGrupy), ref fNumerGrupy, value); }
        }
        [Size(SizeAttribute.Unlimited)]
        [Persistent(@"nazwa_grupy")]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>(nameof(NazwaGrupy), ref fNazwaGrupy, value); }
        }
        [Size(20)]
        [Persistent(@"numer_rodzaju")]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>(nameof(NumerRodzaju), ref fNumerRodzaju, value); }
        }
        [Size(SizeAttribute.Unlimited)]
        [Persistent(@"nazwa_rodzaju")]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); }
        }
        /// <summary>
        /// Jest enum
        /// </summary>
        public int ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<int>(nameof(ZrodloPochodzenia), ref fZrodloPochodzenia, value); }
        }
        [NonPersistent]
        public string ZrodloPochodzenia_Opis
        {
            // Casts the stored int to the document's ZrodloDanychMasowych_Albo enum and asks the
            // parent document for its label, so KEZSEiE has to be set before this is read; an int
            // with no matching enum member is still passed through as it is.
            get { return fKEZSEiE.ZrodloDanychMasowych_Opis((KEZSEiE.ZrodloDanychMasowych_Albo)fZrodloPochodzenia); }
            // The setter ignores assignments, so the label cannot be changed here and nothing is
            // stored, as the property is marked NonPersistent.
            set
            { /* nie nadajemy wartości */ }
        }
        /// <summary>
        /// Masa obliczona, wypełniany może być tylko albo Masa, albo MasaUzytkownik
        /// </summary>
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }
        /// <summary>
        /// masa wprowadzona przez Użytkownika
        /// </summary>
        public decimal MasaUzytkownik
        {
            get { return fMasaUzytkownik; }
            set { SetPropertyValue<decimal>(nameof(MasaUzytkownik), ref fMasaUzytkownik, value); }
        }
    }
}
