/*
 * Holds one row of the KEOAGDPozycjaGrupa table in memory and writes it back with one
 * parameterised INSERT or UPDATE. Before saving, DodajPozycje can add the mass of individual items
 * onto the group's received mass. The Nowa and Zmodyfikowana flags then decide which statement
 * Zapisz runs. Zapisz builds a fresh connection from BazaDanych's connection string, so that
 * property must be set before it is called. Any failure is reported only as a false return value.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Allemex.Odpady
{
    /// <summary>
    /// One equipment group entry saved to KEOAGDPozycjaGrupa through SqlClient. Only the connection
    /// string of BazaDanych is used, because Zapisz opens its own connection.
    /// </summary>
    public class KEOAGDPozycjaGrupa
    {
        private SqlConnection baza_danych;
        private int id;
        private int dokument_id;

        /// <summary>
        /// Public field behind Nowa. When it is true Zapisz inserts, even if Zmodyfikowana is also
        /// true.
        /// </summary>
        public bool nowa;
        private bool zmodyfikowana;
        private bool do_usuniecia;

        private string numer_grupy_sprzetu;
        private string nazwa_grupy_sprzetu;
        private string numer_rodzaju_sprzetu;
        private string nazwa_rodzaju_sprzetu;
        /// <summary>
        /// Public field that MasaPrzyjetych also reads and writes, so both names share one value.
        /// The same holds for MasaPrzekazanychKg and MasaPrzekazanych.
        /// </summary>
        public decimal MasaPrzyjetychKg;
        private string opis;
        public decimal MasaPrzekazanychKg;
        private bool pozycja_bilansu;

        public SqlConnection BazaDanych { get => baza_danych; set => baza_danych = value; }
        public int Id { get => id; set => id = value; }
        public int DokumentId { get => dokument_id; set => dokument_id = value; }
        public bool Nowa { get => nowa; set => nowa = value; }
        public bool Zmodyfikowana { get => zmodyfikowana; set => zmodyfikowana = value; }
        public bool DoUsuniecia { get => do_usuniecia; set => do_usuniecia = value; }
        public string NumerGrupySprzetu { get => numer_grupy_sprzetu; set => numer_grupy_sprzetu = value; }
        public string NazwaGrupySprzetu { get => nazwa_grupy_sprzetu; set => nazwa_grupy_sprzetu = value; }
        public string NumerRodzajuSprzetu { get => numer_rodzaju_sprzetu; set => numer_rodzaju_sprzetu = value; }
        public string NazwaRodzajuSprzetu { get => nazwa_rodzaju_sprzetu; set => nazwa_rodzaju_sprzetu = value; }
        public decimal MasaPrzyjetych { get => MasaPrzyjetychKg; set => MasaPrzyjetychKg = value; }
        public string Opis { get => opis; set => opis = value; }
        public decimal MasaPrzekazanych { get => MasaPrzekazanychKg; set => MasaPrzekazanychKg = value; }
        public bool PozycjaBilansu { get => pozycja_bilansu; set => pozycja_bilansu = value; }
        public string Data { get; set; }

        /// <summary>
        /// Dolicza masę pozycji do masy przyjętych grupy
        /// </summary>
        public void DodajPozycje(KEOAGDPozycja pozycja)
        {
            // Adds onto the running total. For example, 12.5 already counted plus an item with
            // Masa 3.25 gives 15.75. Passing the same item twice counts its mass twice, and a null
            // item throws NullReferenceException.
            MasaPrzyjetych += pozycja.Masa;
        }

        public bool Zapisz()
        {
            // Stays true unless anything in the try block throws, including a null BazaDanych. The
            // exception itself is discarded, so callers learn only success or failure.
            bool ret = true;
            try
            {
                //elementy wspólne dla modyfikacji i dodawania
                using SqlConnection conn = new SqlConnection(this.BazaDanych.ConnectionString);
                // The using declaration above disposes conn when the try block exits, whether it
                // completes or throws, so the explicit Close only runs on the success path.
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;

                conn.Open();

                // Insert takes precedence, so a row flagged both new and modified is inserted. If
                // neither flag is set, no command text is assigned, ExecuteNonQuery throws, and
                // the catch turns that into false.
                if (this.nowa)
                {
                    //dodanie rokordu do tabeli pozycji grupy sprzetu
                    string zapytanie = "INSERT INTO KEOAGDPozycjaGrupa ";
                    zapytanie += "(";
                    zapytanie += "dokument_id,";//1
                    zapytanie += "numer_grupy_sprzetu,";//2
                    zapytanie += "nazwa_grupy_sprzetu,";//3
                    zapytanie += "numer_rodzaju_sprzetu,";//4
                    zapytanie += "nazwa_rodzaju_sprzetu,";//5
                    zapytanie += "masa_przyjetych,";//6
                    zapytanie += "opis,";//7
                    zapytanie += "masa_przekazanych,";//8
                    zapytanie += "pozycja_bilansu";//9
                    zapytanie += ") ";
                    zapytanie += "VALUES(";
                    zapytanie += "@dokument_id,";//1
                    zapytanie += "@numer_grupy_sprzetu,";//2
                    zapytanie += "@nazwa_grupy_sprzetu,";//3
                    zapytanie += "@numer_rodzaju_sprzetu,";//4
                    zapytanie += "@nazwa_rodzaju_sprzetu,";//5
                    zapytanie += "@masa_przyjetych,";//6
                    zapytanie += "@opis,";//7
                    zapytanie += "@masa_przekazanych,";//8
                    zapytanie += "@pozycja_bilansu";//9
                    zapytanie += ")";
                    // The nine columns and nine placeholders pair up by position. A column added
                    // to one list needs its partner in the other list and a matching parameter
                    // below.
                    cmd.CommandText = zapytanie;
                }
                else if (this.zmodyfikowana)
                {
                    //aktualizacja rekordu w tabeli pozycji grupy sprzetu

                    string zapytanie = "UPDATE KEOAGDPozycjaGrupa ";
                    zapytanie += "SET dokument_id = @dokument_id,";//1
                    zapytanie += "numer_grupy_sprzetu = @numer_grupy_sprzetu,";//2
                    zapytanie += "nazwa_grupy_sprzetu = @nazwa_grupy_sprzetu,";//3
                    zapytanie += "numer_rodzaju_sprzetu = @numer_rodzaju_sprzetu,";//4
                    zapytanie += "nazwa_rodzaju_sprzetu = @nazwa_rodzaju_sprzetu,";//5
                    zapytanie += "masa_przyjetych = @masa_przyjetych,";//6
                    zapytanie += "opis = @opis,";//7
                    zapytanie += "masa_przekazanych = @masa_przekazanych,";//8
                    zapytanie += "pozycja_bilansu = @pozycja_bilansu";//9
                    // Only the row with this id is changed. The affected-row count from
                    // ExecuteNonQuery is discarded, so an id that matches no row still yields
                    // true.
                    zapytanie += " WHERE id=@id";
                    cmd.CommandText = zapytanie;
                }
 
                // SqlClient binds by name; a null string value makes the statement fail, so an unset
                // description goes as NULL.
                cmd.Parameters.AddWithValue("@dokument_id", this.dokument_id);
                // The group and kind numbers and names must be non-null. Unlike Opis, they have no
                // DBNull fallback, so a null here fails the statement and Zapisz returns false.
                cmd.Parameters.AddWithValue("@numer_grupy_sprzetu", this.numer_grupy_sprzetu);
                cmd.Parameters.AddWithValue("@nazwa_grupy_sprzetu", this.nazwa_grupy_sprzetu);
                cmd.Parameters.AddWithValue("@numer_rodzaju_sprzetu", this.numer_rodzaju_sprzetu);
                cmd.Parameters.AddWithValue("@nazwa_rodzaju_sprzetu", this.nazwa_rodzaju_sprzetu);
                cmd.Parameters.AddWithValue("@masa_przyjetych", this.MasaPrzyjetychKg);
                cmd.Parameters.AddWithValue("@opis", (object)this.opis ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@masa_przekazanych", this.MasaPrzekazanychKg);
                cmd.Parameters.AddWithValue("@pozycja_bilansu", this.pozycja_bilansu);
                // Uses the same condition that selected the UPDATE branch, so @id is present
                // exactly when the statement refers to it.
                if (!this.nowa && this.zmodyfikowana)
                    cmd.Parameters.AddWithValue("@id", this.id);

                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception ex)
            {
                ret = false;
            }
            return ret;
        }

        public bool Otworz()
        {
            bool ret = true;

            return ret;
        }
    }
}
