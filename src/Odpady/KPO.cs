/*
 * Holds one document in memory: counterparties, masses, type and source codes, a list of positions
 * and a list of groups, both edited by id. When a position or group is removed while nowy is
 * false, its id is kept in a separate removal list; while nowy is true, a removal is only local.
 * Groups get ids from a running counter when added, and positions keep whatever Id they arrive
 * with. Positions and groups can be restored from kpo.xml through XmlSerializer, and the
 * transporter's registration numbers can be read from the Kontrahenci table over SqlClient.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Data.OleDb;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

using Allemex.Kontrahenci;
using Lorberia;

using Allemex.Odpady;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// DeSerializuj builds its XmlSerializer from this type, so the public read-write properties
    /// and public fields below are what gets written to and read from the XML.
    /// </summary>
    public class KPO
    {
        /// <summary>
        /// All four lists are created here because every search, add and remove method enumerates
        /// or changes them without a null check. XmlSerializer also calls this parameterless
        /// constructor before it fills a KPO from XML.
        /// </summary>
        public KPO()
        {
            this.lista_usunietych = new ArrayList();
            this.lista_pozycji = new ArrayList();
            this.lista_grup = new ArrayList();
            this.lista_usunietych_grup = new ArrayList();
        }

        /// <summary>
        /// Nie pokazuje zer w cenach i kosztach w wydruku
        /// </summary>
        private bool nie_drukuj_zer = true;
        public bool NieDrukujZer
        {
            get { return nie_drukuj_zer; }
            set { nie_drukuj_zer = value; }
        }

        public string NumerZlecenia { get; set; }

        private string cel_nazwa;
        public string CelNazwa
        {
            get { return cel_nazwa; }
            set { cel_nazwa = value; }
        }

        /// <summary>
        /// Wypisuje kogo wystawil .Uzupelniane w programie
        /// </summary>
        public string Wystawil { get; set; }

        private string nazwa_metody;
        public string NazwaMetody
        {
            get { return nazwa_metody; }
            set { nazwa_metody = value; }
        }

        /// <summary>
        /// Jak botowny magazyn to naliczy sie koszt magazynowy
        /// </summary>
        private decimal koszt_magazynowy;
        public decimal KosztMagazynowy
        {
            get { return koszt_magazynowy; }
            set { koszt_magazynowy = value; }
        }

        /// <summary>
        /// Id z budowy
        /// </summary>
        public int IdBudowy { get; set; }

        /// <summary>
        /// zaznaczanie ze dokument jest wniioskiem o przyjecia do odzysku/recyklingu
        /// </summary>
        public bool Wniosek_Odzysk { get; set; }

        /// <summary>
        /// jesli wniosek o przyjecie do odzysku za pomoca zaznaczenia "wniosek o odzysk" pozycje do ZK nie beda przenoszone
        /// </summary>
        public bool NiePrzenos_Do_ZakladuPrzetwarzania { get; set; }

        /// <summary>
        /// Id keo z budowy
        /// </summary>
        public int KEOP { get; set; }

        public string Warunek { get; set; }

        public int TypDokumentuZrodlowego { get; set; }

        private int flaga;
        public int IdDokumentuZrodlowego { get; set; }


        public static decimal WyliczKosztRWSprzet( int id_dokumentu )
        {
            return 0.0M;
        }

        public static decimal WyliczKosztRWOdpady( int id_dokumentu )
        {
            return 0.0M;
        }

        private string notatka;
        public int Flaga
        {
            get { return flaga; }
            set { flaga = value; }
        }

        public string Notatka
        {
            get { return notatka; }
            set { notatka = value; }
        }


        /// <summary>
        /// Reads both registration numbers of the counterparty whose Id equals Transportujacy. Each
        /// number is trimmed and used only when it is non-empty. The first number goes in as it is
        /// and the second with ", " in front, so "KR 1" and "KR 2" give "KR 1, KR 2", while an
        /// empty first and "KR 2" give ", KR 2". If no row matches, the result is "".
        /// </summary>
        public string PobierzNumeryRejestracyjne()
        {
            string numery = "";
            string numer = "";
            // The connection is created outside the try so that the finally block can reach it and
            // close it.
            SqlConnection conn = new SqlConnection(Allemex.Narzedzia.Ustawienia.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT NumerRejestracyjny1, NumerRejestracyjny2 FROM Kontrahenci  WHERE Id=@param1", conn);
                cmd.Parameters.Add(new SqlParameter("@param1", SqlDbType.Int, 4));
                // Transportujacy is a string bound to an Int parameter, so it must hold a whole
                // number for the command to execute.
                cmd.Parameters[0].Value = this.Transportujacy;
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    numer = reader.GetString(0).Trim();
                    if (numer.Length > 0)
                        numery += numer;

                    numer = reader.GetString(1).Trim();
                    if (numer.Length > 0)
                        numery += ", " + numer;

                }
                // This closes the connection on the normal path; the finally block checks the
                // state again so that a failure after Open still leaves the connection closed.
                conn.Close();
            }
            catch (SqlException)
            {
                // A SqlException reaches the caller unchanged, after the finally block has closed
                // the connection.
                throw;
            }
            finally
            {
                if (conn != null)
                    if (conn.State == ConnectionState.Open)
                        conn.Close();

            }

            return numery;
        }


        /// <summary>
        /// Metoda odpowiedzialna za przywrocenie zawartosci z pliku na dysku ,
        /// po przywroceniu nalezy wykonac otworz na pocetku
        /// i zapisz() po wszyskich zmianach na koncu 
        /// </summary>
        public void DeSerializuj()
        {
            // Returns at once unless serializowany is true. The flag is cleared right after the
            // file has been opened, so after one read attempt, successful or not, later calls
            // return early until the flag is set again.
            if (!this.serializowany)
                return;

            XmlSerializer xmlS;
            try
            {
                xmlS = new XmlSerializer(this.GetType()); // tworze serializator xml
                // The file is kpo.xml in the configured directory. If it cannot be opened, the
                // exception goes to the message box below and serializowany stays true.
                StreamReader sr = new StreamReader(Lorberia.Ustawienia.ScierzkaDoKatalogu + @"\kpo.xml");
                // otwieram plik Xml do czytania lokalizacja  
                serializowany = false;

                // Only the positions and groups are taken from the restored object, and every
                // other value read from the file is dropped. Assigning through Pozycje runs its
                // setter, which recomputes odpady_niebezpieczne from the restored positions.
                KPO odczyt = (KPO)xmlS.Deserialize(sr); // przypisujemy co przeczytano w pliku xml do listy
                sr.Close();
                this.Pozycje = odczyt.Pozycje;
                this.Grupy = odczyt.Grupy;

            }
            catch (Exception e)
            {
                // Any exception raised while opening or reading the file is shown to the user and
                // not rethrown. When that happens before the assignments above, the current lists
                // stay as they were.
                MessageBox.Show(e.Message);
            }
        }

        private bool serializowany;
        /// <summary>
        /// This is a public field, so XmlSerializer writes it together with the properties.
        /// </summary>
        public int LiczbaKopiiWydruku;
        private int id_magazynu_otworz;
        private string kod_odpadu_otworz;

        /// <summary>
        /// Lista pozycji do dokumnetu zwykle jako posiada kol  Id uzupelniane przy operacjach z backendem
        /// </summary>
        /// <seealso cref="KPOPozycja">
        /// <c>KPOPozycja</c> dlass opiusjaca pozycje
        /// </seealso>
        [XmlArray("pozycje"), XmlArrayItem("pozycja", typeof(KPOPozycja))]
        public ArrayList Pozycje
        {
            get
            {
                return this.lista_pozycji;
            }
            // Setting the list also sets odpady_niebezpieczne. It becomes 1 as soon as one item
            // has Odzysk set, and the loop stops there. It becomes 0 when no item has Odzysk set
            // or the list is empty. Each element is cast to KPOPozycja by the foreach, so the list
            // may hold only that type.
            set
            {
                this.lista_pozycji = value;

                foreach (KPOPozycja pozycja in lista_pozycji)
                {
                    if (pozycja.Odzysk)
                    {
                        odpady_niebezpieczne = 1;
                        return;
                    }

                }

                odpady_niebezpieczne = 0;
            }
        }



        /// <seealso cref="KPOPozycjaGrupa">
        /// <c>KPOPozycjaGrupa</c>
        /// </seealso>
        [XmlArray("grupy"), XmlArrayItem("grupa", typeof(KPOPozycjaGrupa))]
        public ArrayList Grupy
        {
            get
            {
                return this.lista_grup;
            }
            set
            {
                this.lista_grup = value;
            }
        }


        /// <summary>
        /// Holds ids of positions removed by UsunPozycje(int) while nowy is false, plus ids marked
        /// by ZnajdzDoUsuniecia. A removed position is no longer in lista_pozycji, so this list is
        /// the only record of it.
        /// </summary>
        private ArrayList lista_usunietych;
        private ArrayList lista_pozycji;
        private ArrayList lista_grup;
        /// <summary>
        /// Holds ids of groups removed by UsunGrupe while nowy is false. No other method in this
        /// class adds to it.
        /// </summary>
        private ArrayList lista_usunietych_grup;

        /// <summary>
        /// Holds the last group id handed out by DodajGrupe. It starts at 0 and Resetuj does not
        /// clear it, so group ids keep rising across Otworz calls.
        /// </summary>
        private int ostatni_id_grupy;
        private int ostatni_id_pozycji;
        /// <summary>
        /// UsunGrupe and UsunPozycje(int) read this flag: while it is false, removed ids are
        /// recorded, and while it is true, removals stay local. It is exposed read-only through
        /// Nowy.
        /// </summary>
        private Boolean nowy;
        public Boolean Nowy
        {
            get { return nowy; }
        }


        private decimal wartosc_odpadow;
        public decimal WartoscOdpadow
        {
            get { return wartosc_odpadow; }
            set { wartosc_odpadow = value; }
        }

        private System.Data.SqlClient.SqlConnection baza_danych;
        /// <summary>
        /// XmlIgnore keeps the live SqlConnection out of the serialized document.
        /// </summary>
        [XmlIgnore]
        public System.Data.SqlClient.SqlConnection BazaDanych
        {
            get { return baza_danych; }
            set { baza_danych = value; return; }
        }


        private bool demo;
        public bool Demo
        {
            get { return demo; }
            set { demo = value; return; }
        }

        private int id_oddzialu;
        public int IdOddzialu
        {
            get { return id_oddzialu; }
            set { id_oddzialu = value; return; }
        }
        private string nazwa_oddzialu;
        public string NazwaOddzialu
        {
            get { return nazwa_oddzialu; }
            set { nazwa_oddzialu = value; return; }
        }

        private int id_magazynu;
        public int IdMagazynu
        {
            get { return id_magazynu; }
            set { id_magazynu = value; return; }
        }
        private string nazwa_magazynu;
        public string NazwaMagazynu
        {
            get { return nazwa_magazynu; }
            set { nazwa_magazynu = value; return; }
        }
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; return; }
        }
        private int id_serii;
        public int IdSerii
        {
            get { return id_serii; }
            set { id_serii = value; return; }
        }

        private string nazwa_serii;
        public string NazwaSerii
        {
            get { return nazwa_serii; }
            set { nazwa_serii = value; return; }
        }   
        
        
        private int id_wzsee;
        public int WZSEEId
        {
            get { return id_wzsee; }
            set { id_wzsee = value; return; }
        }
        /// <summary>
        /// id_keo is a public field and also the backing store of KEOId, so XmlSerializer writes
        /// the same value twice, under both names.
        /// </summary>
        public int id_keo;

        public int KEOId
        {
            get { return id_keo; }
            set { id_keo = value; return; }
        }

        private string numer_keo;


        public string NumerKEO
        {
            get { return numer_keo; }
            set { numer_keo = value; return; }
        }

        /// <summary>
        /// id_keo_agd is a public field and also the backing store of KEOAGDId, so XmlSerializer
        /// writes it twice, as with id_keo.
        /// </summary>
        public int id_keo_agd;

        public int KEOAGDId
        {
            get { return id_keo_agd; }
            set { id_keo_agd = value; return; }
        }

        private string numer_keo_agd;


        public string NumerKEOAGD
        {
            get { return numer_keo_agd; }
            set { numer_keo_agd = value; return; }
        }

        private int id_keos;


        public int KEOSId
        {
            get { return id_keos; }
            set { id_keos = value; return; }
        }

        private string numer_keos;
        /// <summary>
        /// NumerKEOS has only a getter, so XmlSerializer skips it. The same holds for the Nazwa and
        /// Masa properties that are read-only.
        /// </summary>
        public string NumerKEOS
        {
            get { return numer_keos; }

        }


        private string numer_dokumentu_powiazanego;
        public string NumerDokumentuPowiazanego
        {
            get { return numer_dokumentu_powiazanego; }
            set { numer_dokumentu_powiazanego = value; return; }
        }

        private string numer;
        public string Numer
        {
            get { return numer; }
            set { numer = value; return; }
        }

        private string numer_obcy;
        public string NumerObcy
        {
            get { return numer_obcy; }
            set { numer_obcy = value; return; }
        }
        private string rok_kalendarzowy;

        public string RokKalendarzowy
        {
            get { return rok_kalendarzowy; }
            set { rok_kalendarzowy = value; return; }
        }

        private DateTime data_wystawienia;
        public DateTime DataWystawienia
        {
            get { return data_wystawienia; }
            set { data_wystawienia = value; return; }
        }

        private Kontrahent kontrahent_przekazujacy;
        public Kontrahent KontrahentPrzekazujacy
        {
            get { return kontrahent_przekazujacy; }
            set { kontrahent_przekazujacy = value; return; }
        }

        /// <summary>
        /// Returns "" rather than throwing when no counterparty object is set. The two name
        /// properties below use the same pattern.
        /// </summary>
        public string NazwaPrzekazujacego
        {
            get { return (this.kontrahent_przekazujacy == null) ? "" : this.kontrahent_przekazujacy.Nazwa;}
        }
        private Kontrahent kontrahent_przejmujacy;
        public Kontrahent KontrahentPrzejmujacy
        {
            get { return kontrahent_przejmujacy; }
            set { kontrahent_przejmujacy = value; return; }
        }

        public string NazwaPrzejmujacego
        {
            get { return (this.kontrahent_przejmujacy == null) ? "" : this.kontrahent_przejmujacy.Nazwa; }
        }

        private Kontrahent kontrahent_transport;
        public Kontrahent KontrahentTransport
        {
            get { return kontrahent_transport; }
            set { kontrahent_transport = value; return; }
        }

        public string NazwaTransportujacego
        {
            get { return (this.kontrahent_transport == null) ? "" : this.kontrahent_transport.Nazwa;  }
        }

        private string miejsce_przeznaczenia;
        public string MiejscePrzeznaczenia
        {
            get { return miejsce_przeznaczenia; }
            set { miejsce_przeznaczenia = value; return; }
        }

        
        private string kod_odpadu;
        public string KodOdpadu
        {
            get { return kod_odpadu; }
            set { kod_odpadu = value; return; }
        }

        private string rodzaj_odpadu;
        public string RodzajOdpadu
        {
            get { return rodzaj_odpadu; }
            set { rodzaj_odpadu = value; return; }
        }

        private string przekazujacy;
        public string Przekazujacy
        {
            get { return przekazujacy; }
            set { przekazujacy = value; return; }
        }

        /// <summary>
        /// PobierzNumeryRejestracyjne uses this string as the counterparty Id in its query.
        /// </summary>
        private string transportujacy;
        public string Transportujacy
        {
            get { return transportujacy; }
            set { transportujacy = value; return; }
        }

        private string przejmujacy;
        public string Przejmujacy
        {
            get { return przejmujacy; }
            set { przejmujacy = value; return; }
        }

        private decimal masa_odpadow;
        /// <summary>
        /// MasaKg and MasaOdpadow read and write the same field, so setting either one changes
        /// both.
        /// </summary>
        public decimal MasaKg
        {
            get { return masa_odpadow; }
            set { masa_odpadow = value; return; }
        }
        public decimal MasaOdpadow
        {
            get { return masa_odpadow; }
            set { masa_odpadow = value; return; }
        }

        private decimal masa_sprzetu;
        /// <summary>
        /// MasaSprzetuKg and MasaSprzetu share masa_sprzetu, just as the two waste-mass properties
        /// above share masa_odpadow.
        /// </summary>
        public decimal MasaSprzetuKg
        {
            get { return masa_sprzetu; }
            set { masa_sprzetu = value; return; }
        }

        public decimal MasaSprzetu
        {
            get { return masa_sprzetu; }
            set { masa_sprzetu = value; return; }
        }

        public decimal MasaPrzyjetych    
        {
            get 
            {
                // Adds waste and equipment mass, but only for TYP_PRZYJECIE and
                // TYP_PRZYJECIE_HANDLOWE. For example, 120 kg of waste and 30 kg of equipment give
                // 150. Every other type gives 0.
                return ((this.Typ == Allemex.Odpady.KPO.TYP_PRZYJECIE) || (this.Typ == Allemex.Odpady.KPO.TYP_PRZYJECIE_HANDLOWE)) ? this.masa_odpadow + this.masa_sprzetu : 0.0M;
            }
        }

        public decimal MasaPrzekazanych
        {
            get
            {
                // Gives only the waste mass, for TYP_PRZEKAZANIE and TYP_PRZYJECIE_HANDLOWE. A
                // TYP_PRZYJECIE_HANDLOWE document therefore counts in both totals: 120 kg of waste
                // and 30 kg of equipment give 150 received here above and 120 handed over.
                return ((this.Typ == Allemex.Odpady.KPO.TYP_PRZEKAZANIE) || (this.Typ == Allemex.Odpady.KPO.TYP_PRZYJECIE_HANDLOWE)) ? this.masa_odpadow : 0.0M;
            }
        }

        /// <summary>
        /// Holds 0 or 1. This property writes it, and so does the Pozycje setter, which derives it
        /// from the positions' Odzysk flags.
        /// </summary>
        private int odpady_niebezpieczne;
        public bool OdpadyNiebezpieczne
        {
            // Any non-zero value reads as true.
            get { return (odpady_niebezpieczne == 0 ) ? false : true; }
            set { odpady_niebezpieczne = (value == true) ? 1 : 0; return; }
        }

        private string komentarz;
        public string Komentarz
        {
            get { return komentarz; }
            set { komentarz = value; return; }
        }


        private int zrodlo_pochodzenia;
        public int ZrodloPochodzenia
        {
            get { return zrodlo_pochodzenia; }
            set { zrodlo_pochodzenia = value; return; }
        }

        private int typ_przekazania;
        public int TypPrzekazania
        {
            get { return typ_przekazania; }
            set { typ_przekazania = value; return; }
        }

        /// <summary>
        /// Wejscie, wyjscie
        /// </summary>
        private int typ;
        public int Typ
        {
            get { return typ; }
            set { typ = value; return; }
        }

        public string Typ_Opis
        {
            // Only 0 and 1 get their own labels. Every other value, TYP_PRZYJECIE_HANDLOWE and
            // TYP_MPZSEE included, gets the label split over two lines by Environment.NewLine.
            get { return (this.Typ == TYP_PRZYJECIE) ? "PRZYJŚCIE" : (this.Typ == TYP_PRZEKAZANIE) ? "PRZEKAZANIE" : "PRZYJŚCIE " + Environment.NewLine + "HANDLOW"; }
        }

        private string numer_fvat;
        public string NumerFVAT
        {
            get { return numer_fvat; }
            set { numer_fvat = value; return; }
        }

        /// <summary>
        /// Stored as an int, 0 or 1, behind the bool property, just like odpady_niebezpieczne.
        /// </summary>
        private int bez_magazynu;
        //odpady i sprzet = false, jak true to odpady i sprzet nie zmniejszają stanu magazynowego
        public bool BezMagazynu
        {
            get { return (this.bez_magazynu == 0) ? false : true; }
            set { this.bez_magazynu = (value) ? 1 : 0; return; }
        }

        public bool OdpadyKomunalne { get; set; }

        /// <summary>
        /// Usuwanie i dodawanie pozycji ,Nowa jest true jak program zaczyna operowac ta lista - zostaje wtedy opozdnzona od backendu
        /// </summary>
        public void UsunPozycje()
        {
            // Empties the positions without adding their ids to lista_usunietych, unlike
            // UsunPozycje(int). It also leaves odpady_niebezpieczne unchanged.
            lista_pozycji.Clear();
        }

        public void UsunGrupe(int id_grupy)
        {
            foreach (KPOPozycjaGrupa grupa in lista_grup)
            {

                if (grupa.Id == id_grupy)
                {

                    // The break right after Remove is required, because changing an ArrayList
                    // during a foreach makes the enumerator's next step throw
                    // InvalidOperationException. Only the first group with this id is removed, and
                    // an unknown id changes nothing.
                    lista_grup.Remove(grupa);
                    if (!nowy) //muisi byc jak nowy to wtedy wszytsko jest po stronie klienta
                        lista_usunietych_grup.Add(grupa.Id); // trzval na serwerze

                    break;
                }
            }
        }

        public void UsunPozycje(int id_pozycji)
        {
            foreach (KPOPozycja pozycja in lista_pozycji)
            {
                if (pozycja.Id == id_pozycji)
                {
                    // As in UsunGrupe, the break must follow Remove. Only the first matching
                    // position is removed, and its id is recorded only while nowy is false.
                    lista_pozycji.Remove(pozycja);
                    if (!nowy)
                        lista_usunietych.Add(pozycja.Id);

                    break;
                }
            }
        }

        public KPOPozycjaGrupa ZnajdzGrupe(int id_grupy)
        {
            foreach (KPOPozycjaGrupa grupa in lista_grup)
            {
                if (grupa.Id == id_grupy)
                    return grupa;
            }

            return null;
        }

        /// <summary>
        /// Searches the list passed in, not lista_pozycji, so it works on any list of KPOPozycja.
        /// Returns the first position with the id, or null if none has it.
        /// </summary>
        public KPOPozycja ZnajdzPozycje(int id_pozycji, ArrayList lista)
        {
            foreach (KPOPozycja pozycja in lista)
            {
                if (pozycja.Id == id_pozycji)
                    return pozycja;
            }

            return null;
        }

        public KPOPozycja ZnajdzPozycjeDlaDokumentu(int IdPozycji, int IdDokumentu, int TypDokumentu)
        {
            foreach (KPOPozycja pozycja in lista_pozycji)
            {
                // A position matches only when all three source fields equal the arguments. The
                // first match in list order is returned, or null if there is none.
                if (pozycja.IdDokumentuZrodlowego == IdDokumentu && pozycja.IdPozycjiDokumentuZrodlowego == IdPozycji && pozycja.TypDokumentuZrodlowego == TypDokumentu)
                    return pozycja;
            }

            return null;
        }

        public void ZnajdzDoUsuniecia(int IdDokumentu, int TypDokumentu)
        {
            foreach (KPOPozycja pozycja in lista_pozycji)
            {
                // Positions with an Id of 0 or less are skipped. Matching positions stay in
                // lista_pozycji, so calling this twice adds their ids twice.
                if (pozycja.Id > 0)
                    if (pozycja.IdDokumentuZrodlowego == IdDokumentu && pozycja.TypDokumentuZrodlowego == TypDokumentu)
                        lista_usunietych.Add(pozycja.Id);
            }
        }

        public void ModyfikujGrupe(int id_grupy, KPOPozycjaGrupa grupa_nowa)
        {
            int licznik = 0;
            foreach (KPOPozycjaGrupa grupa in lista_grup)
            {
                if (grupa.Id == id_grupy)
                {
                    // Only the Grupa value is copied from grupa_nowa, so Id and Flaga keep their
                    // values.
                    grupa.Grupa = grupa_nowa.Grupa;

                    // Writing the same object back through the ArrayList indexer still counts as a
                    // change to the list, so the break after it is needed before the foreach moves
                    // on.
                    lista_grup[licznik] = grupa;

                    break;
                }

                licznik++;

            }
            return;
        }

        public void ModyfikujPozycje(int id_pozycji, KPOPozycja pozycja_nowa)
        {
            int licznik = 0;
            foreach (KPOPozycja pozycja in lista_pozycji)
            {
                if (pozycja.Id == id_pozycji)
                {
                    // Copies the listed fields onto the existing object so that its Id is kept;
                    // fields not named here keep their old values. Odzysk is copied, but only the
                    // Pozycje setter recomputes odpady_niebezpieczne, so that flag does not follow
                    // this change.
                    pozycja.ZastosujCeneJednostkowaNetto = pozycja_nowa.ZastosujCeneJednostkowaNetto;
                    pozycja.KodOdpadu = pozycja_nowa.KodOdpadu;
                    pozycja.RodzajOdpadu = pozycja_nowa.RodzajOdpadu;
                    pozycja.Rabat = pozycja_nowa.Rabat;
                    pozycja.CenaNetto = pozycja_nowa.CenaNetto;
                    pozycja.CenaBrutto = pozycja_nowa.CenaBrutto;
                    pozycja.Vat = pozycja_nowa.Vat;
                    pozycja.VatProcent = pozycja_nowa.VatProcent;
                    pozycja.NazwaTowaru = pozycja_nowa.NazwaTowaru;
                    pozycja.KodCN = pozycja_nowa.KodCN;
                    pozycja.Ilosc = pozycja_nowa.Ilosc;
                    pozycja.CenaEwidencyjnaNetto = pozycja_nowa.CenaEwidencyjnaNetto;
                    pozycja.IdPozycjiDokumentuZrodlowego = pozycja_nowa.IdPozycjiDokumentuZrodlowego;
                    pozycja.TypDokumentuZrodlowego = pozycja_nowa.TypDokumentuZrodlowego;
                    pozycja.IdDokumentuZrodlowego = pozycja_nowa.IdDokumentuZrodlowego;
                    pozycja.NumerDokumentu = pozycja_nowa.NumerDokumentu;

                    pozycja.MasaOdpadow = pozycja_nowa.MasaOdpadow;
                    pozycja.IdGrupy = pozycja_nowa.IdGrupy;
                    pozycja.NazwaJO = pozycja_nowa.NazwaJO;
                    pozycja.Odzysk = pozycja_nowa.Odzysk;
                    pozycja.Unikat = pozycja_nowa.Unikat;
                    pozycja.XmlZestawu = pozycja_nowa.XmlZestawu;

                    // As in ModyfikujGrupe, this indexer write changes the list's version, so the
                    // break that follows is needed to leave the foreach.
                    lista_pozycji[licznik] = pozycja;

                    break;
                }

                licznik++;

            }

            return;
        }

        /// <summary>
        /// Ilosc pozycji w dokumencie
        /// </summary>
        public int LiczbaPozycji
        {
            get { return lista_pozycji.Count; }
        }

        /// <seealso cref="KPOPozycja">
        /// <c>KPOPozycja</c>
        /// </seealso>
        public KPOPozycja this[int indeks]
        {
            // Casts the element at indeks to KPOPozycja. An index outside 0 to LiczbaPozycji - 1
            // throws ArgumentOutOfRangeException.
            get { return (KPOPozycja)lista_pozycji[indeks]; }
        }

        /// <summary>
        /// Dodanie grupy do listy
        /// </summary>
        /// <seealso cref="KPOPozycjaGrupa">
        /// <c>KPOPozycjaGrupa</c>
        /// </seealso>
        public bool DodajGrupe(KPOPozycjaGrupa grupa)
        {
            // The id comes from ostatni_id_grupy and overwrites any Id the caller set: with the
            // counter at 0, the first group gets 1 and the next gets 2. Flaga is reset to 0, and
            // the method always returns true.
            this.ostatni_id_grupy += 1;
            grupa.Id = this.ostatni_id_grupy;
            grupa.Flaga = 0;
            lista_grup.Add(grupa);
            return true;
        }

        /// <summary>
        /// Dodanie pozycji dokumentu
        /// </summary>
        /// <seealso cref="KPOPozycja">
        /// <c>KPOPozycja</c>
        /// </seealso>
        public bool DodajPozycje(KPOPozycja pozycja)
        {
            // The position is added as given: no Id is assigned and odpady_niebezpieczne is not
            // updated.
            lista_pozycji.Add(pozycja);            
            return true;
        }

        /// <summary>
        /// Usuwa informacje w tabeli PrzyjeciaBezMagazynu lub PrzekazaniaBezMagazynu
        /// </summary>
        public static bool UsunBezMagazynu(int IdDokumentu)
        {
            return true;
        }

        public static int ZnajdzPrzyjecie(int IdKontrahenta, string KodOdpadu, DateTime DataWystawienia, int TypDokumentu )
        {
            return 0;
        }

        public static int ZnajdzPrzekazanie(int IdKontrahenta, string KodOdpadu, DateTime DataWystawienia, int TypDokumentu )
        {
            return 0;
        }

        public static KPO ZnajdzDlaKontrahenta(int IdKontrahenta, ArrayList lista, string KodOdpadu, DateTime Data, bool przyjecia )
        {
            return null;        
        }

        public static ArrayList ZnajdzPozycjeDokumentow(int IdDokumentu, int TypDokumentu )
        {
            return null;
        }

        public static List<int> ZnajdzDokumenty(int IdDokumentu, int TypDokumentu, SqlTransaction transakcja )
        {
            return null;
        }

        public static ArrayList ZnajdzDokumenty(int IdDokumentu, int TypDokumentu )
        {
            return null;
        }

        public static bool CzyIstnieje(int IdKPO )
        {
            return true;
        }

        public static string PobierzNumer(int IdKPO )
        {
            return null;
        }

        public static int ZnajdzDokument(int IdDokumentu, int TypDokumentu )
        {
            return 0;
        }

                

        public void PobierzIdentyfikatory()
        {
            return;
        }

        /// <summary>
        /// Resetowanie pol obiektu
        /// </summary>
        private void Resetuj()
        {
            // Clears only id and the four lists. Header fields, odpady_niebezpieczne and
            // ostatni_id_grupy keep their values. Clear empties the same list objects, so any
            // reference obtained earlier through Pozycje or Grupy now sees empty lists.
            this.id = 0;
            this.lista_grup.Clear();
            this.lista_pozycji.Clear();
            this.lista_usunietych.Clear();
            this.lista_usunietych_grup.Clear();
            return;
        }

        public void Otworz()
        {


            // Empties the document so that a reused object starts without positions, groups or
            // recorded removals.
            this.Resetuj();


            return;

        }




        public bool Zapisz()
        {

            return true;
        }


        /// <summary>
        /// Tworzenie wydruku KPO
        /// </summary>
        /// <seealso cref="GRKPO">
        /// <c>GRKPO</c>
        /// </seealso>
        public DevExpress.XtraReports.UI.XtraReport GenerujWydruk2()
        {
            return null;
        }

        public  DevExpress.XtraReports.UI.XtraReport GenerujWydruk()
        {
            return null;
        }

        /// <summary>
        /// Drukowanie wydruku na drukarce
        /// </summary>
        /// <param name="podglad">Pokaz w podgladfzie</param>
        public void Drukuj(bool podglad)
        {

            return;
        }




        
        /// <summary>
        /// These are the values for Typ, which MasaPrzyjetych, MasaPrzekazanych and Typ_Opis
        /// compare against.
        /// </summary>
        public const int TYP_PRZYJECIE = 0;
        public const int TYP_PRZEKAZANIE = 1;
        public const int TYP_PRZYJECIE_HANDLOWE = 2;
        public const int TYP_MPZSEE = 3;

        /// <summary>
        /// ZRODLO_WWWPODMIOT has the same value, 10, as ZRODLO_PWZSEEMAG, so a stored value of 10
        /// matches both names.
        /// </summary>
        public const int ZRODLO_WWWPODMIOT = 10;

        public const int ZRODLO_KPO = 0;
        public const int ZRODLO_EKEO = 1;
        public const int ZRODLO_BUDOWA = 2;
        public const int ZRODLO_WMAG = 3;
        public const int ZRODLO_KEOS = 4;
        public const int ZRODLO_FMAG = 5;
        public const int ZRODLO_MZAMAG = 6;
        public const int ZRODLO_PURMAG = 7;
        public const int ZRODLO_PRMAG = 8;
        public const int ZRODLO_CRMAG = 9;
        public const int ZRODLO_PWZSEEMAG = 10;
        public const int ZRODLO_OLDSERWIS = 100;
        public const int ZRODLO_RMAGQ = 6000;
        

        //zrodlo_pochodzenia 1 to eKEO

        public const int FLAGA_NIEOKRESLONA = 0;
        public const int FLAGA_WCONTROL = 1;
        public const int FLAGA_ZEWNETRZNA = 2;
        public const int FLAGA_TRANSPORTU = 3;
    }
}
