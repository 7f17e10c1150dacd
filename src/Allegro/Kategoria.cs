/*
 * Persists product categories as an XPO tree in which each record points to its parent, and a null
 * parent marks a root. Children are not stored on the parent but queried from the session by
 * parent reference. The path from the root is rebuilt by walking parent links upward, and
 * Lokalizacja joins the names along that path into one readable string.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;


using DevExpress.XtraEditors;
using System.Linq;


namespace Allemex.Allegro {
	/// <summary>
	/// With optimistic locking on, XPO detects when another session has changed the same row
	/// between load and save.
	/// </summary>
	[OptimisticLocking(true)]
	public class Kategoria : XPLiteObject {
		int fId;
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue<int>("Id", ref fId, value); }
		}
		Kategoria fNadrzedna;
		public Kategoria Nadrzedna {
			get { return fNadrzedna; }
			set { SetPropertyValue<Kategoria>("Nadrzedna", ref fNadrzedna, value); }
		}
		string fNazwa;
		public string Nazwa {
			get { return fNazwa; }
			set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
		}
		int fIdentyfikator;
		public int Identyfikator {
			get { return fIdentyfikator; }
			set { SetPropertyValue<int>("Identyfikator", ref fIdentyfikator, value); }
		}
		bool fUlubiona;
		public bool Ulubiona {
			get { return fUlubiona; }
			set { SetPropertyValue<bool>("Ulubiona", ref fUlubiona, value); }
		}
		bool fWyswietlana;
		public bool Wyswietlana {
			get { return fWyswietlana; }
			set { SetPropertyValue<bool>("Wyswietlana", ref fWyswietlana, value); }
		}

		public Kategoria(Session session) : base(session) {
		}
		public Kategoria() {
		}
		public override void AfterConstruction() {
			base.AfterConstruction();
		}

		/// <summary>
		/// Podkategorie (dzieci w drzewie kategorii)
		/// </summary>
		[NonPersistent]
		public System.Collections.Generic.List<Kategoria> Kategorie {
			// Each read runs a new query for categories whose Nadrzedna is this object and returns
			// a fresh list, so edits to that list are not persisted.
			get { return new XPCollection<Kategoria>(Session, new BinaryOperator("Nadrzedna", this)).ToList(); }
		}

		/// <summary>
		/// Poziom kategorii liczony przy kopiowaniu ścieżki (0 - wybrana kategoria)
		/// </summary>
		[NonPersistent]
		public int IloscPodkategorii { get; set; }

		/// <summary>
		/// Kategorie ścieżki od korzenia do tej kategorii
		/// </summary>
		[NonPersistent]
		public System.Collections.Generic.IEnumerable<Kategoria> CategoryPathLv {
			get {
				var Sciezka = new System.Collections.Generic.List<Kategoria>();
				// Inserting each ancestor at index 0 puts the root first: for a chain Dom → Ogród
				// → Narzędzia, starting at Narzędzia gives [Dom, Ogród, Narzędzia].
				for (Kategoria Kat = this; Kat != null; Kat = Kat.Nadrzedna) Sciezka.Insert(0, Kat);
				return Sciezka;
			}
		}

		public static string PobierzDane(Session Sesja, int Identyfikator) {
		  return null;
		}

		[NonPersistent]
		[Delayed]
		public string Sciezka {
			get { return Lokalizacja(); }
		}

		public override string ToString() {
		  return null;
		}

		public string Lokalizacja() {
			// Using the chain above, this returns "Dom > Ogród > Narzędzia".
			return string.Join(" > ", CategoryPathLv.Select(p => p.Nazwa));
		}
	}
}
