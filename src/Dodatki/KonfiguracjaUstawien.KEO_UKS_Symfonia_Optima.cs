/*
 * Declares a set of named static settings on a partial XPO class, grouped into plain text values,
 * on/off flags and whole numbers. None of these properties keeps a value. Each getter returns a
 * fixed result (null for text, true for flags, 0 for numbers), and each setter ignores what it is
 * given. A caller therefore reads the same answer whatever it assigned earlier, and the order of
 * reads and writes does not matter. Because the class is partial, these members are added to the
 * other declarations of the same type.
 */
namespace Allemex.Dodatki
{
    using System.Runtime.CompilerServices;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// NonPersistent tells XPO not to map this member to a column, so no table backs it. The
        /// getter returns null on every call, and the setter body is empty, so assigning "ABC" and
        /// reading the value back still yields null. NoInlining on both accessors stops the JIT
        /// from copying the body into callers, so each read stays a real call into this class
        /// rather than a constant folded in elsewhere.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FPOM_OswiadczenieVAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The text settings can come back null, so a caller must check for null before calling a
        /// method on the value. Plain string concatenation treats null as empty, so null + "123"
        /// gives "123" and no prefix appears in the joined result.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FPOM_EksportSymfonia_PrzedrostekNumeru { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Like every string property in this class, this one is static, so it is read through the
        /// type and needs no XPO session or loaded record. A value assigned from one place is never
        /// seen from another, because nothing is stored.
        /// </summary>
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_RejestrVAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_TypDK { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_Seria { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The bool settings start here. Each getter returns true no matter what was assigned, so
        /// setting the flag to false and reading it again gives true. Any test of one of these
        /// flags therefore always takes its true path.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujKPO { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_NieDrukujZer { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEOP_SumujWytworzoneOdpady { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEOP_Drukuj_PelneDaneBudowy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEOP_DrukujPodsumowanie { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The flags have no shared backing field, so each property answers on its own. Changing
        /// one, for example setting the one below to false, has no effect on its neighbours or on
        /// itself.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KEO_TraktujPrzekazanieJakoWytworzenie { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujTylkoObceKPO { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Traktuj_PrzekazanieJakoPrzyjecie { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_FPOM { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_UKS { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_DrukujPodsumowanie { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_DWO { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This flag and the next one both return true at the same time. A caller that treats them
        /// as alternatives needs its own rule for which one wins, because this class does not
        /// enforce one.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene_TylkoPozycja { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The int settings return 0 on every read. Code that switches on this value always ends up
        /// in its 0 case, and an assigned 2 is never seen.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FPOM_Lista_RodzajWydruku { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Like all the flags in this class, this one yields true on every read. It holds no
        /// threshold of its own, so any number comparison tied to it must live in the calling code.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPO_SprawdzajPrzekroczenie1000 { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool FPOM_BezKasy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_PytajKopia { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_WysunPapier { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_BezKasy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Example: after UKS_Sprzet_LiczbaKopii = 3, a read still returns 0. A loop bounded by
        /// this count, such as for (i = 0; i &lt; n; i++), then runs zero times. Callers that need
        /// at least one pass must supply their own minimum.
        /// </summary>
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_LiczbaKopii { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static int UKS_Sprzet_RodzajWydruku { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static int UKS_Odpady_LiczbaKopii { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_TylkoNazwa { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool UKS_Odpady_BezKasy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The next few declarations have no blank line between them, but they follow the same
        /// pattern: static, not stored, with a fixed getter and an empty setter.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool UKS_ZbiorczeKW { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        /// <summary>
        /// Another int setting that reads as 0. A caller that indexes a list with it always gets
        /// the first element, and a caller that compares it with an enum gets the member whose
        /// value is 0.
        /// </summary>
        [NonPersistent, Delayed]
        public static int KEO_DrukowanieListy { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [NonPersistent, Delayed]
        public static int RWOdpady_DrukowaniePozycji { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        /// <summary>
        /// This flag returns true, so code that checks it before averaging always goes down the
        /// averaging branch. Any division there must guard its own divisor, since this property
        /// supplies no count.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool RWOdpady_WyliczajSrednia { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKierowce { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKomentarz { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_Drukuj_OpisyPozycji { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [NonPersistent, Delayed]
        public static bool PWOdpady_Drukuj_OpisyPozycji { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [NonPersistent, Delayed]
        public static bool PWOdpady_DrukujKomentarz { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The account settings are strings that read as null. String interpolation and
        /// string.Format render null as empty, so a line such as $"{SYMFONIA_FK_KontoMA};" comes
        /// out as just ";".
        /// </summary>
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoMA { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoWINIEN { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This property and the one after it follow the same null pattern as the two above. Code
        /// that pairs a credit and a debit value gets null for both and must not treat an empty
        /// pair as valid input.
        /// </summary>
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoMA { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoWINIEN { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This is the start of a longer run of string settings, all returning null. Comparing one
        /// of them with == against null returns true, and calling .Length on one throws
        /// NullReferenceException.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_KASA_KONTRAHENT { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_FPOM_KONTRAHENT { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_NAZWA_MAGAZYNU { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This setting reads as null. A path built with Path.Combine from it throws
        /// ArgumentNullException, while one built with + simply leaves that segment out.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_PracaRozproszona_BazaDocelowa { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This is the only bool in this block of string settings. Like the other flags, it always
        /// returns true.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool OPTIMA_NumerZapisu_NumerRaportu { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_FPOM { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_FOLDER { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_FIRMA { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_Operator { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This credential-named setting returns null on every read, and writing to it stores
        /// nothing, so any value a caller needs for a login has to come from somewhere other than
        /// this property.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_FolderInstalacyjny { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The connection-related strings from here on read as null. Concatenation such as
        /// "Server=" + OPTIMA_SERWERSQL gives "Server=", which leaves an empty server part in any
        /// text assembled this way.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_SERWERSQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_BAZA { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_UZYTKOWNIK_SQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This password-named setting behaves like the user-name setting above: it returns null,
        /// and an assignment to it is discarded.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_HASLO_SQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The two series settings at the end return null like the other strings. Two callers
        /// reading them at the same moment from different threads both get null, because there is
        /// no shared state to race on.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_PZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_WZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
