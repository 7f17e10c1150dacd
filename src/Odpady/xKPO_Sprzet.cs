/*
 * Persistent XPO record for one equipment group item, linked to an xKPO document through the
 * Dokument association and stored in pozycje_kpo_grupy with optimistic locking. Most members are
 * plain fields read and written unchanged. The others are computed, non-persistent strings and
 * masses built from those fields for register cards and reports. GrupaSprzetu and RodzajSprzetu
 * look up the equipment type by NumerRodzaju. ZrodloPochodzenia_Opis picks a source-of-origin name
 * from the group number prefix or the ZrodloPochodzenia flag, and the Nowa setter fills defaults
 * for a fresh record.
 */
using DevExpress.Xpo;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Allemex.Kontrahenci;
using Allemex.Odpady.ViewModel;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady
{
	[OptimisticLocking(true), Persistent("pozycje_kpo_grupy")]
	public class xKPO_Sprzet : XPLiteObject
	{
		/// <summary>
		/// The parameterless form leaves XPO to use its default session; the Session form ties the
		/// record to the given session.
		/// </summary>
		public xKPO_Sprzet() : base()
		{
		}

		public xKPO_Sprzet(Session session) : base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private int fId;
		/// <summary>
		/// Key(true) lets XPO generate the identity value when the record is saved.
		/// </summary>
		[Key(true)]
		public int Id
		{
			[DebuggerStepThrough]
			get
			{
				return fId;
			}
			[DebuggerStepThrough]
			set
			{
				fId = value;
			}
		}

		private bool fProwizja;
		public bool Prowizja
		{
			[DebuggerStepThrough]
			get
			{
				return fProwizja;
			}
			[DebuggerStepThrough]
			set
			{
				fProwizja = value;
			}
		}

		private string fUUID;
		[Size(255)]
		public string UUID
		{
			[DebuggerStepThrough]
			get
			{
				return fUUID;
			}
			[DebuggerStepThrough]
			set
			{
				fUUID = value;
			}
		}

		private xKPO fDokument;
		/// <summary>
		/// Many side of the xKPO-xKPO_Sprzet association, saved in column dokument_id.
		/// </summary>
		[Association("xKPO-xKPO_Sprzet"), Persistent("dokument_id")]
		public xKPO Dokument
		{
			[DebuggerStepThrough]
			get
			{
				return fDokument;
			}
			[DebuggerStepThrough]
			set
			{
				fDokument = value;
			}
		}

		private string fPKWUiU;
		[Size(255)]
		public string PKWUiU
		{
			[DebuggerStepThrough]
			get
			{
				return fPKWUiU;
			}
			[DebuggerStepThrough]
			set
			{
				fPKWUiU = value;
			}
		}

		/// <summary>
		/// Its prefix decides ZrodloPochodzenia_Opis, which KartaEwidencji and
		/// KartaEwidencji_KodOdpadu both use.
		/// </summary>
		private string fNumerGrupy;
		[Persistent("numer_grupy"), Size(20)]
		public string NumerGrupy
		{
			[DebuggerStepThrough]
			get
			{
				return fNumerGrupy;
			}
			[DebuggerStepThrough]
			set
			{
				fNumerGrupy = value;
			}
		}

		private string fNazwaGrupy;
		[Persistent("nazwa_grupy"), Size(512)]
		public string NazwaGrupy
		{
			[DebuggerStepThrough]
			get
			{
				return fNazwaGrupy;
			}
			[DebuggerStepThrough]
			set
			{
				fNazwaGrupy = value;
			}
		}

		/// <summary>
		/// Returns the group number and group name of the equipment type whose Numer equals
		/// NumerRodzaju, joined by a space. It returns an empty string when NumerRodzaju is null or
		/// empty, when WProgramie.Inicjuj or its xDane is not set, or when no type matches. Each
		/// read calls FindFirstObject again.
		/// </summary>
		[NonPersistent, Delayed]
		public string GrupaSprzetu
		{
			get
			{
				if(fNumerRodzaju == null ||
					fNumerRodzaju == String.Empty ||
					WProgramie.Inicjuj == null ||
					WProgramie.Inicjuj.xDane == null)
					return String.Empty;
				xRodzajSprzetuIZuzytegoWSprzetu rodzaj = Inicjowanie.Magazyny.FindFirstObject<xRodzajSprzetuIZuzytegoWSprzetu>(r => r.Numer == fNumerRodzaju);
				return rodzaj == null ? String.Empty : rodzaj.Nazwa_Grupa.Numer + " " + rodzaj.Nazwa_Grupa.Nazwa;
			}
		}

		/// <summary>
		/// Same guard and lookup as GrupaSprzetu, but returns the type's own Numer and Nazwa.
		/// </summary>
		[NonPersistent, Delayed]
		public string RodzajSprzetu
		{
			get
			{
				if(fNumerRodzaju == null ||
					fNumerRodzaju == String.Empty ||
					WProgramie.Inicjuj == null ||
					WProgramie.Inicjuj.xDane == null)
					return String.Empty;
				xRodzajSprzetuIZuzytegoWSprzetu rodzaj = Inicjowanie.Magazyny.FindFirstObject<xRodzajSprzetuIZuzytegoWSprzetu>(r => r.Numer == fNumerRodzaju);
				return rodzaj == null ? String.Empty : rodzaj.Numer + " " + rodzaj.Nazwa;
			}
		}

		/// <summary>
		/// Joins the stored numbers and names as "group number: group name - type number: type
		/// name". Null fields become empty text, so a record with nothing set reads ":  - : ".
		/// </summary>
		[NonPersistent]
		public string DaneSprzetu
		{
			get
			{
				return fNumerGrupy + ": " + fNazwaGrupy + " - " + fNumerRodzaju + ": " + fNazwaRodzaju;
			}
		}

		private string fGrupaTowaru;
		[Size(255)]
		public string GrupaTowaru
		{
			[DebuggerStepThrough]
			get
			{
				return fGrupaTowaru;
			}
			[DebuggerStepThrough]
			set
			{
				fGrupaTowaru = value;
			}
		}

		/// <summary>
		/// Key for the equipment type lookup in GrupaSprzetu and RodzajSprzetu, and part of the
		/// DaneSprzetu and KartaEwidencji texts.
		/// </summary>
		private string fNumerRodzaju;
		[Size(20), Persistent("numer_rodzaju")]
		public string NumerRodzaju
		{
			[DebuggerStepThrough]
			get
			{
				return fNumerRodzaju;
			}
			[DebuggerStepThrough]
			set
			{
				fNumerRodzaju = value;
			}
		}

		private string fNazwaRodzaju;
		[Persistent("nazwa_rodzaju"), Size(512)]
		public string NazwaRodzaju
		{
			[DebuggerStepThrough]
			get
			{
				return fNazwaRodzaju;
			}
			[DebuggerStepThrough]
			set
			{
				fNazwaRodzaju = value;
			}
		}
		
		/// <summary>
		/// Base value for IloscMg and MasaMg, which divide it by 1000. MasaKg is a separate stored
		/// value that nothing here derives from Masa.
		/// </summary>
		private decimal fMasa;
		public decimal Masa
		{
			[DebuggerStepThrough]
			get
			{
				return fMasa;
			}
			[DebuggerStepThrough]
			set
			{
				fMasa = value;
			}
		}

		private decimal fMasaKg;
		public decimal MasaKg
		{
			[DebuggerStepThrough]
			get
			{
				return fMasaKg;
			}
			[DebuggerStepThrough]
			set
			{
				fMasaKg = value;
			}
		}

		private int fFlaga;
		public int Flaga
		{
			[DebuggerStepThrough]
			get
			{
				return fFlaga;
			}
			[DebuggerStepThrough]
			set
			{
				fFlaga = value;
			}
		}

		private decimal fZanieczyszczenia;
		public decimal Zanieczyszczenia
		{
			[DebuggerStepThrough]
			get
			{
				return fZanieczyszczenia;
			}
			[DebuggerStepThrough]
			set
			{
				fZanieczyszczenia = value;
			}
		}
		
		/// <summary>
		/// Masa divided by 1000 without rounding, unlike MasaMg, which rounds to three places. For
		/// Masa 1234.5678 this gives 1.2345678, where MasaMg gives 1.235.
		/// </summary>
		[NonPersistent, Delayed]
		public decimal IloscMg
		{
			get
			{
				return fMasa / 1000;
			}
		}

		[NonPersistent]
		public decimal MasaMg
		{
			get
			{
				return Math.Round(Masa / 1000, 3);
			}
			// Writing MasaMg stores the value times 1000 in Masa, so 1.5 gives 1500. Setting
			// 1.23456 stores 1234.56 but reads back as 1.235.
			set
			{
				Masa = value * 1000;
			}
		}

		private System.DateTime fData;
		public DateTime Data
		{
			[DebuggerStepThrough]
			get
			{
				return fData;
			}
			[DebuggerStepThrough]
			set
			{
				fData = value;
			}
		}

		private KEZSEiE fKEZSEiE;
		[Persistent("id_keo_agd")]
		public KEZSEiE KEZSEiE
		{
			[DebuggerStepThrough]
			get
			{
				return fKEZSEiE;
			}
			[DebuggerStepThrough]
			set
			{
				fKEZSEiE = value;
			}
		}

		private xKEO fKEO;
		[Persistent("id_keo")]
		public xKEO KEO
		{
			[DebuggerStepThrough]
			get
			{
				return fKEO;
			}
			[DebuggerStepThrough]
			set
			{
				fKEO = value;
			}
		}

		private bool fSprawozdaniaZSEiE_Pomin;
		public bool SprawozdaniaZSEiE_Pomin
		{
			[DebuggerStepThrough]
			get
			{
				return fSprawozdaniaZSEiE_Pomin;
			}
			[DebuggerStepThrough]
			set
			{
				fSprawozdaniaZSEiE_Pomin = value;
			}
		}


		/// <summary>
		/// Three-line text for a register card: group, type and source of origin. Each line ends
		/// with Environment.NewLine, the last one included.
		/// </summary>
		[NonPersistent, Delayed]
		public string KartaEwidencji
		{
			get
			{
				return
					"Grupa: " + this.NumerGrupy + " " + this.NazwaGrupy + Environment.NewLine +
					"Rodzaj: " + this.NumerRodzaju + " " + this.NazwaRodzaju + Environment.NewLine +
					"Zrodło pochodzenia: "+this.ZrodloPochodzenia_Opis + Environment.NewLine;
			}
		}

		/// <summary>
		/// Source-of-origin name, a colon and the group number. When Typ is 1, ".000" is appended,
		/// so group "20 01 36" with Typ 1 ends in "20 01 36.000".
		/// </summary>
		[NonPersistent, Delayed]
		public string KartaEwidencji_KodOdpadu
		{
			get
			{
				return this.ZrodloPochodzenia_Opis + ": " + this.NumerGrupy + ((this.Typ == 1) ? ".000" : "");
			}
		}

		/// <summary>
		/// The same numbers and names as DaneSprzetu, written as "group number group name, type
		/// number type name" with spaces instead of colons.
		/// </summary>
		[NonPersistent, Delayed]
		public string KartaEwidencji_Komentarz
		{
			get
			{
				return this.NumerGrupy + " " + this.NazwaGrupy +", "+ this.NumerRodzaju + " " + this.NazwaRodzaju;
			}
		}

		/// <summary>
		/// A value of 1 adds the ".000" suffix in KartaEwidencji_KodOdpadu.
		/// </summary>
		private int fTyp;
		[Persistent("typ")]
		public int Typ
		{
			[DebuggerStepThrough]
			get
			{
				return fTyp;
			}
			[DebuggerStepThrough]
			set
			{
				fTyp = value;
			}
		}

		/// <summary>
		/// ZrodloPochodzenia_Opis reads this only when the group number matches none of its
		/// prefixes; 0 there selects Odpady_Z_GOSPODARSTW_DOMOWYCH.
		/// </summary>
		private int fZrodloPochodzenia;
		[Persistent("zrodlo_pochodzenia")]
		public int ZrodloPochodzenia
		{
			[DebuggerStepThrough]
			get
			{
				return fZrodloPochodzenia;
			}
			[DebuggerStepThrough]
			set
			{
				fZrodloPochodzenia = value;
			}
		}

		/// <summary>
		/// Group-number prefixes are tested before the ZrodloPochodzenia flag. A number starting
		/// with "20 01 08" or "20 01 10" gives Odpady_Z_GOSPODARSTW_DOMOWYCH, and one starting with
		/// any of the six dotted prefixes gives Odpady_Z_GOSPODARSTW_DOMOWYCH_NIEMIESZA. Only
		/// otherwise does the flag decide: 0 gives Odpady_Z_GOSPODARSTW_DOMOWYCH and any other
		/// value Odpady_Z_DZIALALNOSCI_INNEJ_NIZ. Because the six prefixes end with a dot, "20 01
		/// 36.01" matches but "20 01 36" alone falls through to the flag.
		/// </summary>
		[NonPersistent, Delayed]
		public string ZrodloPochodzenia_Opis
		{
			get
			{
				string[] odpady_mieszane = { "20 01 08", "20 01 10" };
				string[] odpady_niemieszane = { "20 01 33.", "20 01 34.", "20 01 36.", "20 01 40.", "20 01 35.", "20 01 23." };
				if(fNumerGrupy != null)
				{
					// The loop bounds 2 and 6 equal the array lengths, so adding a prefix means
					// raising the bound as well.
					for(int x = 0; x < 2; x++)
					{
						if(fNumerGrupy.StartsWith(odpady_mieszane[x]))
							return VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH.Nazwa;
					}
					for(int x = 0; x < 6; x++)
					{
						if(fNumerGrupy.StartsWith(odpady_niemieszane[x]))
							return VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH_NIEMIESZA.Nazwa;
					}
				}
				return ZrodloPochodzenia == 0 ? VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH.Nazwa : VariousFunction.Odpady_Z_DZIALALNOSCI_INNEJ_NIZ.Nazwa;
			}
		}


		private decimal fCenaNetto;
		[Persistent("cena_netto")]
		public decimal CenaNetto
		{
			[DebuggerStepThrough]
			get
			{
				return fCenaNetto;
			}
			[DebuggerStepThrough]
			set
			{
				fCenaNetto = value;
			}
		}

		private decimal fWartoscNetto;
		[Persistent("wartosc_netto")]
		public decimal WartoscNetto
		{
			[DebuggerStepThrough]
			get
			{
				return fWartoscNetto;
			}
			[DebuggerStepThrough]
			set
			{
				fWartoscNetto = value;
			}
		}

		private string fJednostka;
		[Size(20)]
		public string Jednostka
		{
			[DebuggerStepThrough]
			get
			{
				return fJednostka;
			}
			[DebuggerStepThrough]
			set
			{
				fJednostka = value;
			}
		}

		private int fMagazyn;
		[Persistent("id_magazynu")]
		public int Magazyn
		{
			[DebuggerStepThrough]
			get
			{
				return fMagazyn;
			}
			[DebuggerStepThrough]
			set
			{
				fMagazyn = value;
			}
		}

		private int fOddzial;
		[Persistent("id_oddzialu")]
		public int Oddzial
		{
			[DebuggerStepThrough]
			get
			{
				return fOddzial;
			}
			[DebuggerStepThrough]
			set
			{
				fOddzial = value;
			}
		}

		private string fOpisTowaru;
		[Persistent("opis"), Size(2000)]
		public string OpisTowaru
		{
			[DebuggerStepThrough]
			get
			{
				return fOpisTowaru;
			}
			[DebuggerStepThrough]
			set
			{
				fOpisTowaru = value;
			}
		}

		private string fKwitWagowy_Numer;
		[Size(255), DevExpress.Xpo.DisplayName("Kwit wagowy")]
		public string KwitWagowy_Numer
		{
			[DebuggerStepThrough]
			get
			{
				return fKwitWagowy_Numer;
			}
			[DebuggerStepThrough]
			set
			{
				fKwitWagowy_Numer = value;
			}
		}

		private string fKomentarz;
		[Size(512)]
		public string Komentarz
		{
			[DebuggerStepThrough]
			get
			{
				return fKomentarz;
			}
			[DebuggerStepThrough]
			set
			{
				fKomentarz = value;
			}
		}

		private int fIloscSztuk;
		[Persistent("ilosc_sztuk")]
		public int IloscSztuk
		{
			[DebuggerStepThrough]
			get
			{
				return fIloscSztuk;
			}
			[DebuggerStepThrough]
			set
			{
				fIloscSztuk = value;
			}
		}

		/// <summary>
		/// Piece count followed by its unit text, so 3 gives "3 Szt.".
		/// </summary>
		[NonPersistent, Delayed]
		public string IloscSztuk_Format
		{
			get
			{
				return fIloscSztuk + " Szt.";
			}
		}

		private string fNumerRejestracyjny;
		[Persistent("numer_rejestracyjny"), Size(255)]
		public string NumerRejestracyjny
		{
			[DebuggerStepThrough]
			get
			{
				return fNumerRejestracyjny;
			}
			[DebuggerStepThrough]
			set
			{
				fNumerRejestracyjny = value;
			}
		}

		private string fKodOdpadu;
		[Size(255)]
		public string KodOdpadu
		{
			[DebuggerStepThrough]
			get
			{
				return fKodOdpadu;
			}
			[DebuggerStepThrough]
			set
			{
				fKodOdpadu = value;
			}
		}

		private string fRodzajOdpadu;
		[Size(512)]
		public string RodzajOdpadu
		{
			[DebuggerStepThrough]
			get
			{
				return fRodzajOdpadu;
			}
			[DebuggerStepThrough]
			set
			{
				fRodzajOdpadu = value;
			}
		}

		private decimal fCenaZrodlowa;
		[Persistent("cena_zrodlowa")]
		public decimal CenaZrodlowa
		{
			[DebuggerStepThrough]
			get
			{
				return fCenaZrodlowa;
			}
			[DebuggerStepThrough]
			set
			{
				fCenaZrodlowa = value;
			}
		}

		private xKontrahent fWprowadzajacy;
		public xKontrahent Wprowadzajacy
		{
			[DebuggerStepThrough]
			get
			{
				return fWprowadzajacy;
			}
			[DebuggerStepThrough]
			set
			{
				fWprowadzajacy = value;
			}
		}

		private bool fBezEwidencji;
		public bool BezEwidencji
		{
			[DebuggerStepThrough]
			get
			{
				return fBezEwidencji;
			}
			[DebuggerStepThrough]
			set
			{
				fBezEwidencji = value;
			}
		}

		private decimal fKosztMagazynowy;
		public decimal KosztMagazynowy
		{
			[DebuggerStepThrough]
			get
			{
				return fKosztMagazynowy;
			}
			[DebuggerStepThrough]
			set
			{
				fKosztMagazynowy = value;
			}
		}

		private int fIdPozycjiDokumentuZrodlowego;
		public int IdPozycjiDokumentuZrodlowego
		{
			[DebuggerStepThrough]
			get
			{
				return fIdPozycjiDokumentuZrodlowego;
			}
			[DebuggerStepThrough]
			set
			{
				fIdPozycjiDokumentuZrodlowego = value;
			}
		}

		private int fTypDokumentuZrodlowego;
		public int TypDokumentuZrodlowego
		{
			[DebuggerStepThrough]
			get
			{
				return fTypDokumentuZrodlowego;
			}
			[DebuggerStepThrough]
			set
			{
				fTypDokumentuZrodlowego = value;
			}
		}

		private int fIdDokumentuZrodlowego;
		public int IdDokumentuZrodlowego
		{
			[DebuggerStepThrough]
			get
			{
				return fIdDokumentuZrodlowego;
			}
			[DebuggerStepThrough]
			set
			{
				fIdDokumentuZrodlowego = value;
			}
		}

		private string fUUID_DokumentuZrodlowego;
		[Size(255)]
		public string UUID_DokumentuZrodlowego
		{
			[DebuggerStepThrough]
			get
			{
				return fUUID_DokumentuZrodlowego;
			}
			[DebuggerStepThrough]
			set
			{
				fUUID_DokumentuZrodlowego = value;
			}
		}

		private string fUUID_PozycjiDokumentuZrodlowego;
		[Size(255)]
		public string UUID_PozycjiDokumentuZrodlowego
		{
			[DebuggerStepThrough]
			get
			{
				return fUUID_PozycjiDokumentuZrodlowego;
			}
			[DebuggerStepThrough]
			set
			{
				fUUID_PozycjiDokumentuZrodlowego = value;
			}
		}

		[NonPersistent]
		public bool Nowa
		{
			[DebuggerStepThrough]
			get
			{
				// Of the tested fields, the DateTime, decimal and bool ones can never equal null.
				// The result is therefore true only while NumerRejestracyjny, KodOdpadu or
				// GrupaTowaru is still null, as on a record never passed through the setter.
				if(fData == null ||
					fMasa == null ||
					fSprawozdaniaZSEiE_Pomin == null ||
					fZanieczyszczenia == null ||
					fNumerRejestracyjny == null ||
					fKodOdpadu == null ||
					fCenaZrodlowa == null ||
					fGrupaTowaru == null ||
					fWartoscNetto == null)
					return true;
				return false;
			}
			[DebuggerStepThrough]
			set
			{
				// Setting true overwrites the current values with defaults: the current date,
				// masses, prices and values 0, text fields "-", SprawozdaniaZSEiE_Pomin false and
				// IloscSztuk 1. After that the getter returns false. Setting false changes
				// nothing.
				if(value)
				{
					fData = DateTime.Now;
					fMasa = 0;
					fSprawozdaniaZSEiE_Pomin = false;
					fZanieczyszczenia = 0;
					fNumerRejestracyjny = "-";
					fKodOdpadu = "-";
					fRodzajOdpadu = "-";
					fCenaNetto = 0;
					fWartoscNetto = 0;
					fCenaZrodlowa = 0;
					fGrupaTowaru = "-";
					fIloscSztuk = 1;
				}
			}
		}

	}
}
