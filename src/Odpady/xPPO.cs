/*
 * Maps a PPO document header, with its series, issue date and numbers, to the dokumenty_ppo table.
 * Optimistic locking makes a concurrent save of the same row fail rather than overwrite the other
 * change.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument PPO (przekazanie odpadów do przetworzenia)
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_ppo")]
    public class xPPO : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private PPO_SeriaDokumentow fSeria;
        /// <summary>
        /// Stored as the series object's key.
        /// </summary>
        public PPO_SeriaDokumentow Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }

        private DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); } }

        private int fNumerKolejny;
        /// <summary>
        /// The running number and the text Numer are stored separately; nothing here builds one
        /// from the other, so each changes only when it is set.
        /// </summary>
        public int NumerKolejny { get { return fNumerKolejny; } set { SetPropertyValue("NumerKolejny", ref fNumerKolejny, value); } }

        private string fNumer;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        public xPPO() : base() { }

        public xPPO(Session session) : base(session) { }
    }
}
