using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Allemex.Dodatki.pl.allemex.klient;

namespace ZakladPrzetwarzania
{
    public static class Program
    {
        /// <summary>
        /// Główny punkt wejścia programu
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new OknoGlowne());
        }

        /// <summary>
        /// Pobiera z usługi producenta szkolenia, które odbędą się po chwili obecnej
        /// </summary>
        public static List<Szkolenie_ViewModel> PobierzNajblizszeSzkolenia()
        {
            return new List<Szkolenie_ViewModel>(new Zgloszenie().PobierzSzkolenia(DateTime.Now, String.Empty));
        }
    }
}
