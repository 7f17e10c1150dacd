using System;

namespace Allemex.KluczLicencyjny
{
    /// <summary>
    /// Dane licencji zapisane w kluczu licencyjnym
    /// </summary>
    public class AML
    {
        public String Kontrahent { get; set; }

        public String NIP { get; set; }

        /// <summary>
        /// Dzień końca użytkowania programu
        /// </summary>
        public DateTime DataZakoczenia { get; set; }
    }
}
