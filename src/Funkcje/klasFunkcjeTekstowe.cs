using System;

namespace Allemex.Funkcje
{
    public static class klasFunkcjeTekstowe
    {
        /// <summary>
        /// Numer dokumentu według wzorca serii: {nr} numer kolejny, {m} miesiąc, {yyyy} rok daty dokumentu,
        /// {??} znacznik dopisku, który w numerze zostaje pusty. Np. "{nr}/{m}/{yyyy}/FIRMA", 7, 5.03.2024 daje "7/3/2024/FIRMA".
        /// </summary>
        public static string UstawNumer(string Wzorzec, int Numer, DateTime Data)
        {
            return Wzorzec.Replace("{nr}", Numer.ToString())
                .Replace("{m}", Data.Month.ToString())
                .Replace("{yyyy}", Data.Year.ToString())
                .Replace("{??}", "");
        }
    }
}
