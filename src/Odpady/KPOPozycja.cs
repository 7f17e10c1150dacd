using System;
using System.Data.SqlClient;

namespace Allemex.Odpady
{
    /// <summary>
    /// Klasa reprezentujaca pozycje karty przekazania odpadow
    /// </summary>
    [Serializable]
    public class KPOPozycja
    {
        #region Pola

        /// <summary>
        /// Private fields are not written by XmlSerializer, and the properties below do not read or
        /// write them, so values set here never reach the XML.
        /// </summary>
        private SqlConnection baza_danych;
        private int bez_magazynu;
        private int odpady_niebezpieczne;
        private int id;
        private int dokument_id;
        private string numer;
        private DateTime data_pelna;
        private string rodzaj_odpadu;
        private string kod_odpadu;
        private decimal masa_odpadow;
        private decimal cena_netto;
        private decimal wartosc_netto;
        private int id_magazynu;
        private int id_oddzialu;
        private string nazwa_towaru;
        private string opis_towaru;
        private string numer_rejestracyjny;
        private int kontrahent_id_przekazujacy;
        private int id_wzsee;
        /// <summary>
        /// Public fields are serialized by XmlSerializer, so id_keo and id_keo_agd appear in the
        /// XML as separate elements alongside KEOId and KEOAGDId. Nothing keeps the two pairs in
        /// step.
        /// </summary>
        public int id_keo;
        public int id_keo_agd;
        private int id_keos;
        private string numer_keo;
        private string numer_keo_agd;
        private int zrodlo_pochodzenia;
        private decimal koszt_magazynowy;
        private int ilosc_sztuk;
        private decimal cena_zrodlowa;
        private int typ_przekazania;
        private string opis_dokumentu_powiazanego;
        private bool nowa;
        private bool zmodyfikowana;
        private bool do_usuniecia;

        #endregion
        #region Wlasnosci

        /// <summary>
        /// Baza Danych
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public SqlConnection BazaDanych
        {
            // Excluded from XML because a live connection cannot be serialized, so after
            // deserialization this is null until the caller assigns a connection again.
            get;
            set;
        }

        [Allemex.Dodatki.NazwaPola("numer_fvat")]
        public string NumerFVAT
        {
            get;
            set;
        }


        /// <summary>
        /// Przyjecie bez magazynu
        /// </summary>
        public Boolean BezMagazynu
        {
            get;
            set;
        }

