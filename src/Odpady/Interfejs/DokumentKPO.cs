using System;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Ewidencja kodu: towarowa (z ceną) albo ilościowa (bez ceny)
    /// </summary>
    public enum RodzajEwidencji
    {
        Towarowa,
        Ilosciowa
    }

    public enum GrupaDokumentu
    {
        Przyjecie,
        Zobowiazanie_z_Tyt_odbioru_odpadu
    }

    public enum AkumulatorOdpady
    {
        Towary
    }

    /// <summary>
    /// Rodzaj (typ) dokumentu: nazwa, rodzaj nadrzędny, czy wymaga autoryzacji w WMS
    /// </summary>
    public class RodzajDokumentu
    {
        public String Nazwa { get; set; }

        public int? ParentId { get; set; }

        public Boolean WymaganaAutoryzacjaWWMS { get; set; }
    }

    /// <summary>
    /// Kod ewidencyjny (kod kreskowy ewidencji) odpadu w katalogu kodów (serii)
    /// </summary>
    [Persistent("KPO_Odpady_KodEwidencyjny")]
    public class KodEwidencyjny : XPLiteObject
    {
        public KodEwidencyjny(Session sesja) : base(sesja) { }

        private int fIdKodEwidencyjny, fIdSerii;
        [Key(true)]
        public int IdKodEwidencyjny { get { return fIdKodEwidencyjny; } set { SetPropertyValue("IdKodEwidencyjny", ref fIdKodEwidencyjny, value); } }
        public int IdSerii { get { return fIdSerii; } set { SetPropertyValue("IdSerii", ref fIdSerii, value); } }

        private RodzajEwidencji fEwidencja;
        public RodzajEwidencji Ewidencja { get { return fEwidencja; } set { SetPropertyValue("Ewidencja", ref fEwidencja, value); } }

        private String fNazwaSkrocona, fNazwaPelna, fKodKreskowy;
        public String NazwaSkrocona { get { return fNazwaSkrocona; } set { SetPropertyValue("NazwaSkrocona", ref fNazwaSkrocona, value); } }
        public String NazwaPelna { get { return fNazwaPelna; } set { SetPropertyValue("NazwaPelna", ref fNazwaPelna, value); } }
        public String KodKreskowy { get { return fKodKreskowy; } set { SetPropertyValue("KodKreskowy", ref fKodKreskowy, value); } }
    }

    /// <summary>
    /// Kod kreskowy i nazwa usługi zewnętrznej (terenowej) klienta
    /// </summary>
    [Persistent("KPO_Odpady_KodKreskowyNazwaUslugi")]
    public class KodZewTerenowychKodUslug : XPLiteObject
    {
        public KodZewTerenowychKodUslug(Session sesja) : base(sesja) { }

        private int fOid, fIdKlienta;
        [Key(true)]
        public int Oid { get { return fOid; } set { SetPropertyValue("Oid", ref fOid, value); } }
        public int IdKlienta { get { return fIdKlienta; } set { SetPropertyValue("IdKlienta", ref fIdKlienta, value); } }

        private String fKodKreskowy, fNazwaUslugi;
        public String KodKreskowy { get { return fKodKreskowy; } set { SetPropertyValue("KodKreskowy", ref fKodKreskowy, value); } }
        public String NazwaUslugi { get { return fNazwaUslugi; } set { SetPropertyValue("NazwaUslugi", ref fNazwaUslugi, value); } }
    }

    /// <summary>
    /// Numeracja kart KPO: kolejny numer serii wynika z kart zapisanych w bazie (numer nie przepada, gdy karty
    /// nie zapisano). Algorytm 0 numeruje w roku (nr/rrrr/seria), 1 w miesiącu (nr/mm/rrrr/seria).
    /// </summary>
    public static class NumeracjaDokumentuKPO
    {
        public static int WyborRodzajuAlgorytmuNumeracji;

        /// <summary>
        /// Nazwa wariantu numeracji, którym nadano ostatni numer
        /// </summary>
        public static String AktualnyPrzyrostNumeracjiNazwaBiezaca { get; private set; }

        /// <param name="Okresowa">numeracja od nowa w każdym okresie (roku, miesiącu); bez niej ciągła w serii</param>
        public static String AktualnyPrzyrostNumeracji(String Seria, Boolean Okresowa)
        {
            DateTime dzis = DateTime.Today;
            AktualnyPrzyrostNumeracjiNazwaBiezaca = WyborRodzajuAlgorytmuNumeracji == 1 ? "Miesięczna" : "Roczna";
            String koncowka = "/" + Seria;
            if (Okresowa)
            {
                koncowka = (WyborRodzajuAlgorytmuNumeracji == 1 ? dzis.ToString("/MM/yyyy") : dzis.ToString("/yyyy")) + koncowka;
            }
            int numer = new XPCollection<xKPO>(Program.BazaOdpady_KPO, CriteriaOperator.Parse("SeriaNumeracji = ?", Seria))
                .Where(k => k.Numer != null && k.Numer.EndsWith(koncowka) && k.Numer.IndexOf('/') > 0)
                .Select(k => { int n; return Int32.TryParse(k.Numer.Substring(0, k.Numer.IndexOf('/')), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max();
            return (numer + 1) + koncowka;
        }
    }

    /// <summary>
    /// Lokalizacja znaleziona po nazwie: Pole to jej numer ewidencyjny
    /// </summary>
    public class LokalizacjaWgNazwy
    {
        public String Pole { get; set; }
    }

    public static class Obsluga
    {
        /// <summary>
        /// Data i godzina jako tekst; z sesją dopisuje użytkownika, z xText poprzedza opisem
        /// </summary>
        public static String PobierzInformacjeODacie(DateTime data, Boolean sesja, Boolean xText)
        {
            String tekst = data.ToString("yyyy-MM-dd HH:mm:ss") + (sesja ? " " + Environment.UserName : "");
            return xText ? "Ostatnia zmiana: " + tekst : tekst;
        }
    }

    public static class OperacjeString
    {
        public static String WytnijNaXZnakow(String tekst, int znakow)
        {
            return tekst != null && tekst.Length > znakow ? tekst.Substring(0, znakow) : tekst;
        }
    }

    public static class HLookup
    {
        /// <summary>
        /// Id kodu ewidencyjnego o danym kodzie kreskowym (precyzyjnie), inaczej pierwszego, którego nazwa skrócona
        /// zaczyna się od frazy; 0, gdy żaden
        /// </summary>
        public static int KEO_PobierzIdKEO_Standard(DataTable kody, String fraza, String tryb, out Boolean Precyzyjna)
        {
            DataRow r = kody.AsEnumerable().FirstOrDefault(k => k.Field<String>(Schematy.KPO_Odpady_KodEwidencyjny.KodKreskowy) == fraza);
            Precyzyjna = r != null;
            r = r ?? kody.AsEnumerable().FirstOrDefault(k => (k.Field<String>(Schematy.KPO_Odpady_KodEwidencyjny.NazwaSkrocona) ?? "").StartsWith(fraza));
            return r == null ? 0 : r.Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.IdKodEwidencyjny);
        }
    }

    public static class Descriptions
    {
        public static class KPO
        {
            public static class Odpady_KPO
            {
                /// <summary>
                /// Po wskazaniu kontrahenta karta bez typu dostaje pierwszy typ dokumentu
                /// </summary>
                public static void Rodzaj_Post_Fk_Info(DevExpress.XtraEditors.ComboBoxEdit Typ, System.Windows.Forms.Form okno)
                {
                    if (Typ.SelectedIndex < 0 && Typ.Properties.Items.Count > 0)
                    {
                        Typ.SelectedIndex = 0;
                    }
                }
            }
        }
    }

    public static class GridRozszerzenia
    {
        /// <summary>
        /// Ustawia wiersz bieżący widoku listy
        /// </summary>
        public static void SetCurrentDataRowHandle(this GridControl lista, int wiersz)
        {
            ((GridView)lista.MainView).FocusedRowHandle = wiersz;
        }
    }
}
