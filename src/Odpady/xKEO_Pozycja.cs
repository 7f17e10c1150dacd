/*
 * Defines the kinds of waste record entries and the persisted entry itself, stored in table
 * pozycje_keo. An entry carries its month and date, a document number and method, its kind, three
 * contractor references, three links to other entries by integer id, and its masses. The masses
 * cover waste produced, received, managed and handed over. The entry points to its card both
 * through the KEO reference and through the IdKarty integer, and the two are set separately.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Rodzaj wpisu karty ewidencji odpadów
    /// </summary>
    public enum TypPozycjiKEO
    {
        /// <summary>
        /// The members have no explicit values, so they are numbered from 0 in declaration order,
        /// UKS_P 0 up to RO 7. XPO stores an enum property as that number, so reordering or
        /// inserting members changes the meaning of rows already saved.
        /// </summary>
        UKS_P,
        UKS_W,
        FPOM,
        DWO,
        UproszczonaEwidencja,
        RW,
        PW,
        RO
    }

    /// <summary>
    /// Wpis karty ewidencji odpadów (masy w Mg), powiązany z kartą przez IdKarty
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_keo")]
    public class xKEO_Pozycja : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private xKEO fKEO;
        /// <summary>
        /// This reference has no Association attribute, so XPO stores the card's key in this row
        /// but builds no matching collection of entries on xKEO.
        /// </summary>
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue("KEO", ref fKEO, value); } }

        private int fIdKarty;
        /// <summary>
        /// IdKarty is a separate integer column: assigning KEO does not fill it, and assigning it
        /// does not set KEO.
        /// </summary>
        public int IdKarty { get { return fIdKarty; } set { SetPropertyValue("IdKarty", ref fIdKarty, value); } }

        private int fMiesiac;
        /// <summary>
        /// Miesiac is stored on its own, and nothing here derives it from Data or keeps the two in
        /// step.
        /// </summary>
        public int Miesiac { get { return fMiesiac; } set { SetPropertyValue("Miesiac", ref fMiesiac, value); } }

        private DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue("Data", ref fData, value); } }

        /// <summary>Kod odpadu karty, nadawany pozycjom przy ich rejestracji (QuickKEO)</summary>
        [NonPersistent]
        public string Kod { get; set; }

        private string fNumer;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        private string fMetoda;
        public string Metoda { get { return fMetoda; } set { SetPropertyValue("Metoda", ref fMetoda, value); } }

        private TypPozycjiKEO fTypPozycji;
        public TypPozycjiKEO TypPozycji { get { return fTypPozycji; } set { SetPropertyValue("TypPozycji", ref fTypPozycji, value); } }

        /// <summary>
        /// The three contractor references are independent of each other, and each may stay null.
        /// </summary>
        private DefinicjaKontrahenta fWynoszacy, fZdawczy, fOdbierajacy;
        public DefinicjaKontrahenta Wynoszacy { get { return fWynoszacy; } set { SetPropertyValue("Wynoszacy", ref fWynoszacy, value); } }
        public DefinicjaKontrahenta Zdawczy { get { return fZdawczy; } set { SetPropertyValue("Zdawczy", ref fZdawczy, value); } }
        public DefinicjaKontrahenta Odbierajacy { get { return fOdbierajacy; } set { SetPropertyValue("Odbierajacy", ref fOdbierajacy, value); } }

        /// <summary>
        /// Links to other entries are plain integers, not references, so XPO neither loads those
        /// entries nor checks that they exist; an unset link is 0.
        /// </summary>
        private int fIdPozycji_UKS_PP, fIdPozycji_UKS_PP3, fIdPozycji_UKS_PP_Gospodarowanie_Przekazanie1;
        public int IdPozycji_UKS_PP { get { return fIdPozycji_UKS_PP; } set { SetPropertyValue("IdPozycji_UKS_PP", ref fIdPozycji_UKS_PP, value); } }
        public int IdPozycji_UKS_PP3 { get { return fIdPozycji_UKS_PP3; } set { SetPropertyValue("IdPozycji_UKS_PP3", ref fIdPozycji_UKS_PP3, value); } }
        public int IdPozycji_UKS_PP_Gospodarowanie_Przekazanie1 { get { return fIdPozycji_UKS_PP_Gospodarowanie_Przekazanie1; } set { SetPropertyValue("IdPozycji_UKS_PP_Gospodarowanie_Przekazanie1", ref fIdPozycji_UKS_PP_Gospodarowanie_Przekazanie1, value); } }

        /// <summary>
        /// The produced mass also has two parts, in an installation and outside installations, and
        /// the received mass has a municipal part. Nothing here checks that the parts add up to
        /// MasaWytworzonych or Przyjecie_Masa.
        /// </summary>
        private decimal fMasaWytworzonych, fMasaWytworzonych_Instalacja, fMasaWytworzonych_PozaInstalacjami, fPrzyjecie_Masa, fPrzyjecie_MasaKomunalnych, fGospodarowanie_Masa, fGospodarowanie_PonowneUzycie, fPrzekazanie_Masa;
        public decimal MasaWytworzonych { get { return fMasaWytworzonych; } set { SetPropertyValue("MasaWytworzonych", ref fMasaWytworzonych, value); } }
        public decimal MasaWytworzonych_Instalacja { get { return fMasaWytworzonych_Instalacja; } set { SetPropertyValue("MasaWytworzonych_Instalacja", ref fMasaWytworzonych_Instalacja, value); } }
        public decimal MasaWytworzonych_PozaInstalacjami { get { return fMasaWytworzonych_PozaInstalacjami; } set { SetPropertyValue("MasaWytworzonych_PozaInstalacjami", ref fMasaWytworzonych_PozaInstalacjami, value); } }
        public decimal Przyjecie_Masa { get { return fPrzyjecie_Masa; } set { SetPropertyValue("Przyjecie_Masa", ref fPrzyjecie_Masa, value); } }
        public decimal Przyjecie_MasaKomunalnych { get { return fPrzyjecie_MasaKomunalnych; } set { SetPropertyValue("Przyjecie_MasaKomunalnych", ref fPrzyjecie_MasaKomunalnych, value); } }
        public decimal Gospodarowanie_Masa { get { return fGospodarowanie_Masa; } set { SetPropertyValue("Gospodarowanie_Masa", ref fGospodarowanie_Masa, value); } }
        public decimal Gospodarowanie_PonowneUzycie { get { return fGospodarowanie_PonowneUzycie; } set { SetPropertyValue("Gospodarowanie_PonowneUzycie", ref fGospodarowanie_PonowneUzycie, value); } }
        public decimal Przekazanie_Masa { get { return fPrzekazanie_Masa; } set { SetPropertyValue("Przekazanie_Masa", ref fPrzekazanie_Masa, value); } }

        public xKEO_Pozycja() : base() { }

        public xKEO_Pozycja(Session session) : base(session) { }
    }
}
