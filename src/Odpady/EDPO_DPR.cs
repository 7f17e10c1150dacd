/*
 * Maps one DPO, DPR, EDPO or EDPR confirmation to a row of dokumenty_edpo_dpr. The row holds the
 * year, equipment group, number, customs document, issuer, issue date and two masses.
 * EDPO_DPR_Okno fills and saves it.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument potwierdzający odzysk (DPO) lub recykling (DPR) zużytego sprzętu, także z eksportu (EDPO, EDPR)
    /// </summary>
    [Persistent("dokumenty_edpo_dpr"), OptimisticLocking(true)]
    public class EDPO_DPR : XPLiteObject
    {
        /// <summary>
        /// XPO stores the enum as its integer value, so reordering or inserting members changes the
        /// meaning of rows already saved.
        /// </summary>
        public enum TypDokumentu
        {
            DPO,
            DPR,
            EDPO,
            EDPR
        }

        public EDPO_DPR() : base() { }
        public EDPO_DPR(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// The edit window treats Rok 0 as a new record and then sets Rok, the issue date and
        /// Rodzaj 1. The window also limits Rodzaj to the range 1 to 6.
        /// </summary>
        private int fRok, fRodzaj;
        public int Rok { get { return fRok; } set { SetPropertyValue("Rok", ref fRok, value); } }
        /// <summary>
        /// Numer grupy sprzętu, której dotyczy dokument
        /// </summary>
        public int Rodzaj { get { return fRodzaj; } set { SetPropertyValue("Rodzaj", ref fRodzaj, value); } }

        private TypDokumentu fTyp;
        public TypDokumentu Typ { get { return fTyp; } set { SetPropertyValue("Typ", ref fTyp, value); } }

        private string fNumer, fDokumentCelny, fWystawca;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }
        public string DokumentCelny { get { return fDokumentCelny; } set { SetPropertyValue("DokumentCelny", ref fDokumentCelny, value); } }
        public string Wystawca { get { return fWystawca; } set { SetPropertyValue("Wystawca", ref fWystawca, value); } }

        /// <summary>
        /// The edit window stores only the date part, with the time at midnight.
        /// </summary>
        private DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); } }

        /// <summary>
        /// The edit window labels both masses in Mg; nothing here ties MasaDomowych to MasaRazem.
        /// </summary>
        private decimal fMasaDomowych, fMasaRazem;
        public decimal MasaDomowych { get { return fMasaDomowych; } set { SetPropertyValue("MasaDomowych", ref fMasaDomowych, value); } }
        public decimal MasaRazem { get { return fMasaRazem; } set { SetPropertyValue("MasaRazem", ref fMasaRazem, value); } }
    }
}