        /// <summary>
        /// Odpady niebezpieczne
        /// </summary>
        public Boolean OdpadyNiebezpieczne
        {
            get;
            set;
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        public void DeSerializuj()
        { ;}

        /// <summary>
        /// Dokument id
        /// </summary>
        public int DokumentId
        {
            get;
            set;
        }

        /// <summary>
        /// Id pozycji dokumentu zrodlowego
        /// </summary>
        public int IdPozycjiDokumentuZrodlowego
        {
            get;
            set;
        }

        /// <summary>
        /// Typ dokumentu zrodlowego
        /// </summary>
        public int TypDokumentuZrodlowego
        {
            get;
            set;
        }

        /// <summary>
        /// Id dokumentu zrodlowego
        /// </summary>
        public int IdDokumentuZrodlowego
        {
            get;
            set;
        }

        /// <summary>
        /// Numer
        /// </summary>
        public string Numer
        {
            get;
            set;
        }

        /// <summary>
        /// Data
        /// </summary>
        public DateTime Data
        {
            get;
            set;
        }

        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime DataWystawienia
        {
            // Always mirrors Data. The empty setter lets XmlSerializer include the property, which
            // it only does when there is a public setter, but any value read back is dropped and
            // Data stays the only source.
            get
            {
                return Data;
            }
            set { ;}
        }

        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        public string RodzajOdpadu
        {
            get;
            set;
        }

        /// <summary>
        /// Kod odpadu
        /// </summary>
        public string KodOdpadu
        {
            get;
            set;
        }

        /// <summary>
        /// Masa odpadow
        /// </summary>
        public decimal MasaOdpadow
        {
            // MasaOdpadow and MasaOdpadowKg are stored independently, and no conversion keeps one
            // in step with the other. Whoever sets one must set the other.
            get;
            set;
        }

        /// <summary>
        /// Masa odpadow w kilogramach
        /// </summary>
        public decimal MasaOdpadowKg
        {
            get;
            set;
        }

        /// <summary>
        /// Cena netto
        /// </summary>
        public decimal CenaNetto
        {
            // CenaNetto and CenaNettoKg are independent values, as are the two masses. Neither is
            // derived from the other here.
            get;
            set;
        }

        /// <summary>
        /// Cena netto (kilogramy)
        /// </summary>
        public decimal CenaNettoKg
        {
            get;
            set;
        }

        /// <summary>
        /// Wartosc netto
        /// </summary>
        public decimal WartoscNetto
        {
            // WartoscNetto is stored as given and is not computed from mass and price. Callers
            // must keep it consistent, for example 2.5 × 40.00 = 100.00.
            get;
            set;
        }

        /// <summary>
        /// Id magazynu
        /// </summary>
        public int IdMagazynu
        {
            get;
            set;
        }

        /// <summary>
        /// Id oddzialu
        /// </summary>
        public int IdOddzialu
        {
            get;
            set;
        }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public string NazwaTowaru
        {
            get;
            set;
        }

        /// <summary>
        /// Opis towaru
        /// </summary>
        public string OpisTowaru
        {
            get;
            set;
        }

        /// <summary>
        /// Numer rejestracyjny pojazdu
        /// </summary>
        public string NumerRejestracyjny
        {
            get;
            set;
        }

        /// <summary>
        /// Od ktorego kontrahenta przyjeto odpady (z prywatnych zbiorek)
        /// </summary>
        public int KontrahentId
        {
            get;
            set;
        }

        /// <summary>
        /// Id wzsee
        /// </summary>
        public int WZSEEId
        {
            get;
            set;
        }

        /// <summary>
        /// Id paragonu
        /// </summary>
        public int KEOP
        {
            get;
            set;
        }


        /// <summary>
        /// Id pozycji keo
        /// </summary>
        public int KEOId
        {
            get;
            set;
        }

        /// <summary>
        /// Id pozycji keo akumulatory
        /// </summary>
        public int KEOAGDId
        {
            get;
            set;
        }

        /// <summary>
        /// Id keos
        /// </summary>
        public int KEOSId
        {
            get;
            set;
        }

        /// <summary>
        /// Numer keo
        /// </summary>
        public string NumerKEO
        {
            get;
            set;
        }

        /// <summary>
        /// Opis dokumentu z paragonen
        /// </summary>
        public string NumerKEOP
        {
            get;
            set;
        }

        /// <summary>
        /// Numer keo akumulatory (pochodzi z paragonu, nie ma tu powiazania)
        /// </summary>
        public string NumerKEOAGD
        {
            get;
            set;
        }

        /// <summary>
        /// Zrodlo pochodzenia odpadow
        /// </summary>
        public int ZrodloPochodzenia
        {
            get;
            set;
        }

        /// <summary>
        /// Koszt magazynowy towaru
        /// </summary>
        public decimal KosztMagazynowy
        {
            get;
            set;
        }

        /// <summary>
        /// Ilosc sztuk (silownik itp.)
        /// </summary>
        public int IloscSztuk
        {
            // IloscSztuk and CenaZrodlowa describe the line per piece. Nothing here ties them to
            // the mass-based price or value.
            get;
            set;
        }

        /// <summary>
        /// Cena zrodlowa (na przyklad cena za silownik)
        /// </summary>
        public decimal CenaZrodlowa
        {
            get;
            set;
        }

        /// <summary>
        /// Nowa pozycja
        /// </summary>
        public bool Nowa
        {
            // Nowa, Zmodyfikowana and DoUsuniecia are plain independent flags. Nothing prevents
            // more than one of them being true at once, so code that reads them must decide the
            // precedence.
            get;
            set;
        }

        /// <summary>
        /// Typ przekazania
        /// </summary>
        public int TypPrzekazania
        {
            get;
            set;
        }

        /// <summary>
        /// Pozycja zmodyfikowana
        /// </summary>
        public bool Zmodyfikowana
        {
            get;
            set;
        }

        /// <summary>
        /// Pozycja do usuniecia
        /// </summary>
        public bool DoUsuniecia
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnore]
        public string DokumentPowiazany
        {
            // Always returns null. Because there is no setter, XmlSerializer would skip this
            // property even without XmlIgnore.
            get
            {
                return null;
            }
        }

        public bool ZastosujCeneJednostkowaNetto { get; set; }
        public decimal Rabat { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal Vat { get; set; }
        public decimal VatProcent { get; set; }
        public string KodCN { get; set; }
        public decimal Ilosc { get; set; }
        public decimal CenaEwidencyjnaNetto { get; set; }
        public string NumerDokumentu { get; set; }
        public int IdGrupy { get; set; }
        public string NazwaJO { get; set; }
        public bool Odzysk { get; set; }
        public bool Unikat { get; set; }
        public string XmlZestawu { get; set; }

        /// <summary>
        /// Opis dokumenty powiazanego
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string OpisDokumentuPowiazanego
        {
            // Excluded from XML, so this description does not survive a serialize and deserialize
            // round trip and must be set again afterwards.
            get;
            set;
        }
        #endregion
        #region Zapis / Odczyt danych
        /// <summary>
        /// Zapisuje informacje o pozycji dokumentu
        /// </summary>
        public Boolean Zapisz()
        {
            // Always reports success without touching the database, so a true result says nothing
            // about whether anything was stored.
            return true;
        }

        /// <summary>
        /// Otwiera dane o pozycji
        /// </summary>
        public Boolean Otworz()
        {
            // Always returns true without loading anything, so the properties keep whatever values
            // they already had.
            return true;
        }
        #endregion
    }
}
