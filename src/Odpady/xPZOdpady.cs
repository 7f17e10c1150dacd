/*
 * Maps the header of a PZ waste-receipt document to the dokumenty_pz_odpady table, with a series,
 * a date and numbers. Optimistic locking makes a save fail when the row has changed since it was
 * loaded.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument PZ przyjęcia odpadów
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pz_odpady")]
    public class xPZOdpady : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private PZOdpady_SeriaDokumentow fSeria;
        public PZOdpady_SeriaDokumentow Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }

        private DateTime fDataWydania;
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DataWydania { get { return fDataWydania; } set { SetPropertyValue("DataWydania", ref fDataWydania, value); } }

        private int fNumerKolejny;
        /// <summary>
        /// Nothing in this class fills this field or ties it to Numer or Seria; both are stored
        /// exactly as given.
        /// </summary>
        public int NumerKolejny { get { return fNumerKolejny; } set { SetPropertyValue("NumerKolejny", ref fNumerKolejny, value); } }

        private string fNumer;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        public xPZOdpady() : base() { }

        public xPZOdpady(Session session) : base(session) { }
    }
}
