/*
 * Stores one numbering series of a generator as an XPO record: its name and the next number to
 * give out. It is linked back to its GeneratorSeriiNumeracji through the association whose other
 * side is that generator's aggregated Serie collection.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Jedna seria numeracji generatora, np. "FV/2024", z następnym numerem do nadania
    /// </summary>
    public class GeneratorSeriiNumeracji_Seria : XPLiteObject
    {
        public GeneratorSeriiNumeracji_Seria(Session session) : base(session) { }

        private int fId;

        /// <summary>
        /// Key(true) makes XPO generate the identity value when the record is saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwa;

        /// <summary>
        /// The column holds at most 100 characters, including names that aktualnaSeria builds as
        /// prefix plus year.
        /// </summary>
        [Size(100)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private int fWartosc;

        /// <summary>
        /// This is the next number to hand out; a new year's series starts at 1.
        /// </summary>
        public int Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue<int>("Wartosc", ref fWartosc, value); }
        }

        private GeneratorSeriiNumeracji fGenerator;

        /// <summary>
        /// The association name must match the one on GeneratorSeriiNumeracji.Serie, or XPO cannot
        /// pair the two sides.
        /// </summary>
        [Association("GeneratorSeriiNumeracji-GeneratorSeriiNumeracji_Seria")]
        public GeneratorSeriiNumeracji Generator
        {
            get { return fGenerator; }
            set { SetPropertyValue<GeneratorSeriiNumeracji>("Generator", ref fGenerator, value); }
        }
    }
}
