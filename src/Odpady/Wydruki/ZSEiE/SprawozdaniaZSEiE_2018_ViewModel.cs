using System.Collections.Generic;

namespace Allemex.Odpady.Wydruki.ZSEiE
{
    /// <summary>
    /// Dane sprawozdań ZSEiE (wzór 2018): tabela sprzętu zbierającego i strony podmiotu
    /// </summary>
    public partial class SprawozdaniaZSEiE_2018_ViewModel
    {
        /// <summary>
        /// Wiersz tabeli sprzętu zbierającego: grupa i masy zebranego (z gospodarstw domowych, z innych źródeł) i przekazanego
        /// </summary>
        public class DaneSprzetu_Zbieranie_ViewModel
        {
            public string Grupa { get; set; }
            public string GrupaNazwa { get; set; }
            public decimal MasaZebranychDomowe { get; set; }
            public decimal MasaZebranychInne { get; set; }
            public decimal MasaPrzekazanych { get; set; }
        }

        public List<DaneSprzetu_Zbieranie_ViewModel> DaneSprzetu_Zbieranie { get; } = new List<DaneSprzetu_Zbieranie_ViewModel>();

        public List<Podmiot_ViewModel> Odbiorca_1 { get; } = new List<Podmiot_ViewModel>();
    }
}
