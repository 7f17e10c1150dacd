/*
 * Builds a quarterly report for an equipment processing plant. The constructor puts header labels
 * in one band and three tables, each starting with a caption row, in a detail band. Callers add
 * rows through the DodajTabela overloads and finish with DrukujStrone to preview or print. Every
 * cell holds plain text.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Sprawozdania.ZZSEE.SprawozdanieKwartalne
{
    /// <summary>
    /// Wydruk kwartalnego sprawozdania zakładu przetwarzania zużytego sprzętu (wzór 2016 albo 2018): nagłówek
    /// i wiersze tabel dodawane przez DodajTabela
    /// </summary>
    public class SprawozdanieZZSEE
    {
        private readonly XtraReport Raport = new XtraReport();
        private readonly XRTable Tabela1 = Tabela("Tabela 1 - Lp", "Masa [Mg]", "Proces");
        private readonly XRTable Tabela3 = Tabela("Tabele 3-6 - Lp", "Masa [Mg]");
        private readonly XRTable Tabela7 = Tabela("Tabele 7-8 - Źródło pochodzenia", "Lp", "Masa [Mg]");
        private readonly BarButtonItem Przycisk;

        public SprawozdanieZZSEE(DateTime Miesiac, object Dane, int Instalacja, int Wersja, DateTime Data, object UwzgledniajPPO, BarButtonItem Przycisk)
        {
            this.Przycisk = Przycisk;
            // The quarter comes from integer division: May gives (5 - 1) / 3 + 1 = 2, and December
            // gives 4.
            Raport.DisplayName = "Sprawozdanie zakładu przetwarzania - kwartał " + ((Miesiac.Month - 1) / 3 + 1) + "/" + Miesiac.Year;
            ReportHeaderBand Naglowek = new ReportHeaderBand();
            foreach (string Tekst in new[] { "SPRAWOZDANIE ZAKŁADU PRZETWARZANIA ZUŻYTEGO SPRZĘTU (wzór " + Wersja + ")", Raport.DisplayName,
                "Instalacja: " + Instalacja + "   Dane: " + Dane, "Data sporządzenia: " + Data.ToString("dd.MM.yyyy"),
                "Uwzględnia PPO: " + (Equals(UwzgledniajPPO, true) ? "tak" : "nie") })
                Naglowek.Controls.Add(new XRLabel { Text = Tekst });
            DetailBand Tabele = new DetailBand();
            Tabele.Controls.AddRange(new XRControl[] { Tabela1, Tabela3, Tabela7 });
            Raport.Bands.AddRange(new Band[] { Naglowek, Tabele });
        }

        private static XRTable Tabela(params string[] Naglowki)
        {
            XRTable Tabela = new XRTable();
            Tabela.Rows.Add(Wiersz(Naglowki));
            return Tabela;
        }

        private static XRTableRow Wiersz(params object[] Wartosci)
        {
            XRTableRow Wiersz = new XRTableRow();
            foreach (object Wartosc in Wartosci)
                Wiersz.Cells.Add(new XRTableCell { Text = Wartosc is decimal Masa ? Masa.ToString("0.000") : Convert.ToString(Wartosc) });
            return Wiersz;
        }

        /// <summary>
        /// The overloads are chosen by parameter list. (int, decimal, string) goes to table 1,
        /// (int, decimal) to tables 3-6, and (int, int, decimal) to tables 7-8.
        /// </summary>
        public void DodajTabela(int Lp, decimal Masa, string Proces)
        {
            Tabela1.Rows.Add(Wiersz(Lp, Masa, Proces));
        }

        public void DodajTabela(int Lp, decimal Wartosc)
        {
            Tabela3.Rows.Add(Wiersz(Lp, Wartosc));
        }

        public void DodajTabela(int ZrodloPochodzenia, int Lp, decimal Ilosc)
        {
            Tabela7.Rows.Add(Wiersz(ZrodloPochodzenia, Lp, Ilosc));
        }

        /// <summary>Podgląd albo wydruk; bez Tabele drukuje się tylko nagłówek. Przycisk generowania czeka na koniec.</summary>
        public void DrukujStrone(bool Podglad, bool Tabele)
        {
            // The button stays disabled until preview or printing returns. The finally block
            // re-enables it even when they throw.
            Przycisk.Enabled = false;
            try
            {
                if (!Tabele)
                    Raport.Bands.RemoveAt(1);
                if (Podglad)
                    Raport.ShowPreview();
                else
                    Raport.Print();
            }
            finally
            {
                Przycisk.Enabled = true;
            }
        }
    }

    /// <summary>Element grupy sprawozdania kwartalnego</summary>
    public class ElementGrupySprawozdania
    {
    }
}
