/*
 * Persistent XPO record pairing an equipment kind with a quantity. Setters go through
 * SetPropertyValue so XPO tracks changes, and the database assigns the Id key on insert.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.ViewModel
{
    /// <summary>
    /// Pozycja dokumentu przekazania sprzętu (PPO): rodzaj przekazanego sprzętu i jego masa
    /// </summary>
    public class xPPO1_PozycjaDokumentu_ViewModel : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private xRodzajSprzetuIZuzytegoWSprzetu fRodzajOdpadu;
        public xRodzajSprzetuIZuzytegoWSprzetu RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); } }

        private decimal fStanTowaru;
        public decimal StanTowaru { get { return fStanTowaru; } set { SetPropertyValue("StanTowaru", ref fStanTowaru, value); } }

        /// <summary>
        /// The parameterless constructor uses XPO's default session. The Session overload ties the
        /// object to the given session.
        /// </summary>
        public xPPO1_PozycjaDokumentu_ViewModel() : base() { }

        public xPPO1_PozycjaDokumentu_ViewModel(Session session) : base(session) { }
    }
}
