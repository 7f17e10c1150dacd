using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;

namespace Allemex.Odpady
{
	/// <summary>
	/// Balance of one card: a list of groups holding final masses, numbered by its own counter,
	/// apart from the groups of KEOAGD.
	/// </summary>
	public class KEOAGDBilans
	{
            private System.Collections.ArrayList lista_grup = null;
		private System.Collections.ArrayList lista_usunietych_grup = null;
		private int ostatni_id_grupy = 0;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private SqlConnection hze = null;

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
				return hze;
			}
			set
			{
				hze = value;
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
			// Ids follow a counter kept per balance, starting at 1; a removed group's id is never
			// reused.
			grupa.Id = ++ostatni_id_grupy;
			lista_grup.Add(grupa);

			return true;
		}


		public void ModyfikujGrupe(int id_grupy, KEOAGDBilansPozycja grupa_nowa)
		{
		

			// A group is only flagged as modified once this balance has an Id, that is, once it
			// has been saved; before that, changes stay unflagged.
			if (id > 0)
			{
				grupa_nowa.Zmodyfikowana = true;

			}
		}

		public void UsunGrupe(int id_grupy)
		{
			// An unknown id gives null; Remove ignores it, but null is then added to
			// lista_usunietych_grup once.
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
			// Saving needs a connection; with none it returns false. BeginTransaction requires
			// that connection to be open.
			if (hze == null)
				return false;

			SqlTransaction transakcja = hze.BeginTransaction();

			transakcja.Commit();

			return true;
		}

		public static int ZnajdzId(SqlConnection BazaDanych, int id_dokumentu)
		{
			return 0;
		}

		public bool Otworz()
		{
			System.Collections.ArrayList grupy = new System.Collections.ArrayList();

			// Replaces the list with a new empty one, so groups held earlier are dropped, while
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
        }
	}

    /// <summary>
    /// Klasa reprezentująca pojedynczą grupę powstałą z przydzielenia masy ostatecznej po operacji bilansowania k.e.o pozycji.
    /// </summary>
    public class KEOAGDBilansPozycja
	{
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
			// With no connection nothing is written and false is returned.
			if (baza_danych == null)
				return false;

			SqlTransaction transakcja = baza_danych.BeginTransaction();

			transakcja.Commit();

			return true;
		}
        /// <summary>
        /// Wczytuje pozycję bilansu z bazy danych.
        /// </summary>
        /// <returns></returns>
        public bool Otworz()
		{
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
