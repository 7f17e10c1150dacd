/*
 * Adds to the waste record card its pickup place and contractor references, a read-only Data that
 * returns the issue date, and the card printout. Drukuj_2010 builds the report in three bands, in
 * this order: header labels made from the card fields, one label per entry, and a footer with the
 * totals. It then hands the report back through the out parameter. Unless it is exporting, it also
 * previews or prints the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    public partial class xKEO
    {
        private ObiektOdbioru fObiektOdbioru;
        /// <summary>
        /// Miejsce odbioru odpadów tej karty
        /// </summary>
        public ObiektOdbioru ObiektOdbioru
        {
            get { return fObiektOdbioru; }
            // SetPropertyValue records the change for XPO and raises the ObiektOdbioru change
            // notification.
            set { SetPropertyValue("ObiektOdbioru", ref fObiektOdbioru, value); }
        }

        private Kontrahenci.xKontrahent fKontrahentObiekt;
        /// <summary>
        /// Kontrahent karty
        /// </summary>
        public Kontrahenci.xKontrahent KontrahentObiekt
        {
            get { return fKontrahentObiekt; }
            set { SetPropertyValue("KontrahentObiekt", ref fKontrahentObiekt, value); }
        }

        /// <summary>
        /// Data karty (data wystawienia)
        /// </summary>
        [NonPersistent]
        public DateTime Data => DataWystawienia;

        /// <summary>
        /// Wydruk karty ewidencji (wzór od 2016): nagłówek karty, wpisy roku (albo ewidencja uproszczona) i podsumowanie.
        /// Pokazuje podgląd albo drukuje; przy eksporcie tylko zwraca wydruk.
        /// </summary>
        public void Drukuj_2010(bool podglad, bool uproszczona, DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy, out XtraReport EksportowanyWydruk, bool Eksportuj)
        {
            // PobierzDane runs before any card field or entry list is read, so whatever it loads
            // is in place when the labels are built.
            PobierzDane();
            var Wydruk = new XtraReport { DisplayName = "Karta ewidencji odpadów nr " + Numer };
            var Naglowek = new ReportHeaderBand();
            // Address parts that are null, empty or whitespace are dropped before they are joined
            // with commas, and so is the street plus house number when both are missing, which
            // leaves only " ". Activity flags that are false become null and are dropped, so with
            // only DzialalnoscW and DzialalnoscOd set the line reads "Działalność: wytwarzanie,
            // odzysk".
            Naglowek.Controls.AddRange(new[]
            {
                Wydruk.DisplayName,
                "Rok kalendarzowy: " + RokKalendarzowy,
                "Kod odpadu: " + KodOdpadu + "   Rodzaj odpadu: " + RodzajOdpadu,
                "Miejsce prowadzenia działalności: " + string.Join(", ", new[] { MiejsceProwadzenia_Wojewodztwo, MiejsceProwadzenia_Gmina, MiejsceProwadzenia_Miasto, MiejsceProwadzenia_Ulica + " " + MiejsceProwadzenia_NrDomu, MiejsceProwadzenia_KodPocztowy }.Where(t => !string.IsNullOrWhiteSpace(t))),
                "Działalność: " + string.Join(", ", new[] { DzialalnoscW ? "wytwarzanie" : null, DzialalnoscZb ? "zbieranie" : null, DzialalnoscOd ? "odzysk" : null, DzialalnoscUn ? "unieszkodliwianie" : null }.Where(t => t != null))
            }.Select(t => new XRLabel { Text = t }));
            Wydruk.Bands.Add(Naglowek);

            var Szczegoly = new DetailBand();
            // uproszczona switches the source list from DrukowanePozycje to EwidencjaUproszczona.
            // Each entry becomes one label, with its fields joined by two spaces and its date
            // written as dd.MM.yyyy.
            Szczegoly.Controls.AddRange((uproszczona ? EwidencjaUproszczona : DrukowanePozycje).Select(p => new XRLabel
            {
                Text = string.Join("  ", p.Miesiac, p.Data.ToString("dd.MM.yyyy"), p.Numer, p.Metoda, p.MasaWytworzonych, p.Przyjecie_Masa, p.Gospodarowanie_Masa, p.Przekazanie_Masa)
            }));
            Wydruk.Bands.Add(Szczegoly);

            var Stopka = new ReportFooterBand();
            Stopka.Controls.Add(new XRLabel { Text = "Razem: wytworzono " + Razem_Wytworzono + ", przyjęto " + Razem_Przyjeto + ", gospodarowano " + Razem_Gospodarowanie_Masa + ", przekazano " + Razem_Przekazano });
            Wydruk.Bands.Add(Stopka);

            // The out parameter is set before any branch, so the caller gets the report in every
            // mode, preview and print included.
            EksportowanyWydruk = Wydruk;
            // With Eksportuj set, the method returns without showing or printing anything, and
            // podglad has no effect.
            if (Eksportuj)
                return;
            // podglad chooses the preview window over sending the report straight to the printer.
            if (podglad)
                Wydruk.ShowPreview();
            else
                Wydruk.Print();
        }
    }
}
