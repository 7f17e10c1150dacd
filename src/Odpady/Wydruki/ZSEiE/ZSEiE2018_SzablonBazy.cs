using System;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Wydruki.ZSEiE
{
    /// <summary>
    /// Wspólne dane i miary wzoru sprawozdania ZSEiE 2018
    /// </summary>
    public static class ZSEiE2018_SzablonBazy
    {
        /// <summary>Liczba ponumerowanych wierszy tabeli sprzętu na stronie wydruku.</summary>
        public static int MaxIloscWierszy = 10;

        /// <summary>Pierwsza pozycja tabeli modelu drukowana na stronie.</summary>
        public static int AktualnaPozycja = 0;

        /// <summary>Uzupełnia podmiot danymi pieczątki programu.</summary>
        public static Podmiot_ViewModel ZDane_Podmiot(Podmiot_ViewModel Podmiot)
        {
            Podmiot.Nazwa = DM.Agencja?.Nazwa;
            return Podmiot;
        }

        /// <summary>Dane pierwszej strony: data sporządzenia.</summary>
        public static SzablonBazowy_ViewModel ZDane_DlaStrony_1(SprawozdaniaZSEiE_2018_ViewModel vModel, DateTime Data)
        {
            return new SzablonBazowy_ViewModel { DataSporzadzenia = Data };
        }
    }

    /// <summary>
    /// Wydruk sprawozdania zbierającego zużyty sprzęt: strona podmiotu i, w pierwszym paśmie, podraport tabeli sprzętu
    /// (pasmo szczegółów z podpasmem wzoru i podpasmem tabeli o ponumerowanych komórkach).
    /// </summary>
    public static class ZSEiE2018_Zbierajacy_XtraReport
    {
        private static readonly string[] Kolumny = { "NrKategorii", "NrKategoriiOpis", "MasaZebranychDomowych", "MasaZebranychInnych", "MasaPrzekazanych" };

        public static XtraReport UstawWszystkieStrony(SprawozdaniaZSEiE_2018_ViewModel vModel)
        {
            XtraReport Raport = new XtraReport { DisplayName = "Sprawozdanie zbierającego zużyty sprzęt elektryczny i elektroniczny" };
            XRPanel Strona2 = new XRPanel();
            Strona2.Controls.Add(new XRSubreport { Name = "Strona2", ReportSource = TabelaSprzetu() });
            DetailBand Szczegoly = new DetailBand();
            Szczegoly.Controls.Add(Strona2);
            Raport.Bands.Add(Szczegoly);

            ReportHeaderBand Strona1 = new ReportHeaderBand();
            Strona1.Controls.Add(new XRLabel { Text = Raport.DisplayName.ToUpper() });
            foreach (Podmiot_ViewModel Podmiot in vModel.Odbiorca_1.Take(1))
            {
                Strona1.Controls.Add(new XRLabel { Text = "Podmiot: " + Podmiot.Nazwa });
                Strona1.Controls.Add(new XRLabel { Text = "Data sporządzenia: " + Podmiot.SzablonBazowy_ViewModel.DataSporzadzenia.ToString("dd.MM.yyyy") });
            }
            Raport.Bands.Add(Strona1);
            return Raport;
        }

        private static XtraReport TabelaSprzetu()
        {
            XRTable Tabela = new XRTable();
            Tabela.Rows.Add(Wiersz("", "Nr grupy sprzętu", "Grupa sprzętu", "Masa zebranego z gospodarstw domowych", "Masa zebranego z innych źródeł", "Masa przekazanego"));
            for (int n = 1; n <= ZSEiE2018_SzablonBazy.MaxIloscWierszy; n++)
                Tabela.Rows.Add(Wiersz(n.ToString(), new string[Kolumny.Length]));
            Tabela.Rows.Add(Wiersz("", new string[Kolumny.Length]));
            SubBand Wzor = new SubBand();
            Wzor.Controls.Add(new XRLabel { Text = "Wzór wiersza tabeli" });
            SubBand Wiersze = new SubBand();
            Wiersze.Controls.Add(Tabela);
            DetailBand Szczegoly = new DetailBand();
            Szczegoly.Controls.Add(new XRLabel { Text = "Masa zebranego i przekazanego zużytego sprzętu [Mg]" });
            Szczegoly.SubBands.AddRange(new[] { Wzor, Wiersze });
            XtraReport Podraport = new XtraReport();
            Podraport.Bands.Add(Szczegoly);
            return Podraport;
        }

        /// <summary>Wiersz tabeli; komórki danych nazywa numer wiersza i nazwa kolumny (bez numeru: wiersz wzoru).</summary>
        private static XRTableRow Wiersz(string Numer, params string[] Teksty)
        {
            XRTableRow Wiersz = new XRTableRow();
            for (int i = 0; i < Kolumny.Length; i++)
                Wiersz.Cells.Add(new XRTableCell { Name = Numer == "" && Teksty[i] != null ? null : Numer + Kolumny[i], Text = Teksty[i] });
            return Wiersz;
        }
    }

    /// <summary>
    /// Wzór 3 sprawozdania zbierającego: ten sam układ stron co wzór 2018
    /// </summary>
    public static class ZSEiE2018_SzablonBazy_V3
    {
        public static XtraReport NaWszystkieStrony_Zbierajacy_XtraReport(SprawozdaniaZSEiE_2018_ViewModel vModel)
        {
            return ZSEiE2018_Zbierajacy_XtraReport.UstawWszystkieStrony(vModel);
        }
    }
}
