/*
 * Persists a balance and its groups to the KEOAGDBilans and KEOAGDBilansPozycja tables.
 * KEOAGDBilans.Zapisz inserts or updates the balance row and deletes removed groups in one
 * transaction, commits, then has each group save itself in a transaction of its own on the same
 * open connection. Otworz reads the balance row and its group Ids through a separate connection
 * built from the same connection string, and each group then loads its own row. BazaDanych must be
 * set before Zapisz or Otworz, and Id before Otworz.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

namespace Allemex.Odpady
{
	public class KEOAGDBilans
	{
            /// <summary>
            /// Groups of this balance; Otworz replaces the whole list.
            /// </summary>
            private System.Collections.ArrayList lista_grup = null;
		/// <summary>
		/// Groups removed by UsunGrupe; the next Zapisz deletes their rows and clears this list.
		/// </summary>
		private System.Collections.ArrayList lista_usunietych_grup = null;
		/// <summary>
		/// In-memory counter for DodajGrupe; an inserted group's Id is replaced by its database
		/// identity.
		/// </summary>
		private int ostatni_id_grupy = 0;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private SqlConnection baza_danych = null;

		/// <summary>
		/// Zero means not stored yet: Zapisz then inserts instead of updating.
		/// </summary>
		private int id;
		private int dokument_id;
		private string data;
		private decimal masa;

		public KEOAGDBilans()
		{
			lista_grup = new System.Collections.ArrayList();
			lista_usunietych_grup = new System.Collections.ArrayList();
		}

		public SqlConnection BazaDanych
		{
			get
			{
				return baza_danych;
			}
			set
			{
				baza_danych = value;
			}
		}

		public int Id
		{
			get { return this.id; }
            set { this.id = value; }
		}

		public int DokumentId
		{
			get { return this.dokument_id; }
			set { this.dokument_id = value; }
		}

		public string Data
		{
			get { return this.data; }
			set { this.data = value; }
		}
		
		public decimal Masa
		{
			get { return this.masa; }
			set { this.masa = value; }
		}
		
		public System.Collections.ArrayList Grupy
		{
			get { return this.lista_grup; }	
		}

		public bool DodajGrupe(KEOAGDBilansPozycja grupa)
		{
			// Nowa is left as the caller set it, and a group is written only when Nowa or
			// Zmodyfikowana is set.
			grupa.Id = ++ostatni_id_grupy;
			lista_grup.Add(grupa);

			return true;
		}


		public void ModyfikujGrupe(int id_grupy, KEOAGDBilansPozycja grupa_nowa)
		{
		

			// The flag is set only when this balance already has a database Id; for Id 0 nothing
			// changes.
			if (id > 0)
			{
				grupa_nowa.Zmodyfikowana = true;

			}
		}

		public void UsunGrupe(int id_grupy)
		{
			// If no group has this Id, removing null does nothing and a single null is recorded,
			// which Zapisz skips.
			KEOAGDBilansPozycja grupa = ZnajdzGrupe(id_grupy);
			lista_grup.Remove(grupa);
			if (!lista_usunietych_grup.Contains(grupa))
			{
				lista_usunietych_grup.Add(grupa);
			}
		}

		public KEOAGDBilansPozycja ZnajdzGrupe(int id_grupy)
		{
			foreach (KEOAGDBilansPozycja g in lista_grup)
			{
				if (g.Id == id_grupy)
				{
					return g;
				}
			}
			return null;
		}

		public bool Zapisz()
		{
			if (baza_danych == null)
				return false;

			SqlTransaction transakcja = baza_danych.BeginTransaction();

			// Id 0 picks INSERT returning SCOPE_IDENTITY; otherwise UPDATE echoes @id, so
			// ExecuteScalar yields the stored Id either way. @id is bound for both, though the
			// insert ignores it.
			SqlCommand zapytanie = new SqlCommand(id == 0
				? "INSERT INTO KEOAGDBilans (dokument_id, data, masa) VALUES (@dokument_id, @data, @masa); SELECT SCOPE_IDENTITY()"
				: "UPDATE KEOAGDBilans SET dokument_id = @dokument_id, data = @data, masa = @masa WHERE id = @id; SELECT @id", baza_danych, transakcja);
			zapytanie.Parameters.AddWithValue("@dokument_id", dokument_id);
			// Null strings go as DBNull, since a parameter whose value is null is not sent to the
			// server at all.
			zapytanie.Parameters.AddWithValue("@data", (object)data ?? DBNull.Value);
			zapytanie.Parameters.AddWithValue("@masa", masa);
			zapytanie.Parameters.AddWithValue("@id", id);
			// SCOPE_IDENTITY comes back as a numeric value, so Convert.ToInt32 is used rather than
			// a cast.
			id = Convert.ToInt32(zapytanie.ExecuteScalar());

			foreach (KEOAGDBilansPozycja grupa in lista_usunietych_grup)
				if (grupa != null)
				{
					zapytanie = new SqlCommand("DELETE FROM KEOAGDBilansPozycja WHERE id = @id", baza_danych, transakcja);
					zapytanie.Parameters.AddWithValue("@id", grupa.Id);
					zapytanie.ExecuteNonQuery();
				}
			// Clearing after the deletes stops the next Zapisz from issuing them again.
			lista_usunietych_grup.Clear();

			// Committed before the groups save because each group begins its own transaction on
			// this connection.
			transakcja.Commit();

			// Nowe i zmienione grupy zapisują się w swoich transakcjach
			bool wynik = true;
			// Every group gets the current balance and document Ids, so groups of a newly inserted
			// balance point at the identity just read; unflagged groups return true without
			// writing.
			foreach (KEOAGDBilansPozycja grupa in lista_grup)
			{
				grupa.BazaDanych = baza_danych;
				grupa.BilansId = id;
				grupa.DokumentId = dokument_id;
				wynik &= grupa.Zapisz();
			}
			return wynik;
		}

		/// <summary>
		/// Uses a fresh connection from the same connection string, not BazaDanych itself. With no
		/// row the scalar is null, which Convert.ToInt32 turns into 0; with several rows the first
		/// one returned is used.
		/// </summary>
		public static int ZnajdzId(SqlConnection BazaDanych, int id_dokumentu)
		{
			using (SqlConnection polaczenie = new SqlConnection(BazaDanych.ConnectionString))
			{
				polaczenie.Open();
				SqlCommand zapytanie = new SqlCommand("SELECT id FROM KEOAGDBilans WHERE dokument_id = @dokument_id", polaczenie);
				zapytanie.Parameters.AddWithValue("@dokument_id", id_dokumentu);
				return Convert.ToInt32(zapytanie.ExecuteScalar());
			}
		}

		/// <summary>
		/// Only the connection string of BazaDanych is used. When no balance row has this Id it
		/// returns false and leaves the groups as they were.
		/// </summary>
		public bool Otworz()
		{
			System.Collections.ArrayList grupy = new System.Collections.ArrayList();

			// Masa i data bilansu o danym Id oraz jego grupy
			using (SqlConnection polaczenie = new SqlConnection(baza_danych.ConnectionString))
			{
				polaczenie.Open();
				SqlCommand zapytanie = new SqlCommand("SELECT dokument_id, data, masa FROM KEOAGDBilans WHERE id = @id", polaczenie);
				zapytanie.Parameters.AddWithValue("@id", id);
				using (SqlDataReader dane = zapytanie.ExecuteReader())
				{
					if (!dane.Read())
						return false;
					// dokument_id and masa are read without a NULL check, so NULL in those columns
					// throws.
					dokument_id = dane.GetInt32(0);
					data = dane.IsDBNull(1) ? null : dane.GetString(1);
					masa = dane.GetDecimal(2);
				}
				// Only group Ids are read here, in ascending order; each group loads its own row
				// after this connection is closed.
				zapytanie = new SqlCommand("SELECT id FROM KEOAGDBilansPozycja WHERE bilans_id = @id ORDER BY id", polaczenie);
				zapytanie.Parameters.AddWithValue("@id", id);
				using (SqlDataReader dane = zapytanie.ExecuteReader())
					while (dane.Read())
						grupy.Add(new KEOAGDBilansPozycja { BazaDanych = baza_danych, Id = dane.GetInt32(0) });
			}
			foreach (KEOAGDBilansPozycja grupa in grupy)
				grupa.Otworz();

			// Replaces the list with the groups read above, so groups held earlier are dropped, while
			// ostatni_id_grupy keeps counting from where it was.
			lista_grup = grupy;
			return true;
		}
        /// <summary>
        /// Usunięcie bilansu jako parametry przyjmuje obiekt połączenia z bazą danych i id bilansu.
        /// </summary>
        /// <param name="BazaDanych">Obiekt połączenia z projektem</param>
        /// <param name="id_bilansu">ID bilansu do usunięcia.</param>
        public static void Usun(SqlConnection BazaDanych, int id_bilansu)
		{
			using (SqlConnection polaczenie = new SqlConnection(BazaDanych.ConnectionString))
			{
				polaczenie.Open();
				// Group rows go first, then the balance row, both in one batch on a fresh
				// connection.
				SqlCommand zapytanie = new SqlCommand("DELETE FROM KEOAGDBilansPozycja WHERE bilans_id = @id; DELETE FROM KEOAGDBilans WHERE id = @id", polaczenie);
				zapytanie.Parameters.AddWithValue("@id", id_bilansu);
				zapytanie.ExecuteNonQuery();
			}
        }
	}

    /// <summary>
    /// Klasa reprezentująca pojedynczą grupę powstałą z przydzielenia masy ostatecznej po operacji bilansowania k.e.o pozycji.
    /// </summary>
    public class KEOAGDBilansPozycja
	{
        /// <summary>
        /// Zapisz uses this connection directly; Otworz uses only its connection string.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private SqlConnection baza_danych = null;

		public System.Data.SqlClient.SqlConnection BazaDanych
		{
			get
			{
				return baza_danych;
			}
			set
			{
				baza_danych = value;
			}
		}

		private int id;
		private int bilans_id;
		private int dokument_id;
		private string data;
		private string numer_grupy;
		private string nazwa_grupy;
		private string numer_rodzaju;
		private string nazwa_rodzaju;
		public decimal masa;
		public bool nowa;
        private bool zmodyfikowana;
        /// <summary>
        ///     ID Pozycji
        /// </summary>
        public int Id
		{
			get { return id; }
			set { id = value; }
        }
        /// <summary>
        /// ID Bilansu do którego ta pozycja należy.
        /// </summary>
        public int BilansId
		{
			get { return bilans_id; }
			set { bilans_id = value; }
		}
        /// <summary>
        /// ID dokumentu, do którego należy ta pozycja.
        /// </summary>
        public int DokumentId
		{
			get { return dokument_id; }
			set { dokument_id = value; }
		}
        /// <summary>
        /// Data wystawienia dokumentu
        /// </summary>
        public string Data
		{
			get { return data; }
			set { data = value; }
		}
        /// <summary>
        ///     Numer grupy sprzętu
        /// </summary>
        public string NumerGrupySprzetu
		{
			get { return numer_grupy; }
			set { numer_grupy = value; }
        }
        /// <summary>
        ///  Nazwa grupy sprzętu
        /// </summary>
        public string NazwaGrupySprzetu
		{
			get { return nazwa_grupy; }
			set { nazwa_grupy = value; }
        }
        /// <summary>
        ///     Numer rodzaju sprzętu
        /// </summary>
        public string NumerRodzajuSprzetu
		{
			get { return numer_rodzaju; }
			set { numer_rodzaju = value; }
        }
        /// <summary>
        ///     Nazwa rodzaju sprzętu
        /// </summary>
        public string NazwaRodzajuSprzetu
		{
			get { return nazwa_rodzaju; }
			set { nazwa_rodzaju = value; }
        }
        /// <summary>
        ///     Masa pozycji utworzonej z bilansowania
        /// </summary>
        public decimal Masa
		{
			get { return masa; }
			set { masa = value; }
        }
        /// <summary>
        ///     Czy pozycja jest nowa (nie zapisana w bazie)
        /// </summary>
        public bool Nowa
		{
			get { return nowa; }
			set { nowa = value; }
		}
        /// <summary>
        ///     Czy pozycja została zmodyfikowana
        /// </summary>
        public bool Zmodyfikowana
		{
			get { return zmodyfikowana; }
			set { zmodyfikowana = value; }
		}

        private bool do_usuniecia;
        /// <summary>
        /// Czy pozycja ma być usunięta z bazy.
        /// </summary>
        public bool DoUsuniecia
		{
			get { return do_usuniecia; }
			set { do_usuniecia = value; }
		}
        /// <summary>
        /// Zapisuje pozycję bilansu w bazie danych.
        /// </summary>
        /// <returns></returns>
        public bool Zapisz()
		{
			// Without a connection it returns false. With neither Nowa nor Zmodyfikowana set it
			// returns true and writes nothing.
			if (baza_danych == null)
				return false;

			// Zapisywane są tylko nowe i zmienione grupy
			if (!nowa && !zmodyfikowana)
				return true;

			SqlTransaction transakcja = baza_danych.BeginTransaction();

			// Nowa takes precedence over Zmodyfikowana, so a new group is inserted and
			// SCOPE_IDENTITY then replaces its in-memory Id.
			SqlCommand zapytanie = new SqlCommand(nowa
				? "INSERT INTO KEOAGDBilansPozycja (bilans_id, dokument_id, data, numer_grupy_sprzetu, nazwa_grupy_sprzetu, numer_rodzaju_sprzetu, nazwa_rodzaju_sprzetu, masa) VALUES (@bilans_id, @dokument_id, @data, @numer_grupy, @nazwa_grupy, @numer_rodzaju, @nazwa_rodzaju, @masa); SELECT SCOPE_IDENTITY()"
				: "UPDATE KEOAGDBilansPozycja SET bilans_id = @bilans_id, dokument_id = @dokument_id, data = @data, numer_grupy_sprzetu = @numer_grupy, nazwa_grupy_sprzetu = @nazwa_grupy, numer_rodzaju_sprzetu = @numer_rodzaju, nazwa_rodzaju_sprzetu = @nazwa_rodzaju, masa = @masa WHERE id = @id; SELECT @id", baza_danych, transakcja);
			zapytanie.Parameters.AddWithValue("@bilans_id", bilans_id);
			zapytanie.Parameters.AddWithValue("@dokument_id", dokument_id);
			zapytanie.Parameters.AddWithValue("@data", (object)data ?? DBNull.Value);
			zapytanie.Parameters.AddWithValue("@numer_grupy", (object)numer_grupy ?? DBNull.Value);
			zapytanie.Parameters.AddWithValue("@nazwa_grupy", (object)nazwa_grupy ?? DBNull.Value);
			zapytanie.Parameters.AddWithValue("@numer_rodzaju", (object)numer_rodzaju ?? DBNull.Value);
			zapytanie.Parameters.AddWithValue("@nazwa_rodzaju", (object)nazwa_rodzaju ?? DBNull.Value);
			zapytanie.Parameters.AddWithValue("@masa", masa);
			zapytanie.Parameters.AddWithValue("@id", id);
			id = Convert.ToInt32(zapytanie.ExecuteScalar());

			transakcja.Commit();
			// Both flags are cleared after the commit, so another Zapisz does nothing until the
			// group is marked again.
			nowa = zmodyfikowana = false;

			return true;
		}
        /// <summary>
        /// Wczytuje pozycję bilansu z bazy danych.
        /// </summary>
        /// <returns></returns>
        public bool Otworz()
		{
			// bilans_id, dokument_id and masa are read without NULL checks and throw on NULL.
			// Otworz leaves Nowa and Zmodyfikowana alone, so groups built by KEOAGDBilans.Otworz
			// start with both false and are not written back unless marked.
			using (SqlConnection polaczenie = new SqlConnection(baza_danych.ConnectionString))
			{
				polaczenie.Open();
				SqlCommand zapytanie = new SqlCommand("SELECT bilans_id, dokument_id, data, numer_grupy_sprzetu, nazwa_grupy_sprzetu, numer_rodzaju_sprzetu, nazwa_rodzaju_sprzetu, masa FROM KEOAGDBilansPozycja WHERE id = @id", polaczenie);
				zapytanie.Parameters.AddWithValue("@id", id);
				using (SqlDataReader dane = zapytanie.ExecuteReader())
				{
					if (!dane.Read())
						return false;
					bilans_id = dane.GetInt32(0);
					dokument_id = dane.GetInt32(1);
					data = dane.IsDBNull(2) ? null : dane.GetString(2);
					numer_grupy = dane.IsDBNull(3) ? null : dane.GetString(3);
					nazwa_grupy = dane.IsDBNull(4) ? null : dane.GetString(4);
					numer_rodzaju = dane.IsDBNull(5) ? null : dane.GetString(5);
					nazwa_rodzaju = dane.IsDBNull(6) ? null : dane.GetString(6);
					masa = dane.GetDecimal(7);
				}
			}
			return true;
		}

        /// <summary>
        /// Bezparametrowy konstruktor domyślny
        /// </summary>
		public KEOAGDBilansPozycja()
		{
		}
	}
}
