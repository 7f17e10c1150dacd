/*
 * Builds a printable collective waste-record card in code: a title label in the report header, a
 * table of column captions in the page header, and one detail row bound to fields of each
 * data-source item.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// Wydruk zbiorczej karty ewidencji odpadów: nagłówek z wariantem karty i datą przyjęcia, wiersz na każdą pozycję
    /// źródła danych (TempKEO_Pozycja)
    /// </summary>
    public class KartaEwidencji_Odpadow_v2 : XtraReport
    {
        public Parameter Parametr_DataPrzyjecia;

        private ReportHeaderBand Naglowek;
        private PageHeaderBand NaglowekStrony;
        private DetailBand Szczegoly;
        private XRLabel Tytul;
        private XRTable NaglowekTabeli;
        private XRTable Wiersz;

        public KartaEwidencji_Odpadow_v2(string Wariant)
        {
            InitializeComponent();
            Tytul.Text = "ZBIORCZA KARTA EWIDENCJI ODPADÓW (" + Wariant + ")";
        }

        /// <summary>
        /// Each column is described by its caption, its bound field name and a format; a null
        /// format binds the raw value, while "{0:0.000}" prints e.g. 2.5 as 2.500.
        /// </summary>
        private void InitializeComponent()
        {
            this.Parametr_DataPrzyjecia = new Parameter { Name = "Parametr_DataPrzyjecia", Description = "Data przyjęcia" };
            this.Naglowek = new ReportHeaderBand();
            this.NaglowekStrony = new PageHeaderBand();
            this.Szczegoly = new DetailBand();
            this.Tytul = new XRLabel();
            this.NaglowekTabeli = new XRTable();
            this.Wiersz = new XRTable();
            XRTableRow Kolumny = new XRTableRow();
            XRTableRow Pola = new XRTableRow();
            foreach (string[] Kolumna in new[] {
                new[] { "Strona", "Strona", null }, new[] { "Data", "Data", "{0:dd.MM.yyyy}" }, new[] { "Numer dokumentu", "Numer", null },
                new[] { "Kod odpadu", "Kod", null }, new[] { "Kontrahent", "Kontrahent", null }, new[] { "Masa [Mg]", "Masa", "{0:0.000}" },
                new[] { "Przekazano [Mg]", "Przekazano", "{0:0.000}" } })
            {
                Kolumny.Cells.Add(new XRTableCell { Text = Kolumna[0] });
                XRTableCell Pole = new XRTableCell { Name = Kolumna[1] };
                Pole.DataBindings.Add("Text", null, Kolumna[1], Kolumna[2]);
                Pola.Cells.Add(Pole);
            }
            this.NaglowekTabeli.Rows.Add(Kolumny);
            this.Wiersz.Rows.Add(Pola);
            this.Naglowek.Controls.Add(this.Tytul);
            this.NaglowekStrony.Controls.Add(this.NaglowekTabeli);
            this.Szczegoly.Controls.Add(this.Wiersz);
            this.Bands.AddRange(new Band[] { this.Naglowek, this.NaglowekStrony, this.Szczegoly });
            this.Parameters.Add(this.Parametr_DataPrzyjecia);
            this.DisplayName = "Zbiorcza karta ewidencji odpadów";
        }
    }
}
