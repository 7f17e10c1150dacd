/*
 * Represents one monthly waste entry of the KEOAGDPozycja table and saves it through SqlClient.
 * Before each save, Zapisz clears the waste kind and the recovery and disposal methods, then calls
 * Otworz. Otworz refills those three fields from the KEOKPODoAGDPozycja row whose id equals IdKPO,
 * so values assigned to them beforehand are replaced. The Nowa and Zmodyfikowana flags then choose
 * between an INSERT and an UPDATE keyed on Id. Numer2NazwaMiesiaca is a standalone helper that
 * turns a month number into its Polish name, and PozostalaMasa is derived from the mass fields.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Data.Sql;

namespace Allemex.Odpady
{
    public class WasteApplianceItem
    {
        private int id;
        private int dokument_id;
        /// <summary>
        /// Otworz uses this to find the source row in KEOKPODoAGDPozycja. It is also written to the
        /// id_kpo column.
        /// </summary>
        private int id_kpo;
        private bool pds;
        private SqlConnection baza_danych = null;

        /// <summary>
        /// Month number. NazwaMiesiaca is stored separately and is not derived from this field, so
        /// the two stay in step only if both are set.
        /// </summary>
        private int miesiac;
        private string data;
        private string nazwa_miesiaca;
        private string kod_odpadu;
        private string rodzaj_odpadu;   //pobierany przy zapisie z KEOKPODoAGDPozycja
        private decimal masa_wytworzonych;
        private decimal masa;   //przekazywanego odpadu
        private string metoda_odzysku;   //pobierana przy zapisie z KEOKPODoAGDPozycja
        private string metoda_unieszkodliwiania;   //pobierana przy zapisie z KEOKPODoAGDPozycja
        /// <summary>
        /// This and the next field are subtracted from masa to give PozostalaMasa.
        /// </summary>
        private decimal masa_sprzetu_do_ponownego_uzycia;
        private decimal masa_czesci_do_ponownego_uzycia;
        private decimal masa_przekazywanych;
        private string numer_kpo_dla_przekazywanych;
        private string osoba_sporzadzajaca;

        /// <summary>
        /// Public field behind Nowa. When it is true Zapisz inserts, even if Zmodyfikowana is also
        /// set.
        /// </summary>
        public bool nowa;
        private bool zmodyfikowana;
        private bool do_usuniecia;

        public int Id { get => id; set => id = value; }
        public int DokumentId { get => dokument_id; set => dokument_id = value; }
        public int IdKPO { get => id_kpo; set => id_kpo = value; }
        public bool PDS { get => pds; set => pds = value; }
        public SqlConnection BazaDanych { get => baza_danych; set => baza_danych = value; }
        public int Miesiac { get => miesiac; set => miesiac = value; }
        public string Data { get => data; set => data = value; }
        public bool BilansOtwarcia { get; set; }
        public string NazwaMiesiaca { get => nazwa_miesiaca; set => nazwa_miesiaca = value; }
        public string KodOdpadu { get => kod_odpadu; set => kod_odpadu = value; }
        public string RodzajOdpadu { get => rodzaj_odpadu; set => rodzaj_odpadu = value; }
        public decimal MasaWytworzonych { get => masa_wytworzonych; set => masa_wytworzonych = value; }
        public decimal Masa { get => masa; set => masa = value; }
        public string MetodaOdzysku { get => metoda_odzysku; set => metoda_odzysku = value; }
        public string MetodaUnieszkodliwiania { get => metoda_unieszkodliwiania; set => metoda_unieszkodliwiania = value; }
        public decimal MasaSprzetuDoPonownegoUzycia { get => masa_sprzetu_do_ponownego_uzycia; set => masa_sprzetu_do_ponownego_uzycia = value; }
        public decimal MasaCzesciDoPonownegoUzycia { get => masa_czesci_do_ponownego_uzycia; set => masa_czesci_do_ponownego_uzycia = value; }
        /// <summary>
        /// Recomputed on every read from the current fields. For example, Masa 100 with reusable
        /// equipment 20 and parts 5 gives 75. Nothing keeps it from going negative: 10 - 8 - 5
        /// gives -3. It has no column in the saved row.
        /// </summary>
        public decimal PozostalaMasa { get => masa - masa_sprzetu_do_ponownego_uzycia - masa_czesci_do_ponownego_uzycia; }
        public decimal MasaPrzekazywanych { get => masa_przekazywanych; set => masa_przekazywanych = value; }
        public string NumerKPODlaPrzekazywanych { get => numer_kpo_dla_przekazywanych; set => numer_kpo_dla_przekazywanych = value; }
        public string OsobaSporzadzajaca { get => osoba_sporzadzajaca; set => osoba_sporzadzajaca = value; }

        public bool Nowa { get => nowa; set => nowa = value; }
        public bool Zmodyfikowana { get => zmodyfikowana; set => zmodyfikowana = value; }
        public bool DoUsuniecia { get => do_usuniecia; set => do_usuniecia = value; }

        public static string Numer2NazwaMiesiaca(int id_miesiaca)
        {
            string nazwa = "";
            // Matches on 1 to 12, so 3 gives Marzec. Any other value, such as 0, 13 or a negative
            // number, hits no case and returns the initial empty name.
            switch (id_miesiaca)
            {
                case 1:
                    nazwa = "Styczeń"; break;
                case 2:
                    nazwa = "Luty"; break;
                case 3:
                    nazwa = "Marzec"; break;
                case 4:
                    nazwa = "Kwiecień"; break;
                case 5:
                    nazwa = "Maj"; break;
                case 6:
                    nazwa = "Czerwiec"; break;
                case 7:
                    nazwa = "Lipiec"; break;
                case 8:
                    nazwa = "Sierpień"; break;
                case 9:
                    nazwa = "Wrzesień"; break;
                case 10:
                    nazwa = "Październik"; break;
                case 11:
                    nazwa = "Listopad"; break;
                case 12:
                    nazwa = "Grudzień"; break;
            }
            return nazwa;
        }

        public void Otworz()
        {
            // Reads the three text columns the form does not supply, from the source row keyed by
            // IdKPO.
            string zapytanie = "SELECT p.rodzaj_odpadu, p.metoda_odzysku, p.metoda_unieszkodliwiania FROM KEOKPODoAGDPozycja p WHERE p.id=@id";

            // Exceptions from Open or ExecuteReader are not caught inside Otworz. When Zapisz is
            // the caller, they reach its catch and make it return false.
            SqlConnection conn = new SqlConnection(this.baza_danych.ConnectionString);
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = zapytanie;
            cmd.Parameters.AddWithValue("@id", this.id_kpo);

            SqlDataReader reader;
            conn.Open();
            reader = cmd.ExecuteReader();
            // The result of Read is ignored. With no matching row, each GetString below throws and
            // its catch sets that field to empty text. A database NULL in a column is handled the
            // same way.
            reader.Read();
            {
                try { this.rodzaj_odpadu = reader.GetString(0); } catch (Exception wyjatek) { this.rodzaj_odpadu = ""; }
                try { this.metoda_odzysku = reader.GetString(1); } catch (Exception wyjatek) { this.metoda_odzysku = ""; }
                try { this.metoda_unieszkodliwiania = reader.GetString(2); } catch (Exception wyjatek) { this.metoda_unieszkodliwiania = ""; }
            }
            conn.Close();
        }

        public bool Zapisz()
        {
            // Set to false by the catch on any exception, whether from Otworz, the connection or
            // the statement. The exception is not passed on.
            bool ret = true;
            try
            {
                //ustalam parametry niezdefiniowane z formularza

                this.rodzaj_odpadu = "";
                this.metoda_odzysku = "";
                this.metoda_unieszkodliwiania = "";
                // The three fields are cleared just above so that a column Otworz cannot read is
                // saved as empty text rather than a value left from the caller or an earlier save.
                this.Otworz();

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
                    string zapytanie = "INSERT INTO KEOAGDPozycja ";
                    zapytanie += "(";
                    zapytanie += "dokument_id,";//1
                    zapytanie += "id_kpo,";//2
                    zapytanie += "pds,";//3
                    zapytanie += "miesiac,";//4
                    zapytanie += "data,";//5
                    zapytanie += "kod_odpadu,";//6
                    zapytanie += "nazwa_miesiaca,";//7
                    zapytanie += "rodzaj_odpadu,";//8
                    zapytanie += "masa_wytworzonych,";//9
                    zapytanie += "masa,";//10
                    zapytanie += "metoda_odzysku,";//11
                    zapytanie += "metoda_unieszkodliwiania,";//12
                    zapytanie += "masa_sprzetu_do_ponownego_uzycia,";//13
                    zapytanie += "masa_czesci_do_ponownego_uzycia,";//14
                    zapytanie += "masa_przekazywanych,";//15
                    zapytanie += "numer_kpo_dla_przekazywanych,";//16
                    zapytanie += "osoba_sporzadzajaca";//17
                    zapytanie += ") ";
                    zapytanie += "VALUES(";
                    zapytanie += "@dokument_id,";//1
                    zapytanie += "@id_kpo,";//2
                    zapytanie += "@pds,";//3
                    zapytanie += "@miesiac,";//4
                    zapytanie += "@data,";//5
                    zapytanie += "@kod_odpadu,";//6
                    zapytanie += "@nazwa_miesiaca,";//7
                    zapytanie += "@rodzaj_odpadu,";//8
                    zapytanie += "@masa_wytworzonych,";//9
                    zapytanie += "@masa,";//10
                    zapytanie += "@metoda_odzysku,";//11
                    zapytanie += "@metoda_unieszkodliwiania,";//12
                    zapytanie += "@masa_sprzetu_do_ponownego_uzycia,";//13
                    zapytanie += "@masa_czesci_do_ponownego_uzycia,";//14
                    zapytanie += "@masa_przekazywanych,";//15
                    zapytanie += "@numer_kpo_dla_przekazywanych,";//16
                    zapytanie += "@osoba_sporzadzajaca";//17
                    zapytanie += ")";
                    // The seventeen columns and seventeen placeholders pair up by position. A
                    // column added to one list needs its partner in the other list and a matching
                    // parameter below.
                    cmd.CommandText = zapytanie;
                }
                else if (this.zmodyfikowana)
                {
                    //aktualizacja rekordu w tabeli pozycji

                    string zapytanie = "UPDATE KEOAGDPozycja ";
                    zapytanie += "SET dokument_id = @dokument_id,";//1
                    zapytanie += "id_kpo = @id_kpo,";//2
                    zapytanie += "pds = @pds,";//3
                    zapytanie += "miesiac = @miesiac,";//4
                    zapytanie += "data = @data,";//5
                    zapytanie += "kod_odpadu = @kod_odpadu,";//6
                    zapytanie += "nazwa_miesiaca = @nazwa_miesiaca,";//7
                    zapytanie += "rodzaj_odpadu = @rodzaj_odpadu,";//8
                    zapytanie += "masa_wytworzonych = @masa_wytworzonych,";//9
                    zapytanie += "masa = @masa,";//10
                    zapytanie += "metoda_odzysku = @metoda_odzysku,";//11
                    zapytanie += "metoda_unieszkodliwiania = @metoda_unieszkodliwiania,";//12
                    zapytanie += "masa_sprzetu_do_ponownego_uzycia = @masa_sprzetu_do_ponownego_uzycia,";//13
                    zapytanie += "masa_czesci_do_ponownego_uzycia = @masa_czesci_do_ponownego_uzycia,";//14
                    zapytanie += "masa_przekazywanych = @masa_przekazywanych,";//15
                    zapytanie += "numer_kpo_dla_przekazywanych = @numer_kpo_dla_przekazywanych,";//16
                    zapytanie += "osoba_sporzadzajaca = @osoba_sporzadzajaca";//17
                    zapytanie += " WHERE id=@id";
                    cmd.CommandText = zapytanie;
                    // Added inside the UPDATE branch, so @id exists only when the WHERE clause
                    // needs it.
                    cmd.Parameters.AddWithValue("@id", this.id);
                }

                // SqlClient binds by name, so the order of these additions does not matter. A null
                // string value is sent as a missing parameter and makes the statement fail, so the
                // optional card number and author go as NULL when unset.
                cmd.Parameters.AddWithValue("@dokument_id", this.dokument_id);
                cmd.Parameters.AddWithValue("@id_kpo", this.id_kpo);
                cmd.Parameters.AddWithValue("@pds", this.pds);
                cmd.Parameters.AddWithValue("@miesiac", this.miesiac);
                // Data, KodOdpadu and NazwaMiesiaca must be non-null, because they have no DBNull
                // fallback. The three looked-up strings are never null here, thanks to the reset
                // and Otworz.
                cmd.Parameters.AddWithValue("@data", this.data);
                cmd.Parameters.AddWithValue("@kod_odpadu", this.kod_odpadu);
                cmd.Parameters.AddWithValue("@nazwa_miesiaca", this.nazwa_miesiaca);
                cmd.Parameters.AddWithValue("@rodzaj_odpadu", this.rodzaj_odpadu);
                cmd.Parameters.AddWithValue("@masa_wytworzonych", this.masa_wytworzonych);
                cmd.Parameters.AddWithValue("@masa", this.masa);
                cmd.Parameters.AddWithValue("@metoda_odzysku", this.metoda_odzysku);
                cmd.Parameters.AddWithValue("@metoda_unieszkodliwiania", this.metoda_unieszkodliwiania);
                cmd.Parameters.AddWithValue("@masa_sprzetu_do_ponownego_uzycia", this.masa_sprzetu_do_ponownego_uzycia);
                cmd.Parameters.AddWithValue("@masa_czesci_do_ponownego_uzycia", this.masa_czesci_do_ponownego_uzycia);
                cmd.Parameters.AddWithValue("@masa_przekazywanych", this.masa_przekazywanych);
                cmd.Parameters.AddWithValue("@numer_kpo_dla_przekazywanych", (object)this.numer_kpo_dla_przekazywanych ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@osoba_sporzadzajaca", (object)this.osoba_sporzadzajaca ?? DBNull.Value);

                // The affected-row count is discarded, so an UPDATE whose Id matches no row still
                // returns true.
                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception ex)
            {
                ret = false;
            }
            return ret;
        }
    }
}
