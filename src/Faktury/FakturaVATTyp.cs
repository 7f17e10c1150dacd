/*
 * Maps one row of the dokumenty_faktura_vat_typy table through XPO, linking a series id to a
 * numeric document type and a stored title of up to 255 characters.
 */
using DevExpress.Xpo;

namespace Allemex.Faktury
{
	[DevExpress.Xpo.Persistent("dokumenty_faktura_vat_typy")]
	public class FakturaVATTyp : XPBaseObject
	{
		[Persistent("id"), Key(AutoGenerate = true)]
		public int Id
		{
			get { return 0; }
			set { }
		}
		[Persistent("id_serii")]
		public int IdSerii
		{
			get { return 0; }
			set { }
		}
		[Persistent("typ_dokumentu")]
		public int TypDokumentu
		{
			get { return 0; }
			set { }
		}
		[Persistent("tytul_dokumentu"), Size(255)]
		public string TytulDokumentu
		{
			get { return null; }
			set { }
		}
		public FakturaVATTyp()
		{
		}
	}
}
