using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Odpady.ViewModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Szybka rejestracja pozycji karty ewidencji odpadów do zestawień: wczytuje wpisy karty do xKEO.Pozycje jako
    /// KEO_Pozycja_ViewModel z kodem odpadu karty, przy Grupuj jeden wpis na dzień i rodzaj pozycji (masy zsumowane)
    /// </summary>
    public class QuickKEO
    {
        public xKEO xKEO { get; set; }
        public xKontrahent Kontrahent { get; set; }
        public bool Grupuj { get; set; }

        public void ZarejestrujPozycje()
        {
            var Wpisy = new XPCollection<xKEO_Pozycja>(DM.Kontekst, CriteriaOperator.Parse("IdKarty = ?", xKEO.Id)).OrderBy(p => p.Data).ToList();
            var Grupy = Grupuj ? Wpisy.GroupBy(p => new { p.Data.Date, p.TypPozycji }).Select(g => g.ToList()) : Wpisy.Select(p => new[] { p }.ToList());
            xKEO.Pozycje = Grupy.Select(g => (xKEO_Pozycja)new KEO_Pozycja_ViewModel(DM.Kontekst)
            {
                Kod = xKEO.KodOdpadu,
                IdKarty = xKEO.Id,
                Data = g[0].Data,
                Miesiac = g[0].Miesiac,
                Numer = string.Join(", ", g.Select(p => p.Numer).Distinct()),
                TypPozycji = g[0].TypPozycji,
                MasaWytworzonych = g.Sum(p => p.MasaWytworzonych),
                Przyjecie_Masa = g.Sum(p => p.Przyjecie_Masa),
                Gospodarowanie_Masa = g.Sum(p => p.Gospodarowanie_Masa),
                Przekazanie_Masa = g.Sum(p => p.Przekazanie_Masa)
            }).ToList();
        }
    }
}
