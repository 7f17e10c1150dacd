using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karta ewidencji zużytego sprzętu elektrycznego i elektronicznego
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_keoagd")]
    public class KEZSEiE : XPLiteObject
    {
        /// <summary>
        /// Źródło pochodzenia mas sprzętu (zapisywane jako liczba)
        /// </summary>
        public enum ZrodloDanychMasowych_Albo
        {
            /// <summary>
            /// The numeric values are the stored values, so they must not be renumbered.
            /// </summary>
            GospodarstwaDomowe = 0,
            InneNizGospodarstwaDomowe = 1
        }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// The parameterless constructor uses XPO's default session.
        /// </summary>
        public KEZSEiE() : base() { }

        public KEZSEiE(Session session) : base(session) { }

        public string ZrodloDanychMasowych_Opis(ZrodloDanychMasowych_Albo Zrodlo)
        {
            // Only GospodarstwaDomowe gets the household name. Any other value, including an
            // out-of-range cast, gets the non-household name.
            return Zrodlo == ZrodloDanychMasowych_Albo.GospodarstwaDomowe ? VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH.Nazwa : VariousFunction.Odpady_Z_DZIALALNOSCI_INNEJ_NIZ.Nazwa;
        }
    }
}
