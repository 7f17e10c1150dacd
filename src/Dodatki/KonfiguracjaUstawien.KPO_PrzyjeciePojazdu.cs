/*
 * Exposes the configuration values of the XPO class KonfiguracjaUstawien as static properties
 * grouped into regions. Each getter returns a fixed value: strings return null, bools return true
 * and ints return 0. Each setter has an empty body, so a value written through a setter is not
 * read back by the getter. Every property carries NonPersistent, so XPO maps none of them to a
 * column. Every accessor carries NoInlining, so the JIT keeps each get and set as a separate call.
 * No property reads another, so no call order matters between them.
 */
using System;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Klasa pomocnicza do trzymania listy konfigurowalnych parametrów
    /// </summary>
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        #region FK

        /// <summary>
        /// The getter returns null, from default(String), so code reading SYMFONIA_FK_RK_KP_KontoMA
        /// gets no text. string.IsNullOrEmpty reports true for it, and calling an instance method
        /// such as Trim on the result throws NullReferenceException.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string SYMFONIA_FK_RK_KP_KontoMA
        {
            // NoInlining makes the JIT emit a real call for this getter at each use site, so the
            // null is not folded into callers. The same attribute sits on every getter and setter
            // in this class.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            // The setter body is empty, so the assigned value is dropped and the next read still
            // returns null. Assigning and then reading back therefore does not round-trip.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// Same shape as SYMFONIA_FK_RK_KP_KontoMA. NonPersistent keeps XPO from mapping it to a
        /// column. Delayed does not change what the getter returns, because the getter yields a
        /// constant rather than a stored value.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string SYMFONIA_FK_RK_KW_KontoWINIEN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static string SYMFONIA_FK_RK_KP_KontoWINIEN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// WAPRO_AdresSerwera, WAPRO_NazwaBazy, WAPRO_Uzytkownik and WAPRO_Haslo all read as null.
        /// A string assembled from them with string.Format or + gets nothing inserted at the places
        /// these values fill.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string WAPRO_AdresSerwera
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// This is the only non-string member of the WAPRO group, and its getter returns true
        /// regardless of any earlier assignment. A branch on it therefore always takes the true
        /// path.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool WAPRO_AutoryzacjaSQL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            // The setter is empty, so writing false has no effect and WAPRO_AutoryzacjaSQL stays
            // true.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static string WAPRO_NazwaBazy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static string WAPRO_Uzytkownik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Reads as null like the other WAPRO strings. Because the property is static, every caller
        /// on every thread sees the same null, with no instance involved.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string WAPRO_Haslo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion

        #region Wydruk faktur korygujących
        /// <summary>
        /// FVAT_Korekta_DrukujKomentarz and FVAT_Korekta_DrukujOznaczenia both return true, so both
        /// options in this region read as on for every caller.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool FVAT_Korekta_DrukujKomentarz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool FVAT_Korekta_DrukujOznaczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion

        #region Faktura VAT Serwisowa
        /// <summary>
        /// FVAT_Drukuj_KodOdpadu, FVAT_Drukuj_MiejsceWystawienia and
        /// FVAT_TerminPlatnosci_DataDostawy each return true. Their empty setters mean that code
        /// writing false to them still reads true afterwards.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool FVAT_Drukuj_KodOdpadu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        [NonPersistent]
        [Delayed]
        public static bool FVAT_Drukuj_MiejsceWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool FVAT_TerminPlatnosci_DataDostawy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion 

        #region Faktura VAT
        /// <summary>
        /// Both properties in this region return true. Being static, they are read through the type
        /// name, KonfiguracjaUstawien.FVAT_DrukujRabat, not through an object loaded by XPO.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool FVAT_DrukujNumerRejestrowy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        [NonPersistent]
        [Delayed]
        public static bool FVAT_DrukujRabat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion

        #region Wyjazdy Zlecenia Serwisowe, karta pracy, Prometeo
        /// <summary>
        /// WZOdpady_KPO_Dodawaj and WZSprzet_KPO_Dodawaj both return true. A caller combining them
        /// gets true with &amp;&amp; as well as with ||, since neither operand can be false.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool WZOdpady_KPO_Dodawaj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        [NonPersistent]
        [Delayed]
        public static bool WZSprzet_KPO_Dodawaj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// FVAT_KPO_Dodawaj returns true like the two properties above it. Its paired int,
        /// FVAT_KPO_Seria, reads differently.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool FVAT_KPO_Dodawaj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Returns 0 from default(int) on every read. It is the only int in its region, next to
        /// three bools that all return true.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int FVAT_KPO_Seria
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion 
        
        #region Karty Przyjęcia w odwiedzinach

        /// <summary>
        /// Every bool in this region returns true, from KPO_Pozycje_AutomatycznyWyborMiejsca
        /// through KPO_Drukowanie_PrzyjecieTylkoNumerObcy. Every int in it, from
        /// KPO_PrzekroczenieMasy_Ilosc through KPO_Magazyn_IloscStron, returns 0.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KPO_Pozycje_AutomatycznyWyborMiejsca
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_KazdaPozycjaWydaje
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_NieBlokujCen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujSkanPieczatki
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_BezMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Returns true, while KPO_PrzekroczenieMasy_Ilosc below returns 0. A comparison such as
        /// value &gt; KPO_PrzekroczenieMasy_Ilosc is therefore true for any positive value, for
        /// example 5 &gt; 0.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KPO_PrzekroczenieMasy_Ostrzegaj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Returns 0 regardless of what was assigned. Used as an upper limit it leaves no room
        /// above zero, and as the divisor of an int division it throws DivideByZeroException.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int KPO_PrzekroczenieMasy_Ilosc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_BezTransportujacego
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujOperatora
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujPodsumowanie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KPO_DrukujSpecyfikacjeSprzetu and KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona both
        /// return true. A check that requires the first before looking at the second passes both
        /// tests.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujSpecyfikacjeSprzetu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujSpecyfikacjeSprzetu_OddzielnaStrona
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KPO_DrukujKodKreskowy returns true, independently of PrzyjeciePojazdu_DrukujKodKreskowy
        /// further down. The two are separate properties, so changing one getter leaves the other
        /// unchanged.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujKodKreskowy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_OddzialJakoMiejscePrzeznaczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujMiesieczna
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujDateWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_Drukuj_DataWydruku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_Drukuj_PozycjeOddzielnie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_DrukujKomentarz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_NieDrukujZer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_Magazyn_DrukujOpisy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Last bool of the region. Like the ones above, it returns true, and its setter ignores
        /// assignments.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KPO_Drukowanie_PrzyjecieTylkoNumerObcy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KPO_TypWydruku returns 0. Cast to an enum, 0 yields that enum's zero-valued member. In a
        /// switch statement it selects case 0, or the default branch when there is no case 0.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int KPO_TypWydruku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static int KPO_DomyslnyTypDokumentu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KPO_IloscWydrukow returns 0, so a loop for (int i = 0; i &lt; KPO_IloscWydrukow; i++)
        /// runs zero times, because 0 &lt; 0 is false on the first test.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int KPO_IloscWydrukow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KPO_TypWydrukuListy is a separate property from KPO_TypWydruku, but it also returns 0.
        /// Code telling the two apart by value sees them as equal.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int KPO_TypWydrukuListy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KPO_Magazyn_IloscStron returns 0, like every other int in the class, because
        /// default(int) is 0.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int KPO_Magazyn_IloscStron
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        #endregion

        #region Przyjęcie pojazdu

        /// <summary>
        /// In this region the three ints return 0, the four bools return true and the four strings
        /// return null.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int PrzyjeciePojazdu_RodzajWydruku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static int PrzyjeciePojazdu_IloscWydrukow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// PrzyjeciePojazdu_Upowazniony_NieDotyczy returns true; its setter keeps no value, so the
        /// result cannot be switched off at run time through this property.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool PrzyjeciePojazdu_Upowazniony_NieDotyczy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
             
        [NonPersistent]
        [Delayed]
        public static bool PrzyjeciePojazdu_WylaczPodpowiadanie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool PrzyjeciePojazdu_DZ_Wydruk_DomyslneOswiadczenie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// PrzyjeciePojazdu_TrescKW returns null. Reading Length or calling Replace on it throws
        /// NullReferenceException, so code that fills text from it has to test for null first.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string PrzyjeciePojazdu_TrescKW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return  default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        /// <summary>
        /// Returns 0. A copy loop bounded by it runs no iterations, as with KPO_IloscWydrukow and
        /// PrzyjeciePojazdu_IloscWydrukow.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int PrzyjeciePojazdu_DZ_IloscKopiiWydruku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzyjeciePojazdu_DZ_Wydruk_TytulDokumentu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// PrzyjeciePojazdu_DZ_SzablonPCC is null as well. Passing it to File.Exists returns false,
        /// and passing it to File.ReadAllText throws ArgumentNullException.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string PrzyjeciePojazdu_DZ_SzablonPCC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// PrzyjeciePojazdu_DZ_Wydruk_DomyslnyKomentarz and
        /// PrzyjeciePojazdu_DZ_Wydruk_TytulDokumentu both return null. A ?? operator on either
        /// always takes its right-hand operand.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string PrzyjeciePojazdu_DZ_Wydruk_DomyslnyKomentarz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(String); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// PrzyjeciePojazdu_DrukujKodKreskowy returns true and closes the region.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool PrzyjeciePojazdu_DrukujKodKreskowy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion

        #region Karta ewidencji eksploatacji zbiorników samochodowych                    

        /// <summary>
        /// All four bools in this region return true, and KEZSEiE_DrukowanieListy returns 0.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KEO_AutomatycznaEwidencjaWydan
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        } 
        /// <summary>
        /// KEO_DodajMiesiace and KEOP_DodajMiesiace are separate properties with identical bodies,
        /// both returning true. Changing one getter does not affect the other.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KEO_DodajMiesiace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        } 
        [NonPersistent]
        [Delayed]
        public static bool KEOP_DodajMiesiace
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// KEZSEiE_DrukowanieListy returns 0, the same value as KPO_TypWydrukuListy. An int
        /// comparison cannot distinguish the two.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int KEZSEiE_DrukowanieListy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        [NonPersistent]
        [Delayed]
        public static bool KEZSEiE_AutomatyczniePobierajDaneKPO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        #endregion

        #region Karty Przyjęcia
        /// <summary>
        /// KPO_AutomatycznieWykrywajKEO and KPO_TransportujeOdbiorca return true. Their empty
        /// setters keep them true after any assignment, as with every setter in the class.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KPO_AutomatycznieWykrywajKEO
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [NonPersistent]
        [Delayed]
        public static bool KPO_TransportujeOdbiorca
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
    }
}
