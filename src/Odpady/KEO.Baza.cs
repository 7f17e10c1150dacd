/*
 * Stores waste record cards in SQL Server: headers in ccnagkeo and entries in ccpozkeo. Every
 * command goes through Zapytanie, which falls back to the shared BazaSqlSerwer.Transakcja when no
 * transaction is given. Utworz creates a header and returns its id. Otworz loads a header and its
 * entries into the instance. The entry methods then keep lista_pozycji in step with the database,
 * and Zapisz writes the header and every loaded entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using Allemex.SQLExpress;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karta ewidencji odpadów w bazie danych: nagłówek w ccnagkeo, wpisy w ccpozkeo. Bez podanej
    /// transakcji praca toczy się we wspólnej BazaSqlSerwer.Transakcja.
    /// </summary>
    public partial class KEO
    {
        /// <summary>
        /// Binds the command to the transaction's own connection, so each statement runs inside
        /// that transaction.
        /// </summary>
        private static SqlCommand Zapytanie(SqlTransaction transakcja, string tekst)
        {
            transakcja = transakcja ?? BazaSqlSerwer.Transakcja;
            SqlCommand zapytanie = transakcja.Connection.CreateCommand();
            zapytanie.Transaction = transakcja;
            zapytanie.CommandText = tekst;
            return zapytanie;
        }

        /// <summary>
        /// Zakłada kartę o numerze "seria/rok/kolejny" i zwraca jej id
        /// </summary>
        public static int Utworz(string Kod_Odpadu, DateTime DataWystawienia, int IdSerii, int IdOddzialu, SqlTransaction transakcja)
        {
            // The fallback is needed here as well, because SqlKartaSetting further down is called
            // on transakcja directly.
            transakcja = transakcja ?? BazaSqlSerwer.Transakcja;
            // Four-digit year string, for example 2024 gives "2024". This value is matched against
            // hzf.
            string rok = DataWystawienia.Year.ToString("0000");
            SqlCommand zapytanie = Zapytanie(transakcja, "SELECT COUNT(*) FROM ccnagkeo WHERE hzf = @rok");
            zapytanie.Parameters.AddWithValue("@rok", rok);
            // The next number is the count of cards for the year plus one. Three existing cards in
            // 2024 give 4.
            int kolejny = Convert.ToInt32(zapytanie.ExecuteScalar()) + 1;

            zapytanie = Zapytanie(transakcja, "INSERT INTO ccnagkeo (hza, hzf, hzr, hzl, id_serii) VALUES (@nr, @rok, @kod, @oddzial, @seria); SELECT SCOPE_IDENTITY()");
            // The number is built as setting text + "/" + year + "/" + sequence, for example
            // "<setting>/2024/4".
            zapytanie.Parameters.AddWithValue("@nr", Convert.ToString(transakcja.SqlKartaSetting("06", "001", "000")) + "/" + DataWystawienia.Year + "/" + kolejny);
            zapytanie.Parameters.AddWithValue("@rok", rok);
            zapytanie.Parameters.AddWithValue("@kod", Kod_Odpadu);
            zapytanie.Parameters.AddWithValue("@oddzial", IdOddzialu);
            zapytanie.Parameters.AddWithValue("@seria", IdSerii);
            // SCOPE_IDENTITY returns the id generated by this INSERT, and it comes back converted
            // to int.
            return Convert.ToInt32(zapytanie.ExecuteScalar());
        }

        /// <summary>
        /// Wczytuje nagłówek i wpisy karty; fałsz, gdy karty nie ma
        /// </summary>
        public bool Otworz(int id_karty, SqlTransaction transakcja)
        {
            SqlCommand zapytanie = Zapytanie(transakcja, "SELECT hza, hzf, hzr, hzl, id_serii, rodzaj_odpadu FROM ccnagkeo WHERE id_dokumentu = @id");
            zapytanie.Parameters.AddWithValue("@id", id_karty);
            using (SqlDataReader dane = zapytanie.ExecuteReader())
            {
                // Returns false without changing any field when no header matches.
                if (!dane.Read())
                    return false;
                id = id_karty;
                numer = dane.GetString(0);
                rok_kalendarzowy = dane.GetString(1);
                kod_odpadu = dane.GetString(2);
                id_oddzialu = dane.GetInt32(3);
                id_serii = dane.GetInt32(4);
                // A NULL waste type becomes an empty string.
                rodzaj_odpadu = dane.IsDBNull(5) ? "" : dane.GetString(5);
            }

            // Replaces the lists from any earlier open, so one instance shows one card at a time.
            lista_pozycji = new ArrayList();
            lista_usunietych = new ArrayList();
            EwidencjaUproszczona = new List<KEOPozycja>();
            // Ordering by id keeps entries in insertion order. NULL text columns become empty
            // strings.
            zapytanie = Zapytanie(transakcja, "SELECT id, numer, data, rok_kalendarzowy, typ_wpisu, masa FROM ccpozkeo WHERE id_dokumentu = @id ORDER BY id");
            zapytanie.Parameters.AddWithValue("@id", id_karty);
            using (SqlDataReader dane = zapytanie.ExecuteReader())
                while (dane.Read())
                    lista_pozycji.Add(new KEOPozycja
                    {
                        Id = dane.GetInt32(0),
                        Numer = dane.IsDBNull(1) ? "" : dane.GetString(1),
                        Data = dane.IsDBNull(2) ? "" : dane.GetString(2),
                        RokKalendarzowy = dane.IsDBNull(3) ? "" : dane.GetString(3),
                        TypWpisu = (TypPozycjiKarty)dane.GetInt32(4),
                        Masa = dane.GetDecimal(5)
                    });
            return true;
        }

        public bool Zapisz(SqlTransaction transakcja)
        {
            SqlCommand zapytanie = Zapytanie(transakcja, "UPDATE ccnagkeo SET hzr = @kod, rodzaj_odpadu = @rodzaj WHERE id_dokumentu = @id");
            zapytanie.Parameters.AddWithValue("@kod", kod_odpadu);
            // A null waste type is sent as SQL NULL.
            zapytanie.Parameters.AddWithValue("@rodzaj", (object)rodzaj_odpadu ?? DBNull.Value);
            zapytanie.Parameters.AddWithValue("@id", id);
            zapytanie.ExecuteNonQuery();
            // Each loaded entry is written again. Entries with Id 0 are inserted and receive their
            // new id.
            foreach (KEOPozycja pozycja in lista_pozycji)
                ZapiszPozycje(pozycja, transakcja);
            return true;
        }

        private void ZapiszPozycje(KEOPozycja pozycja, SqlTransaction transakcja)
        {
            // Id 0 means the entry is new and gets an INSERT; any other Id gets an UPDATE. Both
            // scripts end with a SELECT of the id, so ExecuteScalar always yields it.
            SqlCommand zapytanie = Zapytanie(transakcja, pozycja.Id == 0
                ? "INSERT INTO ccpozkeo (id_dokumentu, numer, data, rok_kalendarzowy, typ_wpisu, masa) VALUES (@dokument, @numer, @data, @rok, @typ, @masa); SELECT SCOPE_IDENTITY()"
                : "UPDATE ccpozkeo SET numer = @numer, data = @data, rok_kalendarzowy = @rok, typ_wpisu = @typ, masa = @masa WHERE id = @id; SELECT @id");
            // All parameters are added in both cases. Each script uses only the ones it names.
            zapytanie.Parameters.AddWithValue("@dokument", id);
            zapytanie.Parameters.AddWithValue("@numer", (object)pozycja.Numer ?? DBNull.Value);
            zapytanie.Parameters.AddWithValue("@data", (object)pozycja.Data ?? DBNull.Value);
            zapytanie.Parameters.AddWithValue("@rok", (object)pozycja.RokKalendarzowy ?? DBNull.Value);
            zapytanie.Parameters.AddWithValue("@typ", (int)pozycja.TypWpisu);
            zapytanie.Parameters.AddWithValue("@masa", pozycja.Masa);
            zapytanie.Parameters.AddWithValue("@id", pozycja.Id);
            // After an INSERT, this stores the generated id in the entry. After an UPDATE, the id
            // stays the same.
            pozycja.Id = Convert.ToInt32(zapytanie.ExecuteScalar());
        }

        public bool DodajPozycje(KEOPozycja pozycja, SqlTransaction transakcja)
        {
            // The entry is saved first so it already has its database id when it joins the list.
            ZapiszPozycje(pozycja, transakcja);
            lista_pozycji.Add(pozycja);
            return true;
        }

        public void UsunPozycje(int id_pozycji, SqlTransaction transakcja)
        {
            SqlCommand zapytanie = Zapytanie(transakcja, "DELETE FROM ccpozkeo WHERE id = @id");
            zapytanie.Parameters.AddWithValue("@id", id_pozycji);
            zapytanie.ExecuteNonQuery();
            // The lookup uses the in-memory list, so the entry moves to lista_usunietych even
            // though its row is already gone.
            KEOPozycja pozycja = ZnajdzPozycje(id_pozycji, transakcja);
            lista_pozycji.Remove(pozycja);
            lista_usunietych.Add(pozycja);
        }

        public KEOPozycja ZnajdzPozycje(int id_pozycji, SqlTransaction transakcja)
        {
            foreach (KEOPozycja pozycja in lista_pozycji)
                if (pozycja.Id == id_pozycji)
                    return pozycja;
            return null;
        }

        public void ModyfikujPozycje(int id_pozycji, KEOPozycja pozycja_nowa, SqlTransaction transakcja)
        {
            // id_pozycji must belong to a loaded entry. The new object takes that entry's place in
            // the list.
            lista_pozycji[lista_pozycji.IndexOf(ZnajdzPozycje(id_pozycji, transakcja))] = pozycja_nowa;
            // Setting the Id before saving makes ZapiszPozycje update the existing row instead of
            // inserting a new one.
            pozycja_nowa.Id = id_pozycji;
            ZapiszPozycje(pozycja_nowa, transakcja);
        }

        /// <summary>
        /// Suma mas wpisów karty
        /// </summary>
        public static decimal SprawdzMase(int id_dokumentu, SqlTransaction transakcja)
        {
            SqlCommand zapytanie = Zapytanie(transakcja, "SELECT SUM(masa) FROM ccpozkeo WHERE id_dokumentu = @id");
            zapytanie.Parameters.AddWithValue("@id", id_dokumentu);
            object masa = zapytanie.ExecuteScalar();
            // SUM over no rows gives NULL, which is returned as 0.
            return masa == DBNull.Value ? 0 : Convert.ToDecimal(masa);
        }

        /// <summary>
        /// Zakłada brakujące tabele (Struktura.sql)
        /// </summary>
        public static int SprawdzStruktureSQL(SqlTransaction transakcja)
        {
            // Runs the structure script as one command and returns the count reported by
            // ExecuteNonQuery.
            return Zapytanie(transakcja, Allemex.Dodatki.pl.allemex.bazadanych.Metody.Struktura).ExecuteNonQuery();
        }
    }
}
