/*
 * Defines a numbering-series record stored through DevExpress XPO as an XPLiteObject. It holds an
 * integer key, three strings of up to 255 characters and three more integers. A static lookup
 * takes the XPO session to read from, and optimistic locking guards saves of the same row made
 * from separate sessions.
 */
namespace Allemex.Faktury
{
	/// <summary>
	/// With optimistic locking on, XPO compares a lock field on save and rejects the change if
	/// another session modified the row after it was loaded.
	/// </summary>
	[DevExpress.Xpo.OptimisticLockingAttribute(true)]
	public class FakturaWE_SeriaNumeracji : DevExpress.Xpo.XPLiteObject
	{
		int fId;
		string fNazwa;
		int fKolejnyNumer;
		string fSeria;
		string fTytul;
		int fTyp;
		int fTypNumeracji;
		// Fields...

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FakturaWE_SeriaNumeracji() { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FakturaWE_SeriaNumeracji(DevExpress.Xpo.Session session) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { }

		[DevExpress.Xpo.KeyAttribute(true)]
		public int Id {
			get {
				return default;
			}
			set {
			}
		}

		/// <summary>
		/// Size(255) fixes the database column width used for this string.
		/// </summary>
		[DevExpress.Xpo.SizeAttribute(255)]
		public string Nazwa {
			get {
				return default;
			}
			set {
			}
		}

		public int KolejnyNumer {
			get {
				return default;
			}
			set {
			}
		}

		[DevExpress.Xpo.SizeAttribute(255)]
		public string Seria {
			get {
				return default;
			}
			set {
			}
		}

		[DevExpress.Xpo.SizeAttribute(255)]
		public string Tytul {
			get {
				return default;
			}
			set {
			}
		}

		public int Typ {
			get {
				return default;
			}
			set {
			}
		}

		public int TypNumeracji {
			get {
				return default;
			}
			set {
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString() {
			return default;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static FakturaWE_SeriaNumeracji PobierzDomyslna(DevExpress.Xpo.Session Sesja) {
			return default;
		}
	}
}
