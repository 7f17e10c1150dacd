/*
 * Maps an equipment intake protocol to three XPO tables: the header, its equipment items and its
 * per-group code rows. Items and code rows are aggregated under the header, so they are saved and
 * deleted with it. Several properties map to columns with other names, so SQL over these tables
 * sees the Persistent names. WeryfikujKody rebuilds the code rows from the items by group and
 * origin, and GenerujNumer draws the header's number from its document series.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// Protokół przyjęcia sprzętu: nagłówek w tabeli PrzyjecieSprzetu, którą czytają zestawienia zebranego sprzętu
    /// </summary>
    [Persistent("PrzyjecieSprzetu"), OptimisticLocking(true)]
    public class ProtokolPrzyjeciaSprzetu : XPLiteObject
    {
        public ProtokolPrzyjeciaSprzetu() : base() { }
        public ProtokolPrzyjeciaSprzetu(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNumer;
        /// <summary>
        /// Stored in column NrPozycji and filled by GenerujNumer.
        /// </summary>
        [Persistent("NrPozycji")]
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        private int fNumerKolejny;
        /// <summary>
        /// This is the series counter value the number was built from.
        /// </summary>
        public int NumerKolejny { get { return fNumerKolejny; } set { SetPropertyValue("NumerKolejny", ref fNumerKolejny, value); } }

        private PZS_SeriaDokumentow fSeria;
        public PZS_SeriaDokumentow Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }

        private DateTime fDataWystawienia;
        /// <summary>
        /// Stored in column DataPrzyjecia. GenerujNumer builds the number from it, so set it before
        /// numbering.
        /// </summary>
        [Persistent("DataPrzyjecia")]
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); } }

        private DateTime fDataWprowadzenia;
        public DateTime DataWprowadzenia { get { return fDataWprowadzenia; } set { SetPropertyValue("DataWprowadzenia", ref fDataWprowadzenia, value); } }

        private string fNumerKwituWagowego, fNumerZlecenia, fNumerRejestracyjnySamochodu, fNotatka, fEkoMaster;
        public string NumerKwituWagowego { get { return fNumerKwituWagowego; } set { SetPropertyValue("NumerKwituWagowego", ref fNumerKwituWagowego, value); } }
        public string NumerZlecenia { get { return fNumerZlecenia; } set { SetPropertyValue("NumerZlecenia", ref fNumerZlecenia, value); } }
        public string NumerRejestracyjnySamochodu { get { return fNumerRejestracyjnySamochodu; } set { SetPropertyValue("NumerRejestracyjnySamochodu", ref fNumerRejestracyjnySamochodu, value); } }
        [Size(SizeAttribute.Unlimited)]
        public string Notatka { get { return fNotatka; } set { SetPropertyValue("Notatka", ref fNotatka, value); } }
        public string EkoMaster { get { return fEkoMaster; } set { SetPropertyValue("EkoMaster", ref fEkoMaster, value); } }

        private int fMiesiacRozliczenia, fRokRozliczenia, fRodzajPrzekazujacego, fMagazynId;
        public int MiesiacRozliczenia { get { return fMiesiacRozliczenia; } set { SetPropertyValue("MiesiacRozliczenia", ref fMiesiacRozliczenia, value); } }
        public int RokRozliczenia { get { return fRokRozliczenia; } set { SetPropertyValue("RokRozliczenia", ref fRokRozliczenia, value); } }
        public int RodzajPrzekazujacego { get { return fRodzajPrzekazujacego; } set { SetPropertyValue("RodzajPrzekazujacego", ref fRodzajPrzekazujacego, value); } }
        /// <summary>
        /// MagazynId is a plain key, not a reference. NazwaMagazynu looks the name up from it.
        /// </summary>
        public int MagazynId { get { return fMagazynId; } set { SetPropertyValue("MagazynId", ref fMagazynId, value); } }

        private bool fPrzyjecieZbierajacy, fUsuniety;
        public bool PrzyjecieZbierajacy { get { return fPrzyjecieZbierajacy; } set { SetPropertyValue("PrzyjecieZbierajacy", ref fPrzyjecieZbierajacy, value); } }
        /// <summary>
        /// Soft-delete flag. The list window filters on it and sets it instead of deleting the row.
        /// </summary>
        public bool Usuniety { get { return fUsuniety; } set { SetPropertyValue("Usuniety", ref fUsuniety, value); } }

        private xKontrahent fZleceniodawca, fPrzekazujacy, fTransportujacy, fFakturujacy;
        public xKontrahent Zleceniodawca { get { return fZleceniodawca; } set { SetPropertyValue("Zleceniodawca", ref fZleceniodawca, value); } }
        /// <summary>
        /// Only Przekazujacy has an explicit key column name. The other three references use XPO's
        /// default column names.
        /// </summary>
        [Persistent("Przekazujacy_Id")]
        public xKontrahent Przekazujacy { get { return fPrzekazujacy; } set { SetPropertyValue("Przekazujacy", ref fPrzekazujacy, value); } }
        public xKontrahent Transportujacy { get { return fTransportujacy; } set { SetPropertyValue("Transportujacy", ref fTransportujacy, value); } }
        public xKontrahent Fakturujacy { get { return fFakturujacy; } set { SetPropertyValue("Fakturujacy", ref fFakturujacy, value); } }

        /// <summary>
        /// Aggregated, so items are saved and deleted together with the header. The association
        /// name must match the Protokol property on the item class.
        /// </summary>
        [Association("Protokol-Pozycje"), Aggregated]
        public XPCollection<ProtokolPrzyjeciaSprzetu_Pozycja> Pozycje { get { return GetCollection<ProtokolPrzyjeciaSprzetu_Pozycja>("Pozycje"); } }

        /// <summary>
        /// Code rows are owned the same way, and WeryfikujKody keeps them in step with the items.
        /// </summary>
        [Association("Protokol-Kody"), Aggregated]
        public XPCollection<ProtokolPrzyjeciaSprzetu_Kod> Kody { get { return GetCollection<ProtokolPrzyjeciaSprzetu_Kod>("Kody"); } }

        /// <summary>
        /// Computed on every read with one lookup per call and never stored, so a grid showing it
        /// does one lookup per row.
        /// </summary>
        [NonPersistent]
        public string NazwaMagazynu => Magazyn.PobierzNazwe(Session, MagazynId);

        /// <summary>
        /// Sums every loaded item with no filter on Usuniety. An empty protocol gives 0.
        /// </summary>
        [NonPersistent]
        public decimal Masa => Pozycje.Sum(p => p.Masa);

        /// <summary>
        /// Nadaje numer z serii dokumentu i przesuwa licznik serii
        /// </summary>
        public void GenerujNumer()
        {
            // Seria must be set. The number is built from the series symbol, its current counter
            // and the issue date.
            Numer = Funkcje.klasFunkcjeTekstowe.UstawNumer(Seria.Seria, Seria.KolejnyNumer, DataWystawienia);
            // For example, counter 7 gives NumerKolejny 7 and leaves the series at 8. The series
            // is saved at once but the protocol is not, so each call uses up a number even if the
            // protocol is never saved.
            NumerKolejny = Seria.KolejnyNumer;
            Seria.KolejnyNumer += 1;
            Seria.Save();
        }

        /// <summary>
        /// Pozycje kodów według grup i źródeł pochodzenia sprzętu: masy i sztuki liczone na nowo, kody już wpisane zostają
        /// </summary>
        public void WeryfikujKody()
        {
            // Items are grouped by number, name and origin together. Anonymous types compare all
            // three by value, so items ("05", name, origin 0) and ("05", name, origin 1) fall into
            // two groups.
            var grupy = Pozycje.GroupBy(p => new { p.NumerGrupy, p.NazwaGrupy, p.ZrodloPochodzenia }).ToList();
            // Iterates a copy, since deleting rows may change Kody during the loop. Code rows
            // whose key matches no group are deleted along with their waste code and KEO link.
            // With no items, every code row goes.
            foreach (ProtokolPrzyjeciaSprzetu_Kod kod in Kody.ToList())
                if (!grupy.Any(g => g.Key.NumerGrupy == kod.NumerGrupy && g.Key.NazwaGrupy == kod.NazwaGrupy && g.Key.ZrodloPochodzenia == kod.ZrodloPochodzenia))
                    kod.Delete();
            foreach (var grupa in grupy)
            {
                // An existing row for the key is reused, so its KodOdpadu and KEO survive.
                // Otherwise a new row is created and joins Kody through its Protokol association.
                ProtokolPrzyjeciaSprzetu_Kod kod = Kody.FirstOrDefault(k => k.NumerGrupy == grupa.Key.NumerGrupy && k.NazwaGrupy == grupa.Key.NazwaGrupy && k.ZrodloPochodzenia == grupa.Key.ZrodloPochodzenia)
                    ?? new ProtokolPrzyjeciaSprzetu_Kod(Session) { Protokol = this, NumerGrupy = grupa.Key.NumerGrupy, NazwaGrupy = grupa.Key.NazwaGrupy, ZrodloPochodzenia = grupa.Key.ZrodloPochodzenia };
                // Totals are always recomputed: items of 2 kg with 1 piece and 3 kg with 2 pieces
                // in one group give 5 kg and 3 pieces. Nothing is saved here, so the caller's
                // session must commit the changes.
                kod.Masa = grupa.Sum(p => p.Masa);
                kod.IloscSztuk = grupa.Sum(p => p.IloscSztuk);
            }
        }
    }

    /// <summary>
    /// Pozycja sprzętu protokołu (tabela PrzyjecieSprzetuPozycja); masa w kg
    /// </summary>
    [Persistent("PrzyjecieSprzetuPozycja"), OptimisticLocking(true)]
    public class ProtokolPrzyjeciaSprzetu_Pozycja : XPLiteObject
    {
        public ProtokolPrzyjeciaSprzetu_Pozycja() : base() { }
        public ProtokolPrzyjeciaSprzetu_Pozycja(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private ProtokolPrzyjeciaSprzetu fProtokol;
        /// <summary>
        /// Shares the PrzyjecieSprzetu_Id key column with the code rows but belongs to the
        /// Protokol-Pozycje association.
        /// </summary>
        [Persistent("PrzyjecieSprzetu_Id"), Association("Protokol-Pozycje")]
        public ProtokolPrzyjeciaSprzetu Protokol { get { return fProtokol; } set { SetPropertyValue("Protokol", ref fProtokol, value); } }

        private string fNazwaSprzetu, fNumerGrupy, fNazwaGrupy, fOpakowania, fSposobPakowania, fPrzewidywaneZagrozenie;
        public string NazwaSprzetu { get { return fNazwaSprzetu; } set { SetPropertyValue("NazwaSprzetu", ref fNazwaSprzetu, value); } }
        public string NumerGrupy { get { return fNumerGrupy; } set { SetPropertyValue("NumerGrupy", ref fNumerGrupy, value); } }
        public string NazwaGrupy { get { return fNazwaGrupy; } set { SetPropertyValue("NazwaGrupy", ref fNazwaGrupy, value); } }
        public string Opakowania { get { return fOpakowania; } set { SetPropertyValue("Opakowania", ref fOpakowania, value); } }
        public string SposobPakowania { get { return fSposobPakowania; } set { SetPropertyValue("SposobPakowania", ref fSposobPakowania, value); } }
        public string PrzewidywaneZagrozenie { get { return fPrzewidywaneZagrozenie; } set { SetPropertyValue("PrzewidywaneZagrozenie", ref fPrzewidywaneZagrozenie, value); } }

        private decimal fMasa;
        /// <summary>
        /// Stored in column Ilosc.
        /// </summary>
        [Persistent("Ilosc")]
        public decimal Masa { get { return fMasa; } set { SetPropertyValue("Masa", ref fMasa, value); } }

        private int fIloscSztuk, fZrodloPochodzenia, fStatusFakturyZakupu, fPozSkupu_Id, fKartaPrzekazaniaOdpadow_Id;
        public int IloscSztuk { get { return fIloscSztuk; } set { SetPropertyValue("IloscSztuk", ref fIloscSztuk, value); } }
        /// <summary>
        /// 0 marks the origin that MasaSprzetu2001 counts. Every other value goes to
        /// MasaSprzetu1602.
        /// </summary>
        public int ZrodloPochodzenia { get { return fZrodloPochodzenia; } set { SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value); } }
        public int StatusFakturyZakupu { get { return fStatusFakturyZakupu; } set { SetPropertyValue("StatusFakturyZakupu", ref fStatusFakturyZakupu, value); } }
        public int PozSkupu_Id { get { return fPozSkupu_Id; } set { SetPropertyValue("PozSkupu_Id", ref fPozSkupu_Id, value); } }
        /// <summary>
        /// Plain integer keys with no XPO references behind them.
        /// </summary>
        public int KartaPrzekazaniaOdpadow_Id { get { return fKartaPrzekazaniaOdpadow_Id; } set { SetPropertyValue("KartaPrzekazaniaOdpadow_Id", ref fKartaPrzekazaniaOdpadow_Id, value); } }

        private bool fUsuniety, fSkupOdOsobyFizycznej;
        public bool Usuniety { get { return fUsuniety; } set { SetPropertyValue("Usuniety", ref fUsuniety, value); } }
        public bool SkupOdOsobyFizycznej { get { return fSkupOdOsobyFizycznej; } set { SetPropertyValue("SkupOdOsobyFizycznej", ref fSkupOdOsobyFizycznej, value); } }

        /// <summary>
        /// Masa sprzętu z gospodarstw domowych (kody 20 01) i spoza nich (kody 16 02)
        /// </summary>
        [NonPersistent]
        public decimal MasaSprzetu2001 => ZrodloPochodzenia == 0 ? Masa : 0;
        /// <summary>
        /// Every non-zero origin counts here. Masa 12 with origin 2 gives 12 here and 0 in
        /// MasaSprzetu2001, so the two always add up to Masa.
        /// </summary>
        [NonPersistent]
        public decimal MasaSprzetu1602 => ZrodloPochodzenia == 0 ? 0 : Masa;
        /// <summary>
        /// Null parts become empty before trimming, so group number "3" with no name gives "3".
        /// </summary>
        [NonPersistent]
        public string PelnaGrupa => ((NumerGrupy ?? "") + " " + (NazwaGrupy ?? "")).Trim();
        [NonPersistent]
        public string ZrodloPochodzenia_Opis => Dane.Odpady.SymbolZrodlaPochodzeniaOdpadow(ZrodloPochodzenia);
    }

    /// <summary>
    /// Pozycja kodów protokołu: masa sprzętu jednej grupy i jednego źródła pochodzenia, z kodem odpadu i kartą KEO
    /// </summary>
    [Persistent("PrzyjecieSprzetuKod"), OptimisticLocking(true)]
    public class ProtokolPrzyjeciaSprzetu_Kod : XPLiteObject
    {
        public ProtokolPrzyjeciaSprzetu_Kod() : base() { }
        public ProtokolPrzyjeciaSprzetu_Kod(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private ProtokolPrzyjeciaSprzetu fProtokol;
        /// <summary>
        /// Uses the same PrzyjecieSprzetu_Id key column as the items, under the Protokol-Kody
        /// association.
        /// </summary>
        [Persistent("PrzyjecieSprzetu_Id"), Association("Protokol-Kody")]
        public ProtokolPrzyjeciaSprzetu Protokol { get { return fProtokol; } set { SetPropertyValue("Protokol", ref fProtokol, value); } }

        private string fKodOdpadu, fNumerGrupy, fNazwaGrupy;
        /// <summary>
        /// KodOdpadu and KEO are the only values WeryfikujKody leaves untouched on rows it keeps.
        /// </summary>
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); } }
        public string NumerGrupy { get { return fNumerGrupy; } set { SetPropertyValue("NumerGrupy", ref fNumerGrupy, value); } }
        public string NazwaGrupy { get { return fNazwaGrupy; } set { SetPropertyValue("NazwaGrupy", ref fNazwaGrupy, value); } }

        private decimal fMasa;
        public decimal Masa { get { return fMasa; } set { SetPropertyValue("Masa", ref fMasa, value); } }

        private int fIloscSztuk, fZrodloPochodzenia;
        public int IloscSztuk { get { return fIloscSztuk; } set { SetPropertyValue("IloscSztuk", ref fIloscSztuk, value); } }
        public int ZrodloPochodzenia { get { return fZrodloPochodzenia; } set { SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value); } }

        private xKEO fKEO;
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue("KEO", ref fKEO, value); } }

        [NonPersistent]
        public string ZrodloPochodzenia_Opis => Dane.Odpady.SymbolZrodlaPochodzeniaOdpadow(ZrodloPochodzenia);
        [NonPersistent]
        public string KEO_Numer => KEO?.Numer;
    }
}
