/*
 * Maps four persistent classes to database tables through DevExpress XPO, each table being the one
 * named in its class-level Persistent attribute. The contract class links to a series row by
 * IdSerii and holds the customer's id, name and address as plain columns. It exposes two
 * aggregated collections, Pozycje and Aneksy, and refers to UWNAneks through AktualnyAneks and
 * ZapiszNowyAneks. Members marked NonPersistent, such as the arrears figures, the gross value and
 * the status text, get no column.
 */
using System;
using System.Collections;

using DevExpress.Utils;
using DevExpress.XtraBars;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;

using Allemex.Faktury;

namespace Allemex.Dokumenty
{
	[DevExpress.Xpo.Persistent("dokumenty_uwn")]
	public partial class UmowaWywozuNieczystosci : XPBaseObject
	{
		/// <summary>
		/// Backing fields returned by the DataWystawienia, DataZakonczenia, Zaleglosc, StawkaVAT
		/// and CenaNetto getters.
		/// </summary>
		private DateTime data_wystawienia;
		private DateTime data_zakonczenia;
		private decimal zaleglosc;
		private decimal stawka_vat;
		private decimal cena_netto;

		public UmowaWywozuNieczystosci()
		{
		}
		public UmowaWywozuNieczystosci(Session session)
		{
		}
		public override void AfterConstruction()
		{
		}
		public static void SprawdzStruktureSQL()
		{
		}
		public static void SprawdzSerie()
		{
		}

		/// <summary>
		/// With AutoGenerate the database assigns this key when a new object is first saved.
		/// </summary>
		[Persistent("id"), Key(AutoGenerate = true)]
		public int Id
		{
			get { return 0; }
			set { }
		}
		/// <summary>
		/// Size sets the column length: 1500 characters here, against 255 for the name and address
		/// columns below.
		/// </summary>
		[Persistent("komentarz"), Size(1500)]
		public string Komentarz
		{
			get { return null; }
			set { }
		}
		/// <summary>
		/// The customer is kept as an id plus copied text columns rather than as an XPO object
		/// reference, so these columns are stored on the contract row itself.
		/// </summary>
		[Persistent("kontrahent_id")]
		public int IdKontrahenta
		{
			get { return 0; }
			set { }
		}
		[Persistent("kontrahent_nazwa"), Size(255)]
		public string NazwaKontrahenta
		{
			get { return null; }
			set { }
		}
		[Persistent("kontrahent_ulica"), Size(255)]
		public string Ulica
		{
			get { return null; }
			set { }
		}
		[Persistent("kontrahent_miasto"), Size(255)]
		public string Miasto
		{
			get { return null; }
			set { }
		}
		[Persistent("kontrahent_kod_pocztowy"), Size(255)]
		public string KodPocztowy
		{
			get { return null; }
			set { }
		}
		[Persistent("kontrahent_numer_domu"), Size(255)]
		public string NumerDomu
		{
			get { return null; }
			set { }
		}
		/// <summary>
		/// Plain integer link to a series; no XPO reference ties it to the series class.
		/// </summary>
		[Persistent("id_serii")]
		public int IdSerii
		{
			get { return 0; }
			set { }
		}
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia
		{
			get { return this.data_wystawienia; }
			set
			{
			}
		}
		[Persistent("data_zakonczenia")]
		public DateTime DataZakonczenia
		{
			get { return this.data_zakonczenia; }
			set
			{
			}
		}
		
		#region Zaleglosci
		public static decimal WyliczZaleglosc(int id_kontrahenta)
		{
			return 0;
		}
		
		#endregion
		public static ArrayList GenerujPozycjeZaleglosci(int id_kontrahenta)
		{
			return null;
		}
		public static int PrzeliczZalegleFaktury(int id_kontrahenta)
		{
			return 0;
		}
		
		/// <summary>
		/// NonPersistent keeps this value out of the table, so it lives only on the loaded object
		/// and is not reloaded from the database.
		/// </summary>
		[NonPersistent()]
		public decimal Zaleglosc
		{
			get { return zaleglosc; }
			set
			{
			}
		}
		
		[NonPersistent()]
		public int LiczbaZaleglychFaktur
		{
			get { return 0; }
			set
			{
			}
		}
		
		[Persistent("numer"), Size(255)]
		public string Numer
		{
			get { return null; }
			set { }
		}
		[Persistent("nazwa_uslugi"), Size(255)]
		public string NazwaUslugi
		{
			get { return null; }
			set { }
		}
		[PersistentAttribute("pkwiu"), Size(50)]
		public string PKWIU
		{
			get { return null; }
			set { }
		}
		[PersistentAttribute("LiczbaOsob")]
		public int LiczbaOsob
		{
			get { return 0; }
			set { }
		}
		
