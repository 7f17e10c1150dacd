/*
 * Holds one waste-record document in memory: header data about the processing plant and its
 * activity, a list of positions, a list of equipment groups built from those positions, and an
 * optional balance. Positions and groups get in-memory Ids from two counters as they are added.
 * DodajPozycje and GenerujGrupe attach each position to a group keyed by equipment group number,
 * kind number and kind name, and create the group when none matches. Zapisz needs an open
 * connection in BazaDanych. It saves new or changed positions and groups, commits, and then lets
 * the balance save itself in its own transaction.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Allemex.Odpady
{
	public class KEOAGD
	{
        public bool DrukujPodsumowanie { get { return _DrukujPodsumowanie; } set { _DrukujPodsumowanie = value; } }
        /// <summary>
        /// Positions of the document, in display order once SortujPozycje has run; LiczbaPozycji
        /// and Pozycje expose this same list object.
        /// </summary>
        private System.Collections.ArrayList lista_pozycji = null;
		/// <summary>
		/// Positions taken out by UsunPozycje, each object held at most once.
		/// </summary>
		private System.Collections.ArrayList lista_usunietych = null;
		/// <summary>
		/// Last Id handed to a position; DodajPozycje pre-increments it, so the first position
		/// added gets 1.
		/// </summary>
		private int ostatni_id_pozycji = 0;

		/// <summary>
		/// Equipment groups; the Grupy setter can replace this list, and GenerujGrupe then seeds
		/// ostatni_id_grupy from its last element.
		/// </summary>
		private System.Collections.ArrayList lista_grup = null;
		private System.Collections.ArrayList lista_usunietych_grup = null;
		/// <summary>
		/// One counter shared by DodajGrupe, DodajPozycje and GenerujGrupe, so groups added through
		/// any of them get distinct Ids within this object.
		/// </summary>
		private int ostatni_id_grupy = 0;

		private bool _DrukujPodsumowanie = false;

		private KEOAGDBilans bilans = null;
		
		private decimal masa_bilansu;
		
		private bool demo = false;

		private System.Data.SqlClient.SqlConnection baza_danych = null;

		private int id;
		private Allemex.Kontrahenci.Kontrahent wprowadzajacy;
		private string numer;
		private string rok_kalendarzowy;

		private string kod_odpadu;
		private string rodzaj_odpadu;
		private string numer_grupy_sprzetu;
		private string nazwa_grupy_sprzetu;
		private string numer_rodzaju_sprzetu;
		private string nazwa_rodzaju_sprzetu;
		private string numer_kpo;
		private decimal masa;


		private string prowadzacy_zaklad_przetwarzania;
		private string adres;
		private string numer_rejestrowy;
		private string regon;
		private string nip;
		private string telefon;
		private string fax;

		/// <summary>
		/// Rodzaj działalności w kt. uczestniczy przedsiębiorca:
		/// wytwarzanie odpadów - = 1 - tak, 0 - Nie
		/// zbieranie odpadów - = 1 - tak, 0 - Nie
		/// odzysk odpadów - = 1 - tak, 0 - Nie
		/// unieszkodlienie odpadów - = 1 - tak, 0 - Nie 
		/// </summary>
		public int dzialalnosc_w;
		public int dzialalnosc_zb;
		public int dzialalnosc_od;
		public int dzialalnosc_un;
		
		/// <summary>
		/// The issue date defaults to the local time at construction and is hidden from the
		/// debugger's variable views.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime data_wystawienia = DateTime.Now;
		private string komentarz;

		public static int ZnajdzId(string kod_odpadu, int rok, SqlTransaction transakcja)
		{
			return 0;
		}

		public static string ZnajdzNumer(int id)
		{
			return null;
		}

		/// <summary>
		/// All four lists start empty rather than null, so adding, finding and removing work on a
		/// fresh document.
		/// </summary>
		public KEOAGD()
		{
			lista_pozycji = new ArrayList();
			lista_usunietych = new ArrayList();
			lista_grup = new ArrayList();
			lista_usunietych_grup = new ArrayList();
		}

		public KEOAGDBilans Bilans
		{
			get { return this.bilans; }
			set { this.bilans = value; }
		}

		public decimal MasaBilansu
		{
			get { return this.masa_bilansu; }
			set { this.masa_bilansu = value; }
		}

		public bool Demo
		{
			get { return this.demo; }
			set { this.demo = value; }
		}

		public System.Data.SqlClient.SqlConnection BazaDanych
		{
			get { return this.baza_danych; }
			set { this.baza_danych = value; }
		}

		public System.Collections.ArrayList Grupy
		{
			get { return this.lista_grup; }
			set { this.lista_grup = value; }
		}

		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public Allemex.Kontrahenci.Kontrahent Wprowadzajacy
		{
			get { return this.wprowadzajacy; }
			set { this.wprowadzajacy = value; }
		}

		public string Numer
		{
			get { return this.numer; }
			set { this.numer = value; }
		}

		public string RokKalendarzowy
		{
			get { return this.rok_kalendarzowy; }
			set { this.rok_kalendarzowy = value; }
		}

		public string KodOdpadu
		{
			get { return this.kod_odpadu; }
			set { this.kod_odpadu = value; }
		}

		public string RodzajOdpadu
		{
			get { return this.rodzaj_odpadu; }
			set { this.rodzaj_odpadu = value; }
		}

		public string NumerGrupySprzetu
		{
			get { return this.numer_grupy_sprzetu; }
			set { this.numer_grupy_sprzetu = value; }
		}

		public string NazwaGrupySprzetu
		{
			get { return this.nazwa_grupy_sprzetu; }
			set { this.nazwa_grupy_sprzetu = value; }
		}

		public string NumerRodzajuSprzetu
		{
			get { return this.numer_rodzaju_sprzetu; }
			set { this.numer_rodzaju_sprzetu = value; }
		}

		public string NazwaRodzajuSprzetu
		{
			get { return this.nazwa_rodzaju_sprzetu; }
			set { this.nazwa_rodzaju_sprzetu = value; }
		}

		public string NumerKPO
		{
			get { return this.numer_kpo; }
			set { this.numer_kpo = value; }
		}

		public decimal Masa
		{
			get { return this.masa; }
			set { this.masa = value; }
		}

		public string ProwadzacyZakladPrzetwarzania
		{
			get { return this.prowadzacy_zaklad_przetwarzania; }
			set { this.prowadzacy_zaklad_przetwarzania = value; }
		}

		public string Adres
		{
			get { return this.adres; }
			set { this.adres = value; }
		}

		public string NumerRejestrowy
		{
			get { return this.numer_rejestrowy; }
			set { this.numer_rejestrowy = value; }
		}

		public string REGON
		{
			get { return this.regon; }
			set { this.regon = value; }
		}

		public string NIP
		{
			get { return this.nip; }
			set { this.nip = value; }
		}

		public string Telefon
		{
			get { return this.telefon; }
			set { this.telefon = value; }
		}

		public string Fax
		{
			get { return this.fax; }
			set { this.fax = value; }
		}

		/// <summary>
		/// Only the stored value 1 reads as true; any other number, such as 2, reads as false, and
		/// the setter writes exactly 1 or 0.
		/// </summary>
		public bool WytwarzanieOdpadow
		{
			get { return this.dzialalnosc_w == 1; }
			set { this.dzialalnosc_w = value ? 1 : 0; }
		}

		public bool ZbieranieOdpadow
		{
			get { return this.dzialalnosc_zb == 1; }
			set { this.dzialalnosc_zb = value ? 1 : 0; }
		}

		public int LiczbaPozycji
		{
			get { return this.lista_pozycji.Count; }
		}

		public System.Collections.ArrayList Pozycje
		{
			get { return this.lista_pozycji; }
		}

		public bool OdzyskOdpadow
		{
			get { return this.dzialalnosc_od == 1; }
			set { this.dzialalnosc_od = value ? 1 : 0; }
		}

		public bool UnieszkodliwianieOdpadow
		{
			get { return this.dzialalnosc_un == 1; }
			set { this.dzialalnosc_un = value ? 1 : 0; }
		}

		public DateTime DataWystawienia
		{
			get { return this.data_wystawienia; }
			set { this.data_wystawienia = value; }
		}

		public string Komentarz
		{
			get { return this.komentarz; }
			set { this.komentarz = value; }
		}

		/// <summary>
		/// Sumuje masy pozycji dla danego kodu odpadu w danym dokumencie.
		/// </summary>
		/// <param name="id_dokumentu">Id dokumentu</param>
		/// <param name="kod_odpadu">Kod odpadu</param>
		/// <returns></returns>
		public static decimal SprawdzOdpady(int id_dokumentu, string kod_odpadu)
		{
			return 0;
		}

		public static void AktualizujTabeleGrup()
		{
        }

        public static void AktualizujTabeleBilasu()
		{
		}
		
		public static void SprawdzStruktureSQL()
		{
		}
		

		public static void UtworzTabele()
		{
		}

		public bool Zapisz()
		{
			// Returns false at once when no connection is set; BeginTransaction also needs the
			// connection to be open already.
			if (baza_danych == null)
				return false;

			SqlTransaction transakcja = baza_danych.BeginTransaction();

			// Nowe i zmienione pozycje i grupy zapisują się przez własne połączenia z tym samym ciągiem
			bool wynik = true;
			// Only positions flagged Nowa or Zmodyfikowana are written, after receiving the
			// connection and this document's Id; the &= does not short-circuit, so every flagged
			// item is still attempted after a failure and the result is true only if all
			// succeeded.
			foreach (KEOAGDPozycja pozycja in lista_pozycji)
				if (pozycja.Nowa || pozycja.Zmodyfikowana)
				{
					pozycja.BazaDanych = baza_danych;
					pozycja.DokumentId = id;
					wynik &= pozycja.Zapisz();
				}
			foreach (KEOAGDPozycjaGrupa grupa in lista_grup)
				if (grupa.Nowa || grupa.Zmodyfikowana)
				{
					grupa.BazaDanych = baza_danych;
					grupa.DokumentId = id;
					wynik &= grupa.Zapisz();
				}

			// The commit has to come before the balance is saved, because the balance begins its
			// own transaction on this same connection and SqlConnection allows only one at a time.
			transakcja.Commit();

			// Bilans zapisuje się we własnej transakcji na tym samym połączeniu
			if (bilans != null)
			{
				bilans.BazaDanych = baza_danych;
				bilans.DokumentId = id;
				wynik &= bilans.Zapisz();
			}

			return wynik;
		}

        /// <summary>
        /// Sortuje pozycje dokumentu.
        /// </summary>
        public void SortujPozycje()
		{
			// Selection sort: each pass of the while loop picks one position by smallest
			// Kolejnosc, breaks ties by an ordinal compare of a built key, and appends it to temp.
			if (lista_pozycji == null) return; 
			ArrayList pozycje = new ArrayList();
			foreach (KEOAGDPozycja poz in lista_pozycji)
			{
				pozycje.Add(poz);
			}


            KEOAGDPozycja pozycja;
			ArrayList temp = new ArrayList();
			while (pozycje.Count > 0)
			{
				// The start value 5 acts as an upper bound: only Kolejnosc 1 to 4 can be chosen,
				// because a k of 5 is compared with a null kryt_min and CompareOrdinal ranks any
				// string above null.
				int kolejnosc = 5;
				string kryt_min = null;

				pozycja = null;
				foreach (KEOAGDPozycja poz in pozycje)
				{
					// Nulls are replaced by empty strings on the positions themselves, a lasting
					// change and not only a change to the key.
					if (poz.KodOdpadu == null) poz.KodOdpadu = "";
					if (poz.RodzajOdpadu == null) poz.RodzajOdpadu = "";
					if (poz.NumerGrupySprzetu == null) poz.NumerGrupySprzetu = "";
					if (poz.NazwaGrupySprzetu == null) poz.NazwaGrupySprzetu= "";
					if (poz.NumerRodzajuSprzetu == null) poz.NumerRodzajuSprzetu= "";
					if (poz.NazwaRodzajuSprzetu == null) poz.NazwaRodzajuSprzetu = "";
					if (poz.NumerKPO == null) poz.NumerKPO = "";

					string kryt_sort = "";
						// Example: Kolejnosc 2, code "A", kind "PUSTOSC", numbers "1" and "3", KPO
						// "K7" give "a2-A-Zz-1-3-AAaK7". Any other kind gets "Aa" and sorts first,
						// since 'A' precedes 'Z' ordinally. A KPO of "PUSTOSC" becomes "ZZz" and
						// follows every real number.
						kryt_sort = "a" + poz.Kolejnosc + "-" + poz.KodOdpadu + "-" + (poz.RodzajOdpadu == "PUSTOSC" ? "Zz" : "Aa") + "-" + poz.NumerGrupySprzetu + "-" +
						poz.NumerRodzajuSprzetu + "-" + (poz.NumerKPO == "PUSTOSC" ? "ZZz" : "AAa" + poz.NumerKPO);


					int k = poz.Kolejnosc;
					// k > 0 excludes zero and negative Kolejnosc. An equal Kolejnosc wins only
					// with a strictly smaller key, so among equal keys the earliest in the list
					// stays selected.
					if (k > 0 && (k < kolejnosc || (k == kolejnosc && string.CompareOrdinal(kryt_sort, kryt_min) < 0)))
					{
						pozycja = poz;
						kolejnosc = k;
						kryt_min = kryt_sort;
					}
				}

				// When only positions with Kolejnosc outside 1..4 are left, the sorted ones are
				// moved to the front and those positions stay after them.
				if (pozycja == null)
				{
					break;
				}

				temp.Add(pozycja);
				pozycje.Remove(pozycja);
			}


			// Each sorted position is removed and reinserted at index i, so temp fills the front
			// of lista_pozycji and unsorted positions keep their relative order behind it; [X(0),
			// B(2), A(1)] becomes [A, B, X].
			for (int i = 0; i < temp.Count; i++)
			{
				pozycja = (KEOAGDPozycja)temp[i];

				lista_pozycji.Remove(pozycja);
				lista_pozycji.Insert(i, pozycja);
			}
		}

		public bool Otworz()
		{
			return false;
		}
	

		public void PrzeladujGrupy()
		{
		}
		/// <summary>
		/// Overwrites the group's Id with the next counter value and appends it without looking for
		/// a group with the same keys.
		/// </summary>
		public bool DodajGrupe(KEOAGDPozycjaGrupa grupa)
		{
			grupa.Id = ++ostatni_id_grupy;
			lista_grup.Add(grupa);

			return true;
		}

        /// <summary>
        /// Dodaje pozycję do dokumentu i nadaje jej kolejne Id. Jeżeli dla pozycji nie ma jeszcze
        /// grupy o tym samym numerze i rodzaju sprzętu, tworzy ją z danych pozycji.
        /// </summary>
        /// <param name="pozycja">
        /// Pozycja do dodania.
        /// </param>
        /// <returns>
        /// Prawda jezeli sie powiodla w.p fałsz.
        /// </returns>
        public bool DodajPozycje(KEOAGDPozycja pozycja)
		{
			pozycja.Id = ++ostatni_id_pozycji;

			lista_pozycji.Add(pozycja);

			// A null in any of the three fields matches only a group holding null in the same
			// field.
			KEOAGDPozycjaGrupa grupa = ZnajdzGrupe(pozycja.NumerGrupySprzetu, pozycja.NumerRodzajuSprzetu, pozycja.NazwaRodzajuSprzetu);

			//Jeżeli nie ma grupy dla pozycji, tworzy ją z danych pozycji
			if (grupa == null)
			{
                grupa = new KEOAGDPozycjaGrupa();
				grupa.BazaDanych = baza_danych;
				// The new group shares the counter with DodajGrupe and is flagged Nowa so Zapisz
				// writes it; its DokumentId is set at save time.
				grupa.Id = ++ostatni_id_grupy;
				
				grupa.Data = pozycja.Data;
				grupa.NumerGrupySprzetu = pozycja.NumerGrupySprzetu;
				grupa.NumerRodzajuSprzetu = pozycja.NumerRodzajuSprzetu;
				grupa.NazwaGrupySprzetu = pozycja.NazwaGrupySprzetu;
				grupa.NazwaRodzajuSprzetu = pozycja.NazwaRodzajuSprzetu;
				grupa.Nowa = true;
				grupa.DodajPozycje(pozycja);
				
				lista_grup.Add(grupa);

				return true;
			}


			grupa.DodajPozycje(pozycja);

			return true;
		}

		public void UsunGrupe(int id_grupy)
		{
			KEOAGDPozycjaGrupa grupa = ZnajdzGrupe(id_grupy);
			if (grupa == null) return;

            // Iterating over a copy matters because UsunPozycje removes from lista_pozycji, and
            // changing the list being enumerated throws InvalidOperationException.
            foreach (KEOAGDPozycja pozycja in (ArrayList)lista_pozycji.Clone())
			{
				// Positions are tied to the group by the same three fields ZnajdzGrupe uses, not
				// by an Id.
				if (pozycja.NumerGrupySprzetu == grupa.NumerGrupySprzetu &&
					pozycja.NumerRodzajuSprzetu == grupa.NumerRodzajuSprzetu &&
					pozycja.NazwaRodzajuSprzetu == grupa.NazwaRodzajuSprzetu)
				{
                    UsunPozycje(pozycja.Id);
                }
			}

			lista_grup.Remove(grupa);
		}

		public void UsunPozycje(int id_pozycji)
		{
            KEOAGDPozycja pozycja = ZnajdzPozycje(id_pozycji);
			if (pozycja == null) return;

			lista_pozycji.Remove(pozycja);

			// Keeps the deleted list free of duplicates if the same object was re-added and
			// removed again.
			if (!lista_usunietych.Contains(pozycja))
			{
				lista_usunietych.Add(pozycja);
			}
		}

        /// <summary>
        /// Zwraca grupe odpadu której dotyczy dana pozycja przyjmuje jako argumenty dane pozycji.
        /// </summary>
        /// <param name="numer_grupy">Numer grupy danej pozycji</param>
        /// <param name="numer_rodzaju">Nuemr rodzaju danej pozycji</param>
        /// <param name="opis">Opis(Nazawa)rodzaju </param>
        /// <returns> grupe która dotyczy danej pozycji, null jezeli nie znaleziono grupy</returns>
        public KEOAGDPozycjaGrupa ZnajdzGrupe(string numer_grupy, string numer_rodzaju, string opis)
		{
			// Returns the first group in list order whose three fields equal the arguments;
			// strings compare by value.
			foreach (KEOAGDPozycjaGrupa g in lista_grup)
			{
				if (g.NumerGrupySprzetu == numer_grupy &&
					g.NumerRodzajuSprzetu == numer_rodzaju && g.NazwaRodzajuSprzetu == opis)
				{
					return g;
				}
			}
			return null;
		}

        /// <summary>
        /// Znajduje grupe odpadu której dotyczy dana pozycja.Poprzez dwa argumenty, które są kolejno 
        /// numerem grupy i numerem rodzaju danej pozycji.
        /// </summary>
        /// <param name="numer_grupy">Numer grupy danej pozycji.</param>
        /// <param name="numer_rodzaju">Numer rodznaju danej pozycji</param>
        /// <returns>  grupe która dotyczy danej pozycji, null jezeli nie znaleziono grupy</returns>
        public KEOAGDPozycjaGrupa ZnajdzGrupe(string numer_grupy, string numer_rodzaju)
		{
			// The kind name is ignored, so of two groups differing only in name the earlier in the
			// list is returned.
			foreach (KEOAGDPozycjaGrupa g in lista_grup)
			{
				if (g.NumerGrupySprzetu == numer_grupy && g.NumerRodzajuSprzetu == numer_rodzaju)
				{
					return g;
				}
			}
			return null;
		}

        /// <summary>
        /// Zwraca grupe odpadu o podanym id.
        /// </summary>
        /// <param name="id_grupy">id grupy którą chce mieć zwrócona użytkownik.</param>
        /// <returns> grupe o podanym id, null jezeli nie znaleziono grupy</returns>
        public KEOAGDPozycjaGrupa ZnajdzGrupe(int id_grupy)
		{
			foreach (KEOAGDPozycjaGrupa g in lista_grup)
			{
				if (g.Id == id_grupy)
				{
					return g;
				}
			}

			return null;
		}

		public void UsunGrupyBilansu()
		{
			// Empties the balance's list in place, bypassing KEOAGDBilans.UsunGrupe; bilans must
			// be set.
			bilans.Grupy.Clear();
		}

        /// <summary>
        /// Generuje dla przedsiebiorcy grupy k.e.o odpadu na podstawie wszystkich pozycji przedsiebiorcy k.e.o.
        /// </summary>
        public void GenerujGrupe()
		{
			KEOAGDPozycjaGrupa grupa = null;

			// When groups came in through the Grupy setter the counter can still be 0; it then
			// continues from the last listed group's Id.
			if (ostatni_id_grupy == 0 && lista_grup.Count > 0)
			{
				KEOAGDPozycjaGrupa k = (KEOAGDPozycjaGrupa) lista_grup[lista_grup.Count - 1];
				ostatni_id_grupy = k.Id;
			}

			#region Dodawanie pozycji

			// Sums each position's Masa into the group sharing its three fields. Example: masses
			// 1.5, 2.0 and 0.5 for one key with no group yet create a group at 1.5 flagged Nowa,
			// then raise it to 3.5 and 4.0 and flag it Zmodyfikowana. An existing group adds onto
			// its current value.
			foreach (KEOAGDPozycja pozycja in lista_pozycji)
			{
				grupa = null;
				foreach (KEOAGDPozycjaGrupa g in lista_grup)
				{
					if (g.NumerGrupySprzetu == pozycja.NumerGrupySprzetu &&
						g.NumerRodzajuSprzetu == pozycja.NumerRodzajuSprzetu &&
						g.NazwaRodzajuSprzetu == pozycja.NazwaRodzajuSprzetu)
					{
						grupa = g;
						break;
					}
				}

				if (grupa == null)
				{
					grupa = new KEOAGDPozycjaGrupa();
					grupa.BazaDanych = baza_danych;
					grupa.MasaPrzyjetych = pozycja.Masa;
					grupa.Id = ++ostatni_id_grupy;
					grupa.DokumentId = id;
					grupa.Data = pozycja.Data;
					grupa.NumerGrupySprzetu = pozycja.NumerGrupySprzetu;
					grupa.NumerRodzajuSprzetu = pozycja.NumerRodzajuSprzetu;
					grupa.NazwaGrupySprzetu = pozycja.NazwaGrupySprzetu;
					grupa.NazwaRodzajuSprzetu = pozycja.NazwaRodzajuSprzetu;
					grupa.Nowa = true;
					lista_grup.Add(grupa);
				}
				else
				{
					grupa.MasaPrzyjetych += pozycja.Masa;
					grupa.Zmodyfikowana = true;
				}
			}
			#endregion
		}

		/// <summary>
		/// Returns the first position whose Data equals miesiac and whose code and kind match
		/// exactly, or null.
		/// </summary>
		public KEOAGDPozycja ZnajdzPozycje(string miesiac, string kod_odpadu, string rodzaj_odpadu, bool pds)
		{
			foreach (KEOAGDPozycja pozycja in lista_pozycji)
			{
				if (pozycja.Data == miesiac &&
					pozycja.KodOdpadu == kod_odpadu &&
					pozycja.RodzajOdpadu == rodzaj_odpadu)
				{
					return pozycja;
				}
			}
			return null;
		}

		public KEOAGDPozycja ZnajdzPozycje(int id_pozycji)
		{
			foreach (KEOAGDPozycja pozycja in lista_pozycji)
			{
				if (pozycja.Id == id_pozycji)
				{
					return pozycja;
				}
			}
			return null;
		}

		public void ModyfikujGrupe(int id_grupy, KEOAGDPozycjaGrupa grupa_nowa)
		{

			// Only the passed object is marked, so Zapisz writes it if that object is in the group
			// list.
			grupa_nowa.Zmodyfikowana = true;
		}
		public void ModyfikujPozycje(int id_pozycji, KEOAGDPozycja pozycja_nowa)
		{
			// Only the passed object is marked, so Zapisz writes it if that object is in the
			// position list.
			pozycja_nowa.Zmodyfikowana = true;
        }

		public void Usun()
		{
		}

		public void Drukuj(bool podglad)
		{
		}
	}
}
