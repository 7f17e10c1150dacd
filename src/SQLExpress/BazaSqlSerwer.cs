using System;
using System.Data.SqlClient;

namespace Allemex.SQLExpress
{
    /// <summary>
    /// Wspólna transakcja programu na serwerze SQL, w której pracują karty ewidencji
    /// </summary>
    public static class BazaSqlSerwer
    {
        public static SqlTransaction Transakcja { get; set; }
    }

    /// <summary>
    /// Ustawienia kart zapisane w bazie danych (tabela ustawienia_kart)
    /// </summary>
    public static class MenadzerBazDanych
    {
        public static object OdczytajSKarte(string sekcja, string grupa, string pozycja)
        {
            return BazaSqlSerwer.Transakcja.SqlKartaSetting(sekcja, grupa, pozycja);
        }

        /// <summary>
        /// Wartość ustawienia karty odczytana w podanej transakcji; null, gdy ustawienia nie ma
        /// </summary>
        public static object SqlKartaSetting(this SqlTransaction transakcja, string sekcja, string grupa, string pozycja)
        {
            using (SqlCommand zapytanie = transakcja.Connection.CreateCommand())
            {
                zapytanie.Transaction = transakcja;
                zapytanie.CommandText = "SELECT wartosc FROM ustawienia_kart WHERE sekcja = @sekcja AND grupa = @grupa AND pozycja = @pozycja";
                zapytanie.Parameters.AddWithValue("@sekcja", sekcja);
                zapytanie.Parameters.AddWithValue("@grupa", grupa);
                zapytanie.Parameters.AddWithValue("@pozycja", pozycja);
                return zapytanie.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Ustawienia obsługi kart: domyślna seria i oddział (plik konfiguracyjny), metoda prowadzenia karty
    /// </summary>
    public static class MenadzerBazObslugi
    {
        public static int OdczytajSeriaDomyslna_ID()
        {
            return Convert.ToInt32(ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["SeriaDomyslna"]);
        }

        public static int OdczytajIdOddzialuDomyslny()
        {
            return Convert.ToInt32(ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["OddzialDomyslny"]);
        }

        public static MetodaPozycji OdczytajTypMetodyKarty(int idKarty)
        {
            using (SqlCommand zapytanie = BazaSqlSerwer.Transakcja.Connection.CreateCommand())
            {
                zapytanie.Transaction = BazaSqlSerwer.Transakcja;
                zapytanie.CommandText = "SELECT metoda FROM ccnagkeo WHERE id_dokumentu = @id";
                zapytanie.Parameters.AddWithValue("@id", idKarty);
                return (MetodaPozycji)Convert.ToInt32(zapytanie.ExecuteScalar());
            }
        }
    }

    /// <summary>
    /// Metoda prowadzenia karty ewidencji
    /// </summary>
    public enum MetodaPozycji
    {
        METODA_UPROSZCZONA = 0,
        METODA_SZCZEGOLOWA = 1
    }

    /// <summary>
    /// Rodzaj wpisu karty ewidencji
    /// </summary>
    public enum TypPozycjiKarty
    {
        TP_NORMALNY = 0,
        TP_BILANS_OTWARCIA = 1
    }

    public static class FormatOperacje
    {
        /// <summary>
        /// Kod odpadu w postaci "17 01 01" (z gwiazdką dla odpadów niebezpiecznych); inny tekst zostaje bez zmian
        /// </summary>
        public static string NormalizujKodOdpadu(string kod)
        {
            if (kod == null)
                return null;
            string cyfry = kod.Replace(" ", "").TrimEnd('*');
            if (cyfry.Length != 6)
                return kod.Trim();
            return cyfry.Substring(0, 2) + " " + cyfry.Substring(2, 2) + " " + cyfry.Substring(4, 2) + (kod.Trim().EndsWith("*") ? "*" : "");
        }
    }
}
