/*
 * Represents one waste record card, whose header rows live in the ccnagkeo table. Its static
 * methods find a card id by waste code, year and optionally branch or construction site, read a
 * card's number, and create cards, filling in the default series and branch when they are not
 * given. Instance members hold the card's header data, its list of entries and its opening-balance
 * entry. The short overloads here call the overloads that take an SqlTransaction and pass the
 * shared BazaSqlSerwer.Transakcja, so every call without an explicit transaction runs on that one
 * connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;

using Allemex.SQLExpress;


namespace Allemex.Odpady
{
    public partial class KEO
    {
        /// <summary>
        /// Series and branch ids of the card, read and written only through IdSerii and IdOddzialu.
        /// </summary>
        private int id_serii, id_oddzialu;
        private string nazwa_oddzialu;
        /// <summary>
        /// Hidden from the debugger's variable windows; it stays readable through OpisOddzialu.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string opis_oddzialu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id_budowy;
        /// <summary>
        /// Searched by EwidencjaUproszczona_ZnajdzPozycje; it must be assigned before that call,
        /// because foreach over a null list throws NullReferenceException.
        /// </summary>
        private List<KEOPozycja> EwidencjaUproszczona;
        private int ostatni_id_pozycji;

        /// <summary>
        /// lista_pozycji is the list returned by Pozycje, which ZnajdzBilans and ZnajdzPozycje
        /// walk, so it must be set before either of them is called.
        /// </summary>
        ArrayList lista_pozycji, lista_usunietych;

        KEOSeria seria;

        private int id;
        private string numer;
        private string rok_kalendarzowy;
        private string komentarz;
        private string kod_odpadu, rodzaj_odpadu;
        private decimal zawartosc_pcb;

        /// <summary>
        /// Activity flags kept as integers, where 1 means the activity is on; the bool setters
        /// below write only 0 or 1, and the getters read every other value, for example 2, as
        /// false.
        /// </summary>
        public int dzialalnosc_w, dzialalnosc_zb, dzialalnosc_od, dzialalnosc_un;

        private string gmina, powiat, wojewodztwo, miasto, kod_pocztowy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime data_wystawienia;
        private bool demo, nowy;

        private KEOBilans bilans;

        /// <summary>
        /// Exposed read-only through DostepnaMasa.
        /// </summary>
        private decimal dostepna_masa;



        public KEO()
        {
        }
        public int IdSerii
        {
            get { return id_serii; }
            set
            {
                id_serii = value;
            }
        }
        public int IdOddzialu
        {
            get { return id_oddzialu; }
            set
            {
                id_oddzialu = value;
            }
        }
        public string NazwaOddzialu
        {
            get { return nazwa_oddzialu; }
            set
            {
                nazwa_oddzialu = value;
            }
        }
        public string OpisOddzialu
        {
            get { return opis_oddzialu; }
            set
            {
                opis_oddzialu = value;
            }
        }
        public int IdBudowy
        {
            get { return id_budowy; }
            set
            {
                id_budowy = value;
            }
        }

        /// <summary>
        /// Walks EwidencjaUproszczona in list order and returns the first entry whose
        /// RokKalendarzowy equals Miesiac, or null when no entry matches.
        /// </summary>
        KEOPozycja EwidencjaUproszczona_ZnajdzPozycje(string Miesiac, string Metoda)
        {
            foreach (KEOPozycja pozycja in EwidencjaUproszczona)
                if (pozycja.RokKalendarzowy == Miesiac)
                    return pozycja;
            return null;
        }

        /// <summary>
        /// Passes a null transaction; the three-argument Utworz then fills in the default series
        /// and branch before creating the card.
        /// </summary>
        public static int Utworz(string Kod_Odpadu, DateTime DataWystawienia)
        {
            return Utworz(Kod_Odpadu, DataWystawienia, null);
        }

        /// <summary>
        /// Returns the id of the card with the highest number for this code and year, or 0 when
        /// none exists. With no transaction given, the shared BazaSqlSerwer.Transakcja and its
        /// connection are used instead.
        /// </summary>
        public static int ZnajdzId(string kod_odpadu, int rok, SqlTransaction transakcja)
        {
            // Stays 0 when the query returns no row, and 0 is the "not found" result callers get.
            int id = 0;
            SqlCommand zapytanie;
            if (transakcja == null)
            {
                zapytanie = BazaSqlSerwer.Transakcja.Connection.CreateCommand();
                zapytanie.Transaction = BazaSqlSerwer.Transakcja;

                /* "bef_id IS NULL" ponieważ dokumenty budowlane nie trafiaja do ewidencji ilościowej */
                zapytanie.CommandText = "SELECT TOP 1 id_dokumentu FROM ccnagkeo WHERE hza LIKE @nr AND hzf LIKE @rok AND hzr LIKE @kod AND bef_id IS NULL ORDER BY hza DESC";
                // The number pattern wraps the setting value and the year in wildcards: if the
                // setting reads ABC and rok is 2023, the pattern is %ABC/2023%, so any number
                // containing ABC/2023 matches.
                zapytanie.Parameters.AddWithValue("@nr", "%" + Convert.ToString(MenadzerBazDanych.OdczytajSKarte("06", "001", "000")) + "/" + rok.ToString() + "%");
                // The "0000" format pads the year to four digits, so 987 becomes 0987; with no
                // wildcard, LIKE matches only that exact text.
                zapytanie.Parameters.AddWithValue("@rok", rok.ToString("0000"));
                zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);

                var wynik = zapytanie.ExecuteScalar();
                if (wynik != null) id = Convert.ToInt32(wynik);
            }
            else
            {
                zapytanie = transakcja.Connection.CreateCommand();
                zapytanie.Transaction = transakcja;
                /* "bef_id IS NULL" ponieważ dokumenty budowlane nie trafiaja do ewidencji ilościowej */
                zapytanie.CommandText = "SELECT TOP 1 id_dokumentu FROM ccnagkeo WHERE hza LIKE @nr AND hzf LIKE @rok AND hzr LIKE @kod AND bef_id IS NULL ORDER BY hza DESC";
                // With an explicit transaction, the number setting is read through
                // transakcja.SqlKartaSetting, so the lookup and the query both run on that
                // transaction's connection.
                zapytanie.Parameters.AddWithValue("@nr", "%" + Convert.ToString(transakcja.SqlKartaSetting("06", "001", "000")) + "/" + rok.ToString() + "%");
                zapytanie.Parameters.AddWithValue("@rok", rok.ToString("0000"));
                zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);

                var wynik = zapytanie.ExecuteScalar();
                if (wynik != null) id = Convert.ToInt32(wynik);
            }

            zapytanie.Dispose();

            return id;
        }

        /// <summary>
        /// Same lookup as ZnajdzId, plus an exact match on id_budowy; it finds the cards that
        /// Budowa_Utworz tags with a site id, and returns 0 when there are none.
        /// </summary>
        public static int Budowa_ZnajdzId(string kod_odpadu, int rok, int IdBudowy, SqlTransaction transakcja)
        {
            int id = 0;
            SqlCommand zapytanie;

            if (transakcja == null)
            {
                zapytanie = BazaSqlSerwer.Transakcja.Connection.CreateCommand();
                zapytanie.Transaction = BazaSqlSerwer.Transakcja;

                /* "bef_id IS NULL" ponieważ dokumenty budowlane nie trafiaja do ewidencji ilościowej */
                zapytanie.CommandText = "SELECT TOP 1 id_dokumentu FROM ccnagkeo WHERE hza LIKE @nr AND hzf LIKE @rok AND hzr LIKE @kod AND bef_id IS NULL AND id_budowy = @id_budowy ORDER BY hza DESC";
                zapytanie.Parameters.AddWithValue("@nr", "%" + Convert.ToString(MenadzerBazDanych.OdczytajSKarte("06", "001", "000")) + "/" + rok.ToString() + "%");
                zapytanie.Parameters.AddWithValue("@rok", rok.ToString("0000"));
                zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);
                // The site id is compared with =, not LIKE, so only cards tagged with exactly this
                // IdBudowy are found.
                zapytanie.Parameters.AddWithValue("@id_budowy", IdBudowy);

                var wynik = zapytanie.ExecuteScalar();
                if (wynik != null) id = Convert.ToInt32(wynik);
            }
            else
            {
                zapytanie = transakcja.Connection.CreateCommand();
                zapytanie.Transaction = transakcja;
                /* "bef_id IS NULL" ponieważ dokumenty budowlane nie trafiaja do ewidencji ilościowej */
                zapytanie.CommandText = "SELECT TOP 1 id_dokumentu FROM ccnagkeo WHERE hza LIKE @nr AND hzf LIKE @rok AND hzr LIKE @kod AND bef_id IS NULL AND id_budowy = @id_budowy ORDER BY hza DESC";
                zapytanie.Parameters.AddWithValue("@nr", "%" + Convert.ToString(transakcja.SqlKartaSetting("06", "001", "000")) + "/" + rok.ToString() + "%");
                zapytanie.Parameters.AddWithValue("@rok", rok.ToString("0000"));
                zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);
                zapytanie.Parameters.AddWithValue("@id_budowy", IdBudowy);
                var wynik = zapytanie.ExecuteScalar();
                if (wynik != null) id = Convert.ToInt32(wynik);
            }
            zapytanie.Dispose();
            return id;
        }

        /// <summary>
        /// Creates the card with the given series and branch and stores the site id in id_budowy,
        /// where Budowa_ZnajdzId looks for it; the location and site code arguments are not used.
        /// </summary>
        public static int Budowa_Utworz(string Kod_Odpadu, DateTime DataWystawienia, int IdBudowy, int IdSerii, int IdOddzialu, string Miasto, string Gmina, string Wojewodztwo, string Powiat, string KodPocztowy, string KodBudowy, SqlTransaction transakcja)
        {
            // The card is created first because the UPDATE needs its new id; both statements run
            // on the same transaction, so rolling it back removes the card and its site tag
            // together.
            int id = Utworz(Kod_Odpadu, DataWystawienia, IdSerii, IdOddzialu, transakcja);
            SqlCommand zapytanie = Zapytanie(transakcja, "UPDATE ccnagkeo SET id_budowy = @id_budowy WHERE id_dokumentu = @id");
            zapytanie.Parameters.AddWithValue("@id_budowy", IdBudowy);
            zapytanie.Parameters.AddWithValue("@id", id);
            zapytanie.ExecuteNonQuery();
            return id;
        }

        /// <summary>
        /// Narrows the code-and-year lookup to one branch by comparing hzl with the branch id,
        /// which is the only difference from the three-argument ZnajdzId.
        /// </summary>
        public static int ZnajdzId(string kod_odpadu, int rok, int IdOddzialu, SqlTransaction transakcja)
        {
            int id = 0;
            SqlCommand zapytanie;

            if (transakcja == null)
            {
                zapytanie = BazaSqlSerwer.Transakcja.Connection.CreateCommand();
                zapytanie.Transaction = BazaSqlSerwer.Transakcja;

                /* "bef_id IS NULL" ponieważ dokumenty budowlane nie trafiaja do ewidencji ilościowej */
                zapytanie.CommandText = "SELECT TOP 1 id_dokumentu FROM ccnagkeo WHERE hza LIKE @nr AND hzf LIKE @rok AND hzr LIKE @kod AND bef_id IS NULL AND hzl = @oddzial ORDER BY hza DESC";
                zapytanie.Parameters.AddWithValue("@nr", "%" + Convert.ToString(MenadzerBazDanych.OdczytajSKarte("06", "001", "000")) + "/" + rok.ToString() + "%");
                zapytanie.Parameters.AddWithValue("@rok", rok.ToString("0000"));
                zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);
                zapytanie.Parameters.AddWithValue("@oddzial", IdOddzialu);

                var wynik = zapytanie.ExecuteScalar();
                if (wynik != null) id = Convert.ToInt32(wynik);
            }
            else
            {
                zapytanie = transakcja.Connection.CreateCommand();
                zapytanie.Transaction = transakcja;
                /* "bef_id IS NULL" ponieważ dokumenty budowlane nie trafiaja do ewidencji ilościowej */
                zapytanie.CommandText = "SELECT TOP 1 id_dokumentu FROM ccnagkeo WHERE hza LIKE @nr AND hzf LIKE @rok AND hzr LIKE @kod AND bef_id IS NULL AND hzl = @oddzial ORDER BY hza DESC";
                zapytanie.Parameters.AddWithValue("@nr", "%" + Convert.ToString(transakcja.SqlKartaSetting("06", "001", "000")) + "/" + rok.ToString() + "%");
                zapytanie.Parameters.AddWithValue("@rok", rok.ToString("0000"));
                zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);
                zapytanie.Parameters.AddWithValue("@oddzial", IdOddzialu);

                var wynik = zapytanie.ExecuteScalar();
                if (wynik != null) id = Convert.ToInt32(wynik);
            }

            zapytanie.Dispose();

            return id;
        }

        /// <summary>
        /// A null transaction makes the four-argument overload use BazaSqlSerwer.Transakcja and
        /// read the number setting through MenadzerBazDanych.
        /// </summary>
        public static int ZnajdzId(string kod_odpadu, int rok, int IdOddzialu)
        {
            return ZnajdzId(kod_odpadu, rok, IdOddzialu, null);
        }

        /// <summary>
        /// Series and branch come from MenadzerBazObslugi's defaults, read at the time of each
        /// call.
        /// </summary>
        public static int Utworz(string Kod_Odpadu, DateTime DataWystawienia, SqlTransaction transakcja)
        {
            return Utworz(Kod_Odpadu, DataWystawienia, MenadzerBazObslugi.OdczytajSeriaDomyslna_ID(), MenadzerBazObslugi.OdczytajIdOddzialuDomyslny(), transakcja);
        }

        /// <summary>
        /// Uses the caller's branch but the default series from MenadzerBazObslugi.
        /// </summary>
        public static int Utworz(string Kod_Odpadu, DateTime DataWystawienia, int IdOddzialu, SqlTransaction transakcja)
        {
            return Utworz(Kod_Odpadu, DataWystawienia, MenadzerBazObslugi.OdczytajSeriaDomyslna_ID(), IdOddzialu, transakcja);
        }

        /// <summary>
        /// Saving a new card takes the same path as saving an existing one: Zapisz on the given
        /// transaction.
        /// </summary>
        public bool ZapiszNowa(SqlTransaction transakcja)
        {
            return Zapisz(transakcja);
        }

        /// <summary>
        /// Passes the shared transaction itself, not null, so the lookup takes the
        /// explicit-transaction branch and reads the setting through SqlKartaSetting.
        /// </summary>
        public static int ZnajdzId(string kod_odpadu, int rok)
        {
            return ZnajdzId(kod_odpadu, rok, BazaSqlSerwer.Transakcja);
        }

        /// <summary>
        /// Only the year of the date is used, so every date in 2023 finds the same card.
        /// </summary>
        public static int ZnajdzId(string kod_odpadu, DateTime data)
        {
            return ZnajdzId(kod_odpadu, data.Year);
        }

        /// <summary>
        /// Returns the card number stored in hza for the given id, or an empty string when no row
        /// matches.
        /// </summary>
        public static string ZnajdzNumer(int id)
        {
            string numer = "";
            SqlCommand zapytanie = BazaSqlSerwer.Transakcja.Connection.CreateCommand();
            zapytanie.Transaction = BazaSqlSerwer.Transakcja;

            zapytanie.CommandText = "SELECT TOP 1 hza FROM ccnagkeo WHERE id_dokumentu LIKE @id";
            zapytanie.Parameters.AddWithValue("@id", Convert.ToString(id));

            var wynik = zapytanie.ExecuteScalar();
            if (wynik != null) numer = Convert.ToString(wynik);

            zapytanie.Dispose();

            return numer;
        }

        public int Id
        {
            get { return id; }
            set
            {
                id = value;
            }
        }
        public string Numer
        {
            get { return numer; }
            set
            {
                numer = value;
            }
        }
        public string RokKalendarzowy
        {
            get { return rok_kalendarzowy; }
            set
            {
                rok_kalendarzowy = value;
            }
        }
        public string Komentarz
        {
            get { return komentarz; }
            set
            {
                komentarz = value;
            }
        }
        public string KodOdpadu
        {
            // The code is normalized on write and again on read, so KodOdpadu always returns the
            // FormatOperacje.NormalizujKodOdpadu form.
            get { return FormatOperacje.NormalizujKodOdpadu(kod_odpadu); }
            set
            {
                kod_odpadu = FormatOperacje.NormalizujKodOdpadu(value);
            }
        }
        public string RodzajOdpadu
        {
            get { return rodzaj_odpadu; }
            set
            {
                rodzaj_odpadu = value;
            }
        }
        /// <summary>
        /// Zawartość polichlorowanych bifenyli (PCB) w odpadzie w miligramach na kilogram odpadu
        /// </summary>
        public decimal ZawartoscPCB
        {
            get { return zawartosc_pcb; }
            set
            {
                zawartosc_pcb = value;
            }
        }
        /// <summary>
        /// Wytwarzanie odpadów (dalej - WO)
        /// </summary>
        public bool WytwarzanieOdpadow
        {
            // True only when dzialalnosc_w is exactly 1; the other three activity properties work
            // the same way on their own fields.
            get
            {
                return dzialalnosc_w == 1;
            }
            set
            {
                if (value) dzialalnosc_w = 1;
                else dzialalnosc_w = 0;
            }
        }
        /// <summary>
        /// Zbieranie (zbieranie i transport) odpadów (dalej - ZO)
        /// </summary>
        public bool ZbieranieOdpadow
        {
            get
            {
                return dzialalnosc_zb == 1;
            }
            set
            {
                if (value) dzialalnosc_zb = 1;
                else dzialalnosc_zb = 0;
            }
        }
        public int LiczbaPozycji
        {
            get
            {

                return 0;
            }
        }
        /// <summary>
        /// Odzysk odpadów (dalej - OO)
        /// </summary>
        public bool OdzyskOdpadow
        {
            get
            {
                return dzialalnosc_od == 1;
            }
            set
            {
                if (value) dzialalnosc_od = 1;
                else dzialalnosc_od = 0;
            }
        }
        /// <summary>
        /// Unieszkodliwianie odpadów (dalej - UO)
        /// </summary>
        public bool UnieszkodliwianieOdpadow
        {
            get
            {
                return dzialalnosc_un == 1;
            }
            set
            {
                if (value) dzialalnosc_un = 1;
                else dzialalnosc_un = 0;
            }

        }
        public string Gmina
        {
            get { return gmina; }
            set
            {
                gmina = value;
            }
        }
        public string Powiat
        {
            get { return powiat; }
            set
            {
                powiat = value;
            }
        }
        public string Wojewodztwo
        {
            get { return wojewodztwo; }
            set
            {
                wojewodztwo = value;
            }
        }
        public string Miasto
        {
            get { return miasto; }
            set
            {
                miasto = value;
            }
        }
        public string KodPocztowy
        {
            get { return kod_pocztowy; }
            set
            {
                kod_pocztowy = value;
            }
        }
        public DateTime DataWystawienia
        {
            get { return data_wystawienia; }
            set
            {
                data_wystawienia = value;
            }
        }
        public bool Demo
        {
            get { return demo; }
            set
            {
                demo = value;
            }
        }
        public bool Nowy
        {
            get { return nowy; }
        }
        public KEOBilans BilansOtwarcia
        {
            get { return bilans; }
            set
            {
                bilans = value;
            }
        }

        public static decimal SprawdzMase(int id_dokumentu)
        {
            return SprawdzMase(id_dokumentu, BazaSqlSerwer.Transakcja);
        }

        /// <summary>
        /// Does not delete the opening-balance entry; it turns it into a normal entry and saves the
        /// card on the shared transaction. Nothing happens when ZnajdzBilans finds no such entry.
        /// </summary>
        public void UsunBilans()
        {
            var pozycja = ZnajdzBilans();
            if (pozycja != null)
            {
                pozycja.TypWpisu = TypPozycjiKarty.TP_NORMALNY;
                Zapisz();
            }
        }

        public KEOPozycja ZnajdzBilans()
        {
            // Cards that MenadzerBazObslugi reports as using the detailed method never have an
            // opening balance here, so null is returned without looking at the entries.
            if (MenadzerBazObslugi.OdczytajTypMetodyKarty(id) == MetodaPozycji.METODA_SZCZEGOLOWA)
                return null;

            // Returns the first entry typed TP_BILANS_OTWARCIA in list order, or null when there
            // is none.
            foreach (KEOPozycja pozycja in Pozycje)
                if (pozycja.TypWpisu == TypPozycjiKarty.TP_BILANS_OTWARCIA)
                    return pozycja;
            return null;
        }
        /* OBSŁUGA ENUMERATORA */
        public ArrayList Pozycje
        {
            // Returns the field itself, so changes the caller makes to the list change this card's
            // entries.
            get
            {
                return lista_pozycji;
            }
        }

        public static void SprawdzStruktureSQL()
        {
            // Checks the SQL structure on the shared BazaSqlSerwer.Transakcja.
            SprawdzStruktureSQL(BazaSqlSerwer.Transakcja);
        }

        public decimal DostepnaMasa
        {
            get
            {
                return dostepna_masa;
            }
        }

        /// <summary>
        /// Checks the mass of this card, using its own id, on the shared transaction.
        /// </summary>
        public decimal SprawdzMase()
        {
            return SprawdzMase(id, BazaSqlSerwer.Transakcja);
        }

        KEOPozycja ZnajdzPozycjeFPOM(bool fpom, int miesiac)
        {
            // The month is padded to two digits, so 3 becomes "03", and the search looks for an
            // entry numbered "FPOM" whose Data is "03".
            string data = Convert.ToString(miesiac);
            data = data.PadLeft(2, '0');
            return ZnajdzPozycje("FPOM", data);
        }

        KEOPozycja ZnajdzPozycjeDWO(bool dwo, int miesiac)
        {
            string data = Convert.ToString(miesiac);
            // The year of the card is appended after a dot: month 3 with rok_kalendarzowy "2023"
            // gives "03.2023", searched under the number "DWO".
            data = data.PadLeft(2, '0') + "." + rok_kalendarzowy;
            return ZnajdzPozycje("DWO", data);
        }

        /// <summary>
        /// Both the number and the date text must match exactly; the first such entry in Pozycje
        /// wins, and null is returned when none matches.
        /// </summary>
        KEOPozycja ZnajdzPozycje(string numer, string data)
        {
            foreach (KEOPozycja pozycja in Pozycje)
                if (pozycja.Numer == numer && pozycja.Data == data)
                    return pozycja;
            return null;
        }

        /// <summary>
        /// This method and the four wrappers below pass the shared BazaSqlSerwer.Transakcja to the
        /// overloads that take an explicit transaction.
        /// </summary>
        public bool Zapisz()
        {
            return Zapisz(BazaSqlSerwer.Transakcja);
        }
        public bool DodajPozycje(KEOPozycja pozycja)
        {
            return DodajPozycje(pozycja, BazaSqlSerwer.Transakcja);
        }

        public void UsunPozycje(int id_pozycji)
        {
            UsunPozycje(id_pozycji, BazaSqlSerwer.Transakcja);
        }

        public KEOPozycja ZnajdzPozycje(int id_pozycji)
        {
            return ZnajdzPozycje(id_pozycji, BazaSqlSerwer.Transakcja);
        }

        public void ModyfikujPozycje(int id_pozycji, KEOPozycja pozycja_nowa)
        {
            ModyfikujPozycje(id_pozycji, pozycja_nowa, BazaSqlSerwer.Transakcja);
        }
    }
}
