/*
 * Keeps one row of the KEOAGDBilans table (document id, date, waste kind and code, mass) and saves
 * it with one parameterised INSERT or UPDATE. The Nowa and Zmodyfikowana flags choose the
 * statement. Errors are swallowed and show up only as a false return from Zapisz.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// One balance entry saved to KEOAGDBilans through SqlClient. Only the connection string of
    /// BazaDanych is used.
    /// </summary>
    public class KEOBilans
    {
        private SqlConnection baza_danych = null;

        private int id;
        private int dokument_id;

        /// <summary>
        /// The date is kept as text and sent unchanged to the data column. No parsing or format
        /// check happens here.
        /// </summary>
        private string data;
        /// <summary>
        /// Public field behind Masa; both names share one value.
        /// </summary>
        public decimal masa;
        private string kod_odpadu;
        private string rodzaj_odpadu;

        private bool nowa;
        private bool zmodyfikowana;
        private bool do_usuniecia;

        public SqlConnection BazaDanych { get => baza_danych; set => baza_danych = value; }
        public int Id { get => id; set => id = value; }
        public int DokumentId { get => dokument_id; set => dokument_id = value; }
        public string Data { get => data; set => data = value; }
        public decimal Masa { get => masa; set => masa = value; }
        public string KodOdpadu { get => kod_odpadu; set => kod_odpadu = value; }
        public string RodzajOdpadu { get => rodzaj_odpadu; set => rodzaj_odpadu = value; }
        public bool Nowa { get => nowa; set => nowa = value; }
        public bool Zmodyfikowana { get => zmodyfikowana; set => zmodyfikowana = value; }
        public bool DoUsuniecia { get => do_usuniecia; set => do_usuniecia = value; }

        public bool Zapisz()
        {
            // Set to false by the catch on any exception, including a null BazaDanych. The
            // exception is not passed on to the caller.
            bool ret = true;
            try
            {
                //elementy wspólne dla modyfikacji i dodawania
                using SqlConnection conn = new SqlConnection(this.BazaDanych.ConnectionString);
                // The using declaration disposes conn when the try block ends, whether it
                // completes or throws.
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;

                conn.Open();

                // A row flagged both new and modified is inserted. With neither flag set, no
                // command text is assigned, ExecuteNonQuery throws, and Zapisz returns false.
                if (this.nowa)
                {
                    //dodanie rokordu do tabeli pozycji
                    string zapytanie = "INSERT INTO KEOAGDBilans ";
                    zapytanie += "(";
                    zapytanie += "dokument_id,";//1
                    zapytanie += "data,";//2
                    // rodzaj_odpadu comes before kod_odpadu here and in the UPDATE.
                    zapytanie += "rodzaj_odpadu,";//3
                    zapytanie += "kod_odpadu,";//4
                    zapytanie += "masa";//5
                    zapytanie += ") ";
                    zapytanie += "VALUES(";
                    zapytanie += "@dokument_id,";//1
                    zapytanie += "@data,";//2
                    zapytanie += "@rodzaj_odpadu,";//3
                    zapytanie += "@kod_odpadu,";//4
                    zapytanie += "@masa";//5
                    zapytanie += ")";
                    cmd.CommandText = zapytanie;
                }
                else if (this.zmodyfikowana)
                {
                    //aktualizacja rekordu w tabeli pozycji

                    string zapytanie = "UPDATE KEOAGDBilans ";
                    zapytanie += "SET dokument_id = @dokument_id,";//1
                    zapytanie += "data = @data,";//2
                    zapytanie += "rodzaj_odpadu = @rodzaj_odpadu,";//3
                    zapytanie += "kod_odpadu = @kod_odpadu,";//4
                    zapytanie += "masa = @masa";//5
                    // The affected-row count is discarded, so an Id that matches no row still
                    // returns true.
                    zapytanie += " WHERE id=@id";
                    cmd.CommandText = zapytanie;
                }

                // SqlClient binds by name. @id is added only when the update text is used.
                cmd.Parameters.AddWithValue("@dokument_id", this.dokument_id);
                // Data, RodzajOdpadu and KodOdpadu must be non-null. None of them has a DBNull
                // fallback, so a null value fails the statement and Zapisz returns false.
                cmd.Parameters.AddWithValue("@data", this.data);
                cmd.Parameters.AddWithValue("@rodzaj_odpadu", this.rodzaj_odpadu);
                cmd.Parameters.AddWithValue("@kod_odpadu", this.kod_odpadu);
                cmd.Parameters.AddWithValue("@masa", this.masa);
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
