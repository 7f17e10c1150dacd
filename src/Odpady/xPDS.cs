/*
 * Stores an equipment document and its items, each item holding a KMB code and a quantity. The
 * items are aggregated, so XPO deletes and saves them together with their document. The xobj
 * property copies the current items into a fresh Tabela on each read, and ToString gives the
 * number followed by the date.
 */
using System;
using DevExpress.Xpo;
using Allemex.Odpady.Wydruki.ZSEiE;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument sprzętu (PDS) z pozycjami: kod (KMB) i ilość przekazanego sprzętu
    /// </summary>
    public class xPDS : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNumer;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        private DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue("Data", ref fData, value); } }

        /// <summary>
        /// Aggregated makes the items part of the document: deleting the document deletes its
        /// items.
        /// </summary>
        [Association("xPDS-Pozycje"), Aggregated]
        public XPCollection<xPDS_Pozycja> Pozycje { get { return GetCollection<xPDS_Pozycja>("Pozycje"); } }

        /// <summary>Pozycje dokumentu do wyboru i sumowania według nazw pól</summary>
        [NonPersistent]
        public Tabela<xPDS_Pozycja> xobj
        {
            get
            {
                // Each read builds a new Tabela from Pozycje, loading the collection first if it
                // is not loaded yet.
                Tabela<xPDS_Pozycja> Wynik = new Tabela<xPDS_Pozycja>();
                Wynik.AddRange(Pozycje);
                return Wynik;
            }
        }

        public override string ToString()
        {
            // A null Numer becomes empty in the concatenation, and the date uses the current
            // culture's short format.
            return Numer + " z dn. " + Data.ToShortDateString();
        }

        public xPDS() : base() { }

        public xPDS(Session session) : base(session) { }
    }

    public class xPDS_Pozycja : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private xPDS fDokument;
        /// <summary>
        /// Null for an item that has not been added to a document.
        /// </summary>
        [Association("xPDS-Pozycje")]
        public xPDS Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        private string fKMB;
        public string KMB { get { return fKMB; } set { SetPropertyValue("KMB", ref fKMB, value); } }

        /// <summary>
        /// Quantity is 0 until set.
        /// </summary>
        private decimal fIlosc;
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue("Ilosc", ref fIlosc, value); } }

        public xPDS_Pozycja() : base() { }

        public xPDS_Pozycja(Session session) : base(session) { }
    }
}
