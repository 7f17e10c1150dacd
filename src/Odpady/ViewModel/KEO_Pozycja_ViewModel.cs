using DevExpress.Xpo;

namespace Allemex.Odpady.ViewModel
{
    /// <summary>
    /// Pozycja karty ewidencji odpadów zarejestrowana do wydruku (zgrupowana przez QuickKEO) z katalogiem kodów na jej datę
    /// </summary>
    [NonPersistent]
    public class KEO_Pozycja_ViewModel : xKEO_Pozycja
    {
        public xKodyOdpadowZakazowComboprint OKZ_2014_MS { get; set; }
        public xKodyOdpadowZakazowComboprint OKZ_2015 { get; set; }
        public xKodyOdpadowZakazowComboprint OKZ_Combo { get; set; }

        public KEO_Pozycja_ViewModel() : base() { }

        public KEO_Pozycja_ViewModel(Session session) : base(session) { }
    }
}
