using System;

namespace Allemex.Odpady.Wydruki
{
    /// <summary>
    /// Podmiot sporządzający sprawozdanie wraz z danymi pierwszej strony wydruku
    /// </summary>
    public class Podmiot_ViewModel
    {
        public string Nazwa { get; set; }
        public SzablonBazowy_ViewModel SzablonBazowy_ViewModel { get; set; }
    }

    /// <summary>
    /// Dane pierwszej strony sprawozdania
    /// </summary>
    public class SzablonBazowy_ViewModel
    {
        public DateTime DataSporzadzenia { get; set; }
    }
}
