/*
 * Plain property bag for a source line: stock level, goods name, waste code, mass, unit, storage
 * cost, source storage, and xKEO and KEZSEiE entries. It also refers to the source document
 * through two ints plus a document type.
 */
using System;

namespace Allemex.Odpady.ViewModel
{
    public class xPPO2_PozycjaZrodlowa_ViewModel
    {
        public int Id { get; set; }

        public DateTime DataWystawienia { get; set; }

        public decimal StanTowaru { get; set; }

        public string NazwaTowaru { get; set; }

        public string KodOdpadu { get; set; }
        
        public decimal Masa { get; set; }

        public string Jednostka { get; set; }

        public decimal KosztMagazynowy { get; set; }

        /// <summary>
        /// Flaga starts false, while Nowa and BezMagazynu start true.
        /// </summary>
        public bool Flaga { get; set; }

        public bool BezMagazynu { get; set; } = true;

        public Magazyn MagazynZrodlowy { get; set; }

        public xKEO KEO { get; set; }

        public KEZSEiE KEZSEiE { get; set; }

        public bool Nowa { get; set; } = true;

        public int DokumentZrodlowy { get; set; }

        public int PozycjaDokumentuZrodlowego { get; set; }

        public Dodatki.TypDokumentu TypDokumentuZrodlowego { get; set; }
    }
}
