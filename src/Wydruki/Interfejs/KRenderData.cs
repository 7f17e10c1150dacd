/*
 * Builds a DevExpress report from a window's list and shows it in a print preview. The constructor
 * only stores the window and the data and copies the page orientation from the given printing
 * system. The bands are rebuilt on every ShowPreviewDialog call: the window caption becomes the
 * title, and container rows are filled in only when WersjaRaportu is 4. Any other version gives a
 * report with the title alone.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruk.Interfejs
{
    /// <summary>
    /// Wydruk listy okna; wersja 4: widok uproszczony/kodowy kontenerów (numer, kod, nazwa)
    /// </summary>
    public class KRenderData : XtraReport
    {
        public enum ZrodloDanych
        {
            Lista
        }

        private readonly Form okno;
        private readonly IEnumerable dane;

        public KRenderData(Form okno, PrintingSystem wydruk, IEnumerable dane, ZrodloDanych zrodlo, int opcje)
        {
            this.okno = okno;
            this.dane = dane;
            Landscape = wydruk.PageSettings.Landscape;
        }

        public int WersjaRaportu { get; set; }

        public void ShowPreviewDialog(Form wlasciciel, Object wyglad, Boolean modalne)
        {
            // Clearing first keeps a repeated call from stacking a second header and detail band
            // on top of the earlier ones.
            Bands.Clear();
            DisplayName = okno.Text;
            ReportHeaderBand naglowek = new ReportHeaderBand();
            naglowek.Controls.Add(new XRLabel { Text = okno.Text });
            DetailBand wiersze = new DetailBand();
            if (WersjaRaportu == 4)
            {
                // Left-aligned padding to 20 and 16 characters keeps the header in step with the
                // rows, so "Numer" is followed by 15 spaces before "Kod".
                naglowek.Controls.Add(new XRLabel { Text = String.Format("{0,-20} {1,-16} {2}", "Numer", "Kod", "Nazwa") });
                // The foreach casts every element to Kontener, so any other item type in the data
                // throws InvalidCastException here.
                foreach (Kontener k in dane)
                {
                    wiersze.Controls.Add(new XRLabel { Text = String.Format("{0,-20} {1,-16} {2}", k.NumerEwidencyjny, k.KodRfid, k.Nazwa) });
                }
            }
            Bands.Add(naglowek);
            Bands.Add(wiersze);
            if (modalne)
            {
                ShowPreviewDialog();
            }
            else
            {
                ShowPreview();
            }
        }
    }
}