		/// <summary>
		/// Having no Persistent attribute does not exclude it: XPO still stores a public read-write
		/// property of a persistent class, in a column named after the property.
		/// </summary>
		public decimal StawkaVAT
		{
			get { return this.stawka_vat; }
			set
			{
			}
		}
		
		public decimal CenaNetto
		{
			get { return this.cena_netto; }
			set
			{
			}
		}
		
		[NonPersistent()]
		public decimal WartoscBrutto
		{
			get { return 0; }
		}
		
		[NonPersistent()]
		public string Status
		{
			get { return null; }
		}
		
		/// <summary>
		/// Stored as an integer column rather than a bool.
		/// </summary>
		[Persistent("rozwiazana")]
		public int Rozwiazana
		{
			get { return 0; }
			set {   }
		}
		
		public bool ZapiszNowyAneks(UWNAneks nowy_aneks)
		{
			return true;
		}
		
		/// <summary>
		/// Persisted by default like StawkaVAT, under the column name Flaga.
		/// </summary>
		public int Flaga
		{
			get { return 0; }
			set { }
		}
		[NonPersistent()]
		public string Flaga_Opis
		{
			get { return null; }
		}
	    
		[NonPersistent()]
		public UWNAneks AktualnyAneks
		{
			get { return null; }
		}
		[NonPersistent()]
		public int LiczbaAneksow
		{
			get { return 0; }
		}
	    
		/// <summary>
		/// Aggregated marks the collection's objects as owned by the contract, so XPO deletes them
		/// together with it.
		/// </summary>
		[Aggregated()]
		public XPCollection Pozycje
		{
			get { return null; }
		}
		[Aggregated()]
		public XPCollection Aneksy
		{
			get { return null; }
		}
	}

	[DevExpress.Xpo.Persistent("pozycje_uwz")]
	public partial class UmowaWywozuNieczystosciPozycja : XPBaseObject
	{
		private DateTime data_wystawienia;
		private DateTime termin_platnosci;

		[Persistent("id"), Key(AutoGenerate = true)]
		public int Id
		{
			get { return 0; }
			set { }
		}
		/// <summary>
		/// The related invoice is held as an id and a number string, not as an object reference.
		/// </summary>
		[Persistent("id_fvat")]
		public int IdFVAT
		{
			get { return 0; }
			set { }
		}
		[Persistent("numer_fvat"), Size(255)]
		public string NumerFVAT
		{
			get { return null; }
			set { }
		}
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia
		{
			get { return this.data_wystawienia; }
			set
			{
			}
		}
		[Persistent("termin_platnosci")]
		public DateTime TerminPlatnosci
		{
			get { return this.termin_platnosci; }
			set
			{
			}
		}
		[Persistent("forma_platnosci"), Size(255)]
		public string FormaPlatnosci
		{
			get { return null; }
			set { }
		}
		[Persistent("liczba_dni")]
		public int LiczbaDni
		{
			get { return 0; }
			set { }
		}
		[Persistent("kontrahent_id")]
		public int IdKontrahenta
		{
			get { return 0; }
			set { }
		}
		[Persistent("kontrahent_nazwa"), Size(255)]
		public string NazwaKontrahenta
		{
			get { return null; }
			set { }
		}
		public UmowaWywozuNieczystosciPozycja()
		{
		}
	}
	
	/// <summary>
	/// Annex rows go to their own table; only WartoscBrutto and Drukuj are declared here.
	/// </summary>
	[DevExpress.Xpo.Persistent("dokumenty_uwn_aneksy")]
	public class UWNAneks : XPBaseObject
	{
		[NonPersistent()]
		public decimal WartoscBrutto
		{
			get { return 0; }
		}
		
		public   void Drukuj(bool podglad)
		{
		}
		
		public UWNAneks() : base()
		{
			
		}
	}
	
	/// <summary>
	/// Series rows live in their own settings table, and KolejnyNumer is a stored counter column
	/// kept per series.
	/// </summary>
	[DevExpress.Xpo.Persistent("dokumenty_uwn_ustawienia")]
	public class UmowaWywozuNieczystosciSeria : XPBaseObject
	{
		[Persistent("id"), Key(AutoGenerate = true)]
		public int Id
		{
			get { return 0; }
			set { }
		}
		[Persistent("seria"), Size(255)]
		public string Seria
		{
			get { return null; }
			set { }
		}
		[Persistent("opis"), Size(255)]
		public string Opis
		{
			get { return null; }
			set { }
		}
		
		[Persistent("kolejny_numer")]
		public int KolejnyNumer
		{
			get { return 0; }
			set { }
		}
		
		public override string ToString()
		{
			return null;
		}
		
		public UmowaWywozuNieczystosciSeria() : base()
		{
		}
	}

}
