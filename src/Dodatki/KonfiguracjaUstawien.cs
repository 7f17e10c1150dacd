/*
 * Exposes a fixed set of static settings on a partial XPO class, grouped by name prefix such as
 * EMAIL_SMTP_, dsERP_, Stacja_, EwidencjaOdpadow_, PPS_3_, Towary_ and FPOM_. Each getter returns
 * a constant: true for every bool, 0 for every int and null for every string. Each setter discards
 * the value it receives, so nothing written is ever read back. Because the members are static,
 * callers see the same values whether or not any instance exists. Each property is marked
 * NonPersistentAttribute, so XPO does not store any of them.
 */
#region Using directives

using System.Security.Cryptography;
using System.Windows.Forms;

using DevExpress.Xpo;
#endregion

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Code that branches on this flag always takes the true path, and assigning false has no
        /// effect on later reads.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Kontrahenci_WeryfikujKod { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool AutomatycznaAktualizacja { get { return true; } set { } }

        /// <summary>
        /// Always null, so a caller that builds a path from it, for example with Path.Combine,
        /// receives an ArgumentNullException instead of a folder.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string BibliotekaPlikow_Folder { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string FolderTymczasowy { get { return null; } set { } }

        /// <summary>
        /// Reads true even after a caller assigns false, so any mail setup that reads this flag
        /// always requests SSL.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool EMAIL_SMTP_SSL { get { return true; } set { } }

        /// <summary>
        /// The recipients list is null rather than empty, so splitting or enumerating it needs a
        /// null check first.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string EMAIL_SMTP_Odbiorcy { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string EMAIL_SMTP_AdresSerwera { get { return null; } set { } }

        /// <summary>
        /// The port always reads 0: a caller that sets 587 and then reads the property back gets 0,
        /// not 587.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int EMAIL_SMTP_PortSerwera { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string EMAIL_SMTP_NazwaUzytkownika { get { return null; } set { } }

        /// <summary>
        /// The password getter returns null, so credentials built from this and the user name have
        /// no values.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string EMAIL_SMTP_Haslo { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string EMAIL_AdresNadawcy { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string EMAIL_AdresOdbiorcy { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Zgloszenia_Telefon { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Zgloszenia_AdresEmail { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Logistyka_GrupaTowaru { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Logistyka_CenaPaliwa { get { return null; } set { } }

        /// <summary>
        /// Both service addresses read null, and assigning a URL to either one is discarded by the
        /// empty setter.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string dsERP_AdresUslugi { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string dsM_AdresUslugi { get { return null; } set { } }

        /// <summary>
        /// The delivery number is an int that stays 0 whatever is assigned to it.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int dsERP_NumerDostawy { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool dsERP_PobierajCennik { get { return true; } set { } }

        /// <summary>
        /// Reads 0 together with dsERP_PobierajCennik reading true, so a caller that uses this as
        /// an interval gets a zero-length one.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int dsERP_PobierajCennik_Czas { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_FolderDowodow { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_DekodowanieDowodow { get { return null; } set { } }

        /// <summary>
        /// Like every bool here, this reads true, so code that converts text to upper case when the
        /// flag is set does so on every call.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Stacja_PrzyjeciePojazdu_WielkieLitery { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static int Stacja_MagazynCzesci_KodKreskowy { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool Stacja_SprawdzajSynchronizacje { get { return true; } set { } }

        /// <summary>
        /// The last synchronization is kept as a string rather than a date and always reads null,
        /// so parsing it needs a null check.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_OstatniaSynchronizacja { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_NumerStacji { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_Ustawienia_WystawiajacyZaswiadczenia { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_DemontazPojazdow_DomyslnaKategoria { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool Stacja_ListaZaswiadczen_BiezacyRok { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool Stacja_Zaswiadczenie_NiePrzepisujMasy { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool PrzyjeciePojazdu_DrukujRocznik { get { return true; } set { } }

        /// <summary>
        /// Always 0, the same value as the other int settings in this class.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int Stacja_Zaswiadczenie_Upowazniony { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Stacja_Wniosek_DomyslnaTresc { get { return null; } set { } }

        /// <summary>
        /// The four waste-handling flags from here on all read true, so each related check or skip
        /// branch is always taken.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Magazyn_IgnorujKodyOdpadow { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool EwidencjaOdpadow_Pomin_PozycjeKEO { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool EwidencjaOdpadow_WeryfikujDecyzje_Przejmujacego { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static int RWSprzet_RodzajWydruku { get { return 0; } set { } }

        /// <summary>
        /// PPS_3_MagazynOdpadow and PPS_3_MagazynSprzetu both read 0, so a comparison between the
        /// two always finds them equal.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int PPS_3_MagazynOdpadow { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static int PPS_3_MagazynSprzetu { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool PPS_3_UzywajKEO { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static string Towary_WydrukCennika_Komentarz { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool Towary_ZapamietujNazwyKolumn { get { return true; } set { } }

        /// <summary>
        /// Reads true regardless of assignment, so code guarded by this flag always runs its
        /// duplicate-blocking path.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Towary_BlokujDuplikaty { get { return true; } set { } }

        /// <summary>
        /// The UUID is held as a string and reads null, not an empty or generated identifier.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string UUID_Oddzialu { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool ParagonFiskalny_DrukujKomentarz { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool ParagonFiskalny_BlokujPonowyWydruk { get { return true; } set { } }

        /// <summary>
        /// Reads null, so comparing user input with == against it gives false for any non-null
        /// input.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string Akcept_KodDostepu { get { return null; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool Akcept_PotwierdzenieUsuniecia { get { return true; } set { } }

        /// <summary>
        /// Reads true, so code that checks this flag before letting the interface be changed always
        /// sees it set.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool Uprawnienia_ZablokujModyfikacjeInterfejsu { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_Drukuj_GotowkeOtrzymalem { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_Drukuj_Podsumanie_Mg { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool Interfejs_ZapamietujDostosowanieOkien { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_BlokujNetto { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_ZbiorczeKW { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool UKS_ZSEiE_ZbiorczeKW { get { return true; } set { } }

        /// <summary>
        /// The character-encoding setting is an int that reads 0 whatever value is assigned to it.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static int FPOM_Drukuj_WydrukTekstowy_KodowanieZnakow { get { return 0; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_PCC3_PelneDaneKontrahenta { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_PCC3_PozycjeDokumentu { get { return true; } set { } }

        /// <summary>
        /// All FPOM_ bool flags, this one included, read true, so every printing or calculation
        /// option they guard is on.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_Odliczaj2 { get { return true; } set { } }

        [DelayedAttribute, NonPersistentAttribute]
        public static bool FPOM_Drukuj_NazwiskoKontrahenta { get { return true; } set { } }

        /// <summary>
        /// The document title reads null, so printing code that uses it must supply its own text or
        /// handle null.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string FPOM_TytulDokumentu { get { return null; } set { } }

        /// <summary>
        /// The default template name reads null, and a template name assigned here is discarded by
        /// the empty setter.
        /// </summary>
        [DelayedAttribute, NonPersistentAttribute]
        public static string FPOM_Drukowanie_DomyslnySzablon { get { return null; } set { } }
    }
}
