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
            Zgloszenie usluga = new Zgloszenie();
            usluga.Url = Ustawienia.Domyslne.AdresUslugiKlient;

            return new List<Szkolenie_ViewModel>(usluga.PobierzSzkolenia(DateTime.Now, String.Empty));
        }
    }
}
