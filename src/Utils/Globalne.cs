using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;

namespace Allemex.Utils
{
    /// <summary>
    /// Wspólne pomocnicze funkcje sprawozdań: fragmenty tekstu, sesje bazy, dokumenty sprawozdań ZSEE
    /// </summary>
    public static class Globalne
    {
        public static class GlownaBaza
        {
            /// <summary>Nowa sesja na otwartej bazie programu.</summary>
            public static Session NowaSesja()
            {
                return new Session(Aplikacja.Sesja.DataLayer);
            }
        }

        /// <summary>Fragment tekstu od pozycji start, najwyżej dlugosc znaków; pusty poza końcem tekstu.</summary>
        public static string Fragment(string Tekst, int Start, int Dlugosc)
        {
            if (Tekst == null || Start >= Tekst.Length)
                return string.Empty;
            return Tekst.Substring(Start, Math.Min(Dlugosc, Tekst.Length - Start));
        }

        /// <summary>Nazwa tabeli sprawozdań danego rodzaju, roku i instalacji.</summary>
        public static string TabelaSprawozdan(string Rodzaj, string Rok, int Instalacja)
        {
            return Rodzaj + "_" + Rok + "_" + Instalacja;
        }

        /// <summary>
        /// "True", gdy dokument o numerze Id z sekcji ("Dokumenty": KPO, "DokumentySprzetu": dokument sprzętu PDS) jest
        /// dokumentem sprzętu ZSEE (KPO z pozycjami sprzętu, PDS z pozycjami), inaczej "False".
        /// </summary>
        public static string Pobierz(string Sekcja, string Klucz, string Id)
        {
            object Dokument = Pobierz(Sekcja, Klucz, Id, 0);
            bool Zsee = Dokument is xKPO Kpo ? Aplikacja.Sesja.Query<xKPO_Sprzet>().Any(s => s.Dokument == Kpo)
                : Dokument is xPDS Pds && Pds.Pozycje.Count > 0;
            return Zsee.ToString();
        }

        /// <summary>Z trybem 0: sam dokument sekcji o numerze Id (null, gdy go nie ma); z innym trybem: jego opis (Id).</summary>
        public static object Pobierz(string Sekcja, string Klucz, string Id, int Tryb)
        {
            if (Tryb != 0)
                return Id;
            if (!int.TryParse(Id, out int Numer))
                return null;
            return Sekcja == "DokumentySprzetu" ? (object)Aplikacja.Sesja.GetObjectByKey<xPDS>(Numer) : Aplikacja.Sesja.GetObjectByKey<xKPO>(Numer);
        }
    }
}
