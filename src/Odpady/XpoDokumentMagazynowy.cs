using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument magazynowy (WZ, przemieszczenie odpadów, indeks WZD karty BDO)
    /// </summary>
    public class XpoDokumentMagazynowy : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) has XPO generate the Id on the first save, so a new document still has Id 0
        /// until then.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fRodzajDokumentu;
        public string RodzajDokumentu { get { return fRodzajDokumentu; } set { SetPropertyValue("RodzajDokumentu", ref fRodzajDokumentu, value); } }

        private DateTime fDataCzasSprzedazy;
        public DateTime DataCzasSprzedazy { get { return fDataCzasSprzedazy; } set { SetPropertyValue("DataCzasSprzedazy", ref fDataCzasSprzedazy, value); } }

        /// <summary>Numer karty BDO (WZD), do której należy dokument</summary>
        private string fBDO_WZD;
        public string BDO_WZD { get { return fBDO_WZD; } set { SetPropertyValue("BDO_WZD", ref fBDO_WZD, value); } }

        private string fRan;
        public string Ran { get { return fRan; } set { SetPropertyValue("Ran", ref fRan, value); } }

        private int fMiejsceOdbioru;
        public int MiejsceOdbioru { get { return fMiejsceOdbioru; } set { SetPropertyValue("MiejsceOdbioru", ref fMiejsceOdbioru, value); } }

        private string fWZDIndeksNazwaMagazynu;
        public string WZDIndeksNazwaMagazynu { get { return fWZDIndeksNazwaMagazynu; } set { SetPropertyValue("WZDIndeksNazwaMagazynu", ref fWZDIndeksNazwaMagazynu, value); } }

        /// <summary>
        /// The parameterless constructor uses XPO's default session; the Session overload binds the
        /// document to the given session or unit of work.
        /// </summary>
        public XpoDokumentMagazynowy() : base() { }

        public XpoDokumentMagazynowy(Session session) : base(session) { }
    }
}
