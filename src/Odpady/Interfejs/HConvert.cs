using System;
using System.Globalization;
using System.Linq;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Zamiana wartości i nazw schematów
    /// </summary>
    public static class HConvert
    {
        /// <summary>
        /// Bazy wszystkich lokalizacji z ustawień (ListaLokalizacji)
        /// </summary>
        public static String[] PobierzListeLokalizacjiBaz()
        {
            return ListaLokalizacji.Lokalizacje().SelectMany(l => l.Bazy.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
        }

        public static String Combine(String pierwszy, String separator, String drugi)
        {
            return pierwszy + separator + drugi;
        }

        public static String PobierzWszystkieSchematy(params String[] kolumny)
        {
            return String.Join(";", kolumny);
        }

        /// <summary>
        /// Pełna nazwa kolumny: schemat.kolumna
        /// </summary>
        public static String Wroc_Schema_Full(String schemat, String kolumna)
        {
            return schemat + "." + kolumna;
        }

        public static int ToInt32(Object wartosc)
        {
            return wartosc == null || wartosc == DBNull.Value ? 0 : Convert.ToInt32(wartosc);
        }

        /// <summary>
        /// Podświetla w oknie pola lokalizacji (WMS); okna bez takich pól zostają bez zmian
        /// </summary>
        public static void PodswietlLokalizacje(System.Windows.Forms.Form okno)
        {
            foreach (System.Windows.Forms.Control pole in okno.Controls.Find("Lokalizacja", true))
            {
                pole.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        /// <summary>
        /// Data z wartości (także z tekstu w zapisie polskim); DateTime.MinValue, gdy wartości nie da się odczytać
        /// </summary>
        public static DateTime ToDateTime(Object wartosc)
        {
            DateTime data;
            if (wartosc is DateTime)
            {
                return (DateTime)wartosc;
            }
            String tekst = Convert.ToString(wartosc);
            if (DateTime.TryParse(tekst, CultureInfo.GetCultureInfo("pl-PL"), DateTimeStyles.None, out data)
                || DateTime.TryParse(tekst, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
            {
                return data;
            }
            return DateTime.MinValue;
        }
    }
}
