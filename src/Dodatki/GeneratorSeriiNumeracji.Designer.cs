using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public partial class GeneratorSeriiNumeracji
    {
        private int fId;

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private int fTypDokumentu;

        /// <summary>
        /// Typ dokumentu, który numeruje generator
        /// </summary>
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue<int>("TypDokumentu", ref fTypDokumentu, value); }
        }

        private bool fCzyZWI;

        /// <summary>
        /// Ostatnia seria jest z innego roku: następna numeracja zaczyna nową serię
        /// </summary>
        public bool CzyZWI
        {
            get { return fCzyZWI; }
            set { SetPropertyValue<bool>("CzyZWI", ref fCzyZWI, value); }
        }

        [Aggregated, Association("GeneratorSeriiNumeracji-GeneratorSeriiNumeracji_Seria")]
        public XPCollection<GeneratorSeriiNumeracji_Seria> Serie
        {
            get { return GetCollection<GeneratorSeriiNumeracji_Seria>("Serie"); }
        }

        /// <summary>
        /// Zwraca serię, z której nadawany jest następny numer. Po zmianie roku zakłada serię
        /// "prefiks/rok" liczoną od 1.
        /// </summary>
        public GeneratorSeriiNumeracji_Seria aktualnaSeria()
        {
            GeneratorSeriiNumeracji_Seria ostatnia = Serie.LastOrDefault();

            if (CzyZWI)
            {
                GeneratorSeriiNumeracji_Seria nowa = new GeneratorSeriiNumeracji_Seria(Session);
                nowa.Nazwa = ostatnia.Nazwa.Substring(0, ostatnia.Nazwa.LastIndexOf('/') + 1) + DateTime.Now.Year;
                nowa.Wartosc = 1;
                nowa.Generator = this;
                CzyZWI = false;
                return nowa;
            }

            return ostatnia;
        }
    }
}
