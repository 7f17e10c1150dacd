/*
 * Supplies fixed values for application settings, grouped by region (turnover and article
 * browsing, the PCC3 print, waste WZ documents, synchronization and the invoice form), as static
 * properties of the XPO class KonfiguracjaUstawien. Every getter returns a constant: true for each
 * bool, 0 for each int and null for each string. Every setter discards its value, so assigning a
 * setting and reading it back still yields the constant. Being static and marked NonPersistent,
 * the properties hold no per-object state, XPO maps none of them to storage, and no call order
 * matters.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    #region Ustawienia w postaci statycznej



    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        #region FormaPrzegladaniaObrotow
        /// <summary>
        /// Reads as true for every caller. The empty setter lets code assign to it without error,
        /// while later reads stay true.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_BlokujAutomatycznie { get { return true; } set { } }
        #endregion

        #region FormaPrzegladaniaArtykulow
        /// <summary>
        /// Constant true, declared the same way as the other FPOM flags: a fixed getter with a
        /// setter that ignores its value.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_WieleOkienDokumentow { get { return true; } set { } }
        #endregion

        #region FormatDrukuPCC3
         /// <summary>
         /// Constant true; assigning false through the setter has no effect, so the next read is
         /// still true.
         /// </summary>
         [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_PCC3_Zbiorcze_PrzeliczajPonownie { get { return true; } set { } }
        #endregion

        #region Odpady
        /// <summary>
        /// Every bool in this region reads true and every int reads 0, whatever was assigned
        /// before.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_DrukujZanieczyszczenia { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_ZezwajZerowe { get { return true; } set { } }
        /// <summary>
        /// Returns 0 on every read; as an int it can only express whole-number settings.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int WZOdpady_PrecyzjaCeny { get { return 0; } set { } }
        /// <summary>
        /// Returns 0 as an int, not a nullable value, so an unset state cannot be told apart from a
        /// setting of zero.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int WZOdpady_DomyslnyTransportujacy { get { return 0; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_TransportujeOdbierajacy { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_Faktury_OdejmujZanieczyszczenia { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_NieDrukujMagazynu { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_NieDrukujKodOdpadu { get { return true; } set { } }
        /// <summary>
        /// Both this flag and the next read true at the same time, so code testing both sees both
        /// enabled.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_BezMagazynu { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_Blokuj_BezMagazynu { get { return true; } set { } }
        /// <summary>
        /// Yields only 0, even though the int type would also allow negative values.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int WZOdpady_Drukowanie_DodatkoweKopie { get { return 0; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujKomentarz { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujOpisPozycji { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujKodTowaru { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_Faktury_PrzepiszOpisy { get { return true; } set { } }
        /// <summary>
        /// Reads true together with the next flag, so both average-price options are on at once.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujCeneSrednia { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujCeneSrednia_KosztuMagazynowego { get { return true; } set { } }
        /// <summary>
        /// Returns 0; being an int rather than an enum, this value has no named meaning in this
        /// code.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int WZOdpady_TypWydruku { get { return 0; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujDaneKierowcy { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujLogo { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_DrukujZysk { get { return true; } set { } }
        /// <summary>
        /// Constant true, like the neighbouring print and mass flags.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_PelneMasy { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool WZOdpady_UnikatoweNazwy { get { return true; } set { } }
        #endregion

        #region Synchronizacja
        /// <summary>
        /// The synchronization region mixes bools fixed at true, ints fixed at 0 and strings fixed
        /// at null.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_WZPolecenia { get { return true; } set { } }//czy sczytywac wszystkie dostepne polecenia

        //Uruchomienie aplikacji      
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_PowiadamiajUsluge { get { return true; } set { } }//powiadamianie uslugi na uruchomienie aplikacji
        /// <summary>
        /// Reads true alongside the service notification flag above, so both startup notifications
        /// report as enabled.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_PowiadamiajMailem { get { return true; } set { } }//powiadamianie mailem na uruchomienie aplikacji

      

        //Rozsyłanie poleceń
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_NazwaVPN { get { return null; } set { } }//wymagany do nawiazania polaczenia z OpenVPN

        /// <summary>
        /// Returns null, not an empty string, so callers must check for null before calling string
        /// members such as Length or Trim.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_NazwaBazyDanych { get { return null; } set { } }//nazwa bazy danych którą obsługujemy
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_NazwaLogu { get { return null; } set { } }//nazwa loga 
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_NazwaOpenVPN { get { return null; } set { } }//nazwa openVPN
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_Ping_Adres { get { return null; } set { } }//nazwa adresu na którym działa WS
        /// <summary>
        /// Reads as 0 attempts, whatever was assigned.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Synchronizacja_Ping_IloscProb { get { return 0; } set { } }//ilość prób pingowania serwera z webserwicami
        /// <summary>
        /// Reads as 0 seconds of wait between iterations.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Synchronizacja_Ping_CzasOczekiwania { get { return 0; } set { } }//jak dlugo czekać w sekundach na następna iteracje pingowania (na dostepność serwera)
       
        /// <summary>
        /// Reads 0, the same as the restart wait below, so both VPN waits are zero.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Synchronizacja_OpenVPN_CzasOczekiwania { get { return 0; } set { } }//po jakim czasie sprawdzać czy vpn sie otworzyl (oczekiwanie na vpn)
        [DelayedAttribute, NonPersistentAttribute]
        public static int Synchronizacja_RestartOpenVPN_CzasOczekiwania { get { return 0; } set { } }//czas oczekiwania przy restarcie openVPN
     
        /// <summary>
        /// Reads true, the same as the connect-first flag below.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_RestartOpenVPN { get { return true; } set { } }//czy robic restart
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_NawiazPolaczenieVPN { get { return true; } set { } }//czy nawiązywac najpierw polaczenie

        /// <summary>
        /// Reads true together with the price-list-only flag below, so both "only" options report
        /// as set at once.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_TylkoKopiaZapasowa { get { return true; } set { } }//czy tylko kopia
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_TylkoCennik { get { return true; } set { } }//czy tylko cennik
   
   
   
   
        /// <summary>
        /// Null, like every other address and name string in this region.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_AdresWS { get { return null; } set { } }//adres webservicu do synchronizacji
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_WZTransportWS { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_WZTransportWS_CenyZakupu { get { return true; } set { } }
        /// <summary>
        /// Constant true, as are the PZ, WZ and sending flags that follow.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_PMM { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_PZ { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_WZ { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_WysylajKopieBazy { get { return true; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Synchronizacja_WysylajPliki { get { return true; } set { } }
        //FTP 
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_FTP_NazwaUzytkownika { get { return null; } set { } }
        /// <summary>
        /// Returns null, as the user name and server address strings do, so no credential value is
        /// ever supplied here.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_FTP_HasloUzytkownika { get { return null; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_FTP_AdresSerwera { get { return null; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_FTP_Folder { get { return null; } set { } }
        /// <summary>
        /// Null; combining it into a path requires a null check first.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_FolderTymczasowy { get { return null; } set { } }

      
        /// <summary>
        /// Always null whatever is assigned.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_HasloKopii { get { return null; } set { } }
       


        /// <summary>
        /// Returns 0 as the scheduler type.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Synchronizacja_TypTerminarza { get { return 0; } set { } }
        /// <summary>
        /// The hour, minute and backup schedule strings all read null, so no schedule text is
        /// available from them.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_Terminarz_OkresloneGodziny { get { return null; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_OkresloneMinuty { get { return null; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static string Synchronizacja_Terminarz_KopiaZapasowa { get { return null; } set { } }

        /// <summary>
        /// Both the local and remote backup folder settings return null.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string KopiaZapasowa_FolderLokalny { get { return null; } set { } }
        [DelayedAttribute, NonPersistentAttribute]
        public static string KopiaZapasowa_FolderZdalny { get { return null; } set { } }
        #endregion

        #region FormaFaktury

        /// <summary>
        /// Last setting in the class; like the rest, it is fixed at true and marked NonPersistent,
        /// so XPO does not map it.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_DrukujOswiadczenieVAT { get { return true; } set { } }

        #endregion





    }

    #endregion
}
