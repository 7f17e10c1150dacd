/*
 * Builds a container print-out at preview time instead of at design time. The constructor fixes
 * the operating mode, and the caller sets WersjaRaportu and xModelRaport02 before calling
 * ShowPreviewDialog. That call clears the bands and adds a header and a detail band with the
 * container's data, then opens the library's modal or non-modal preview.
 */
using System;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruk.Interfejs
{
    /// <summary>
    /// Wydruk pojedynczego obiektu modułu; wersja 2 dla kontenerów: kontener z ostatnim sprawdzonym ważeniem
    /// </summary>
    public class KOtworz : XtraReport
    {
        public enum SposobDzialaniaProgramu
        {
            Kontenery
        }

        /// <summary>
        /// Only stores the mode; bands are added later by ShowPreviewDialog.
        /// </summary>
        public KOtworz(SposobDzialaniaProgramu sposob)
        {
            Sposob = sposob;
        }

        public SposobDzialaniaProgramu Sposob { get; private set; }

        /// <summary>
        /// Stays 0 unless set, in which case no bands are built.
        /// </summary>
        public int WersjaRaportu { get; set; }

        public Kontener xModelRaport02 { get; set; }

        private static XRLabel Etykieta(String tekst)
        {
            return new XRLabel { Text = tekst };
        }

        public void ShowPreviewDialog(Form okno, Object wyglad, Boolean modalne)
        {
            // Clearing first means repeated previews start from an empty report. With any version
            // other than 2, or with no container set, the preview opens with no bands.
            Bands.Clear();
            if (WersjaRaportu == 2 && xModelRaport02 != null)
            {
                Kontener k = xModelRaport02;
                DisplayName = "Kontener " + k.NumerEwidencyjny;
                ReportHeaderBand naglowek = new ReportHeaderBand();
                // Null container fields become empty text in these concatenations.
                naglowek.Controls.Add(Etykieta("Kontener: " + k.Nazwa + " (" + k.NumerEwidencyjny + "), kod " + k.KodRfid));
                naglowek.Controls.Add(Etykieta("Lokalizacja: " + k.Lokalizacja_Nazwa + ", " + k.Lokalizacja_Ulica + ", " + k.Lokalizacja_Miasto));
                DetailBand wazenie = new DetailBand();
                wazenie.Controls.Add(Etykieta("Ostatnie ważenie: " + k.Tara_CzasWazenia + ", " + k.Tara_Uzytkownik));
                wazenie.Controls.Add(Etykieta("Tara: " + k.Tara + "   Pojemność: " + k.Pojemnosc));
                Bands.Add(naglowek);
                Bands.Add(wazenie);
            }
            if (modalne)
            {
                // The no-argument call goes to the library's preview, which blocks until the
                // window is closed; ShowPreview below returns at once.
                ShowPreviewDialog();
            }
            else
            {
                ShowPreview();
            }
        }
    }
}
