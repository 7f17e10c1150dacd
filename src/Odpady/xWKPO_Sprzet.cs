/*
 * Maps a WKPO equipment document header to the dokumenty_wkpo_sprzet table: series, a cancellation
 * date and numbers. Optimistic locking rejects saving a row that another session changed in the
 * meantime.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument WKPO sprzętu
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_wkpo_sprzet")]
    public class xWKPO_Sprzet : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private xWKPO_Sprzet_SeriaDokumentow fSeria;
        public xWKPO_Sprzet_SeriaDokumentow Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }

        private DateTime fDataAnulowania;
        /// <summary>
        /// The type is not nullable, so a document that was never cancelled holds DateTime.MinValue
        /// here, not null.
        /// </summary>
        public DateTime DataAnulowania { get { return fDataAnulowania; } set { SetPropertyValue("DataAnulowania", ref fDataAnulowania, value); } }

        private int fNumerKolejny;
        /// <summary>
        /// Stored independently of Numer; this class keeps no link between them.
        /// </summary>
        public int NumerKolejny { get { return fNumerKolejny; } set { SetPropertyValue("NumerKolejny", ref fNumerKolejny, value); } }

        private string fNumer;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        public xWKPO_Sprzet() : base() { }

        public xWKPO_Sprzet(Session session) : base(session) { }
    }
}
