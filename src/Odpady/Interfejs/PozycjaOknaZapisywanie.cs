/*
 * Saves and restores a form's bounds as "x;y;width;height" in a file named after the form, inside
 * the settings folder. For an embedded form, the bounds read and written belong to its parent
 * form. The file name still comes from the embedded form's Name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Położenie i rozmiar okna między otwarciami, w pliku "nazwa okna.pozycja" w katalogu ustawień.
    /// Okno osadzone w innym (OknaOgolne) zapisuje położenie okna, które je zawiera.
    /// </summary>
    public static class PozycjaOknaZapisywanie
    {
        private static String Plik(Form okno)
        {
            // If the folder-name setting is null, the files go straight into the application
            // folder. CreateDirectory does nothing when the folder already exists.
            String katalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["NazwaKatalogUstawienia"] ?? "");
            Directory.CreateDirectory(katalog);
            return Path.Combine(katalog, okno.Name + ".pozycja");
        }

        private static Form Widoczne(Form okno)
        {
            // A non-top-level form without a parent falls back to itself.
            return okno.TopLevel ? okno : okno.ParentForm ?? okno;
        }

        public static void Odczytaj(Form okno)
        {
            String plik = Plik(okno);
            if (!File.Exists(plik))
            {
                return;
            }
            // Expects exactly four integers. Malformed content makes Int32.Parse or the indexing
            // throw.
            int[] p = File.ReadAllText(plik).Split(';').Select(Int32.Parse).ToArray();
            Form widoczne = Widoczne(okno);
            // Manual is required; otherwise StartPosition would override the restored location
            // when the form is shown.
            widoczne.StartPosition = FormStartPosition.Manual;
            widoczne.Bounds = new Rectangle(p[0], p[1], p[2], p[3]);
        }

        public static void Zapisz(Form okno)
        {
            Rectangle r = Widoczne(okno).Bounds;
            File.WriteAllText(Plik(okno), r.X + ";" + r.Y + ";" + r.Width + ";" + r.Height);
        }
    }
}
