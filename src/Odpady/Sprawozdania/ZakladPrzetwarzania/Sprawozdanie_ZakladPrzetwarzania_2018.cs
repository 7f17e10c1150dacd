/*
 * Builds a processing-plant report for a chosen period, shows it in grids and prints it. The year
 * and quarter editors set the two date editors. The generate button reads the period and loads two
 * kinds of entries into a fresh view model through the DM.Kontekst session: waste-card entries
 * grouped by card, and received-equipment entries. It then runs eight table passes in a fixed
 * order, several of which open a period dialog per Lp and add quantities from the chosen document.
 * Printing feeds the model's rows and address fragments into a newly built report object, so it
 * reflects the last generate or, before any, the model set up at load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Utils;
using DevExpress.XtraReports.UI;
using System.Collections;
using DevExpress.XtraReports.Parameters;
using System.Linq;
using Allemex.Data;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady.Sprawozdania.ZakladPrzetwarzania
{
    /// <summary>
    /// Keeps all report state in instance fields, so generating and printing both act on this
    /// form's one model.
    /// </summary>
    public class Sprawozdanie_ZakladPrzetwarzania_2018 : XtraForm
    {
        /// <summary>
        /// Start of the period, the date part of Data od; PobierzDane and the equipment query
        /// compare entry dates against it with &gt;=, and Drukuj derives the quarter from its
        /// month.
        /// </summary>
        private DateTime data_od;
        /// <summary>
        /// End of the period, the date part of Data do, compared with &lt;=, so it is an inclusive
        /// bound.
        /// </summary>
        private DateTime data_do;
        /// <summary>
        /// Report object built anew by every Drukuj call and filled by GenerujStrona1 before it
        /// prints.
        /// </summary>
        ZZSEE.SprawozdanieKwartalne.SprawozdanieZZSEE sprawozdanie;
        /// <summary>
        /// First Instalacja in the session, or a new one created in that session when there is
        /// none, which this code does not commit; its id picks the report table name and is passed
        /// to the report.
        /// </summary>
        Instalacja form_instalacja;
        /// <summary>
        /// Replaced by each UstawOkresIInstalacje call, so the form load and every generate start a
        /// new model; all table passes and printing read and write this instance.
        /// </summary>
        Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel vModel;

        /// <summary>
        /// Designer container; the bar manager is created inside it and is disposed with it in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Year text editor; kontener_kwartal_EditValueChanged parses its value as an int and stops
        /// if that fails.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem RokSprawozdawczy;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem kontener_kwartal;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarButtonItem PrzyciskGenerujSprawozdanie;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// Set by the quarter handler to the first day of the quarter, or edited by hand, and read
        /// by UstawOkresIInstalacje.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// Set by the quarter handler to the quarter's last day; Drukuj also reads it again at
        /// print time.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// Its raw EditValue is handed to the report constructor in Drukuj.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem UwzgledniajPPO;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem PNS_Przetworzone;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// Eight tabs with one grid each; the grids of tables 1-2, 3-4, 5-6 and 7-8 are bound in
        /// pairs to the same model list.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TabZPTabela;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl ZPtabela1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaNumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colProces;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl ZPTabela2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl ZPTabela3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl ZPTabela4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl ZPTabela5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl ZPTabela6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl ZPTabela7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl ZPTabela8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;

        /// <summary>
        /// Only builds the controls; the period and the model are set later, in the Load handler.
        /// </summary>
        public Sprawozdanie_ZakladPrzetwarzania_2018()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the first entry whose KodOdpadu equals the given code exactly, case and spaces
        /// included, or null when none does or the list is empty.
        /// </summary>
        private PozycjaRaportu Znajdz(List<PozycjaRaportu> dane, string KodOdpadu)
        {
            foreach (PozycjaRaportu pozycja in dane)
                if (pozycja.KodOdpadu == KodOdpadu)
                    return pozycja;

            return null;
        }

        /// <summary>
        /// Sums the transferred mass of the period's entries per card they point to. The period,
        /// method and non-zero mass filters run in the query. The method is then trimmed and
        /// upper-cased in memory, so " r4 " counts as R4, and a method starting with neither R nor
        /// D gets -1 and matches no TypProcesu. Cards are fetched by IdKarty in the same session,
        /// so entries resolving to one card object merge: R3 with 2.5 and R5 with 1.0 on one card
        /// give a single type-0 row of 3.5. A card that is not found gives a null key, and so a
        /// null code and kind.
        /// </summary>
        private ICollection<PozycjaRaportu> PobierzDane(Session sesja, int TypProcesu)
        {
            // Wpisy kart ewidencji z okresu przekazane do procesu: 0 recykling (R3-R5), 1 pozostały odzysk (R), 2 unieszkodliwianie (D)
            return sesja.Query<xKEO_Pozycja>().Where(p => p.Data >= data_od && p.Data <= data_do && p.Metoda != null && p.Przekazanie_Masa != 0).AsEnumerable()
                .Where(p => (new[] { "R3", "R4", "R5" }.Contains(p.Metoda.Trim().ToUpper()) ? 0 : p.Metoda.Trim().ToUpper().StartsWith("R") ? 1 : p.Metoda.Trim().ToUpper().StartsWith("D") ? 2 : -1) == TypProcesu)
                .GroupBy(p => sesja.GetObjectByKey<xKEO>(p.IdKarty))
                .Select(g => new PozycjaRaportu { KodOdpadu = g.Key?.KodOdpadu, RodzajOdpadu = g.Key?.RodzajOdpadu, Przekazano = g.Sum(p => p.Przekazanie_Masa) })
                .ToList();
        }

        /// <summary>
        /// Per-process groups from PobierzDane (types 0, 1 and 2), filled by Otworz and read by
        /// GenerujTabele_1 and GenerujTabele_2; they stay null until the first generate.
        /// </summary>
        private List<PozycjaRaportu> Dane_Recykling;
        private List<PozycjaRaportu> Dane_Odzysk;
        private List<PozycjaRaportu> Dane_Unieszkodliwianie;
        private List<ZZSEE.SprawozdanieKwartalne.ElementGrupySprawozdania> Dane_Sprawozdanie;

        /// <summary>
        /// Okres z edytorów dat, instalacja z bazy i pusty model sprawozdania: tyle, ile wydruk potrzebuje przed generowaniem
        /// </summary>
        private void UstawOkresIInstalacje(Session sesja)
        {
            // Convert.ToDateTime turns an empty (null) editor value into DateTime.MinValue, and
            // .Date drops the time so both bounds are whole days.
            data_od = Convert.ToDateTime(DataOd.EditValue).Date;
            data_do = Convert.ToDateTime(DataDo.EditValue).Date;
            // Load calls this method too, so Drukuj has an installation and a period even before
            // the first generate.
            form_instalacja = sesja.Query<Instalacja>().FirstOrDefault() ?? new Instalacja(sesja);
            vModel = new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel { Instalacja = form_instalacja };
        }

        /// <summary>
        /// Must run before the table passes: it resets the period and the model, fills the three
        /// Dane_ lists and creates the rows those passes look up or sum. Table 1/2 rows get Lp 1,
        /// 2, 3 and so on in the order recycling, other recovery, disposal, with Masa left for
        /// GenerujTabele_1. For example, two recycling codes and one disposal code give Lp 1 R, Lp
        /// 2 R and Lp 3 U. A null code is stored as an empty string.
        /// </summary>
        private void Otworz()
        {
            Session sesja = DM.Kontekst;
            UstawOkresIInstalacje(sesja);
            Dane_Recykling = PobierzDane(sesja, 0).ToList();
            Dane_Odzysk = PobierzDane(sesja, 1).ToList();
            Dane_Unieszkodliwianie = PobierzDane(sesja, 2).ToList();
            // Wiersze tabeli 1/2: kod odpadu z procesem, do którego go przekazano
            foreach (var wiersz in Dane_Recykling.Select(p => new { p.KodOdpadu, Proces = "R" }).Concat(Dane_Odzysk.Select(p => new { p.KodOdpadu, Proces = "O" })).Concat(Dane_Unieszkodliwianie.Select(p => new { p.KodOdpadu, Proces = "U" })))
                vModel.ZP_tabela_01_02.Add(new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.ZP_Tabela_1_2 { R1_Lp = vModel.ZP_tabela_01_02.Count + 1, NazwaNumerGrupy = wiersz.KodOdpadu ?? "", Proces = wiersz.Proces });
            // Przyjęty zużyty sprzęt z okresu: Lp formularza to numer grupy sprzętu
            foreach (xKPO_Sprzet sprzet in sesja.Query<xKPO_Sprzet>().Where(p => p.Data >= data_od && p.Data <= data_do && !p.SprawozdaniaZSEiE_Pomin).ToList())
            {
                // TryParse leaves lp at 0 for a group number that is not an integer, such as an
                // empty one, while "05" gives 5. Lp 0 lies outside the loops of tables 3 to 6
                // (1-14 and 15-17), so such entries feed none of their per-Lp totals.
                int lp;
                int.TryParse(sprzet.NumerGrupy, out lp);
                // Each equipment entry yields one row in each of three lists with the same Lp and
                // the same MasaMg, so a later per-Lp sum over either mass list adds that mass once
                // per entry.
                vModel.ZP_tabela_05_06.Add(new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.ZP_Tabela_5_6(sesja) { R1_Lp = lp, MasaOdpadow = sprzet.MasaMg, KMB = sprzet.KartaEwidencji_KodOdpadu });
                vModel.ZP_tabela_07_08_R1.Add(new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.ZP_Tabela_7_8(sesja) { R1_Lp = lp, Ilosc = sprzet.MasaMg, ZrodloPochodzenia = sprzet.ZrodloPochodzenia, KMB = sprzet.KartaEwidencji_KodOdpadu });
                // Uwaga_PPO_R1 is 1 when the entry has a Dokument and 0 otherwise; the table
                // passes pass "Uwaga_PPO_R1", 1 to the L calls on ZPR_Pozycje.
                vModel.ZPR_Pozycje.Add(new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.ZPR_Pozycja { R1_Lp = lp, Ilosc = sprzet.MasaMg, Uwaga_PPO_R1 = sprzet.Dokument == null ? 0 : 1 });
            }
        }

        /// <summary>
        /// Non-persistent XPO row holding one card's total transferred mass with its code and kind;
        /// the parameterless constructor lets PobierzDane build it with an initializer and no
        /// session.
        /// </summary>
        [NonPersistent]
        private class PozycjaRaportu : XPLiteObject
        {
            public PozycjaRaportu() { }
            public PozycjaRaportu(Session session) : base(session) { }
            protected PozycjaRaportu(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session, classInfo) { }
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal Przekazano { get; set; }
        }

        /// <summary>
        /// Order matters here. Otworz builds the rows, tables 1 and 2 fill the table 1/2 masses,
        /// and tables 3 and 4 total the masses before 5 and 6 append their computed rows. Tables 7
        /// and 8 add document quantities last, so the computed totals of tables 3 to 6 do not
        /// include those additions. Table 3 opens a period dialog for every Lp from 1 to 14, and
        /// the other passes open one per Lp that has rows, so a single generate can show many
        /// dialogs.
        /// </summary>
        private void PrzyciskGenerujSprawozdanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Otworz();
            GenerujTabele_1();
            GenerujTabele_2();
            GenerujTabele_3();
            GenerujTabele_4();
            GenerujTabele_5();
            GenerujTabele_6();
            GenerujTabele_7();
            GenerujTabele_8();
            // The grids are bound after all passes, so they show the final lists; each pair shares
            // one list, so tabs 1 and 2 show identical rows, as do tabs 3 and 4, and so on.
            ZPtabela1.DataSource = ZPTabela2.DataSource = vModel.ZP_tabela_01_02;
            ZPTabela3.DataSource = ZPTabela4.DataSource = vModel.ZP_tabela_03_04;
            ZPTabela5.DataSource = ZPTabela6.DataSource = vModel.ZP_tabela_05_06;
            ZPTabela7.DataSource = ZPTabela8.DataSource = vModel.ZP_tabela_07_08_R1;
        }
        /// <summary>
        /// Non-persistent XPO row with a group number and name, a kind number and name, a source
        /// code and a quantity.
        /// </summary>
        [NonPersistent]
        private class PozycjaRaportu_Sprzet : XPLiteObject
        {
            public PozycjaRaportu_Sprzet() { }
            public PozycjaRaportu_Sprzet(Session session) : base(session) { }
            protected PozycjaRaportu_Sprzet(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session, classInfo) { }
            public string NumerGrupy { get; set; }
            public string NazwaGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public string NazwaRodzaju { get; set; }
            public int ZrodloPochodzenia { get; set; }
            public decimal Ilosc { get; set; }
        }

        /// <summary>
        /// Adds eight rows to w_tabela_1_zzsee, one per page, labelled "strona k/8". Each row
        /// passes zpr_gmina, zpr_miejscowosc, zpr_poczta and zpr_telefon from the model to
        /// Globalne.Fragment. The start is 30 × (k − 1) and the second number is 30, so page 3 uses
        /// 60 and 30; page 8 uses 210 and 120. Drukuj reaches this method through GenerujStrona1.
        /// </summary>
        public void GenerujAdres()
        {
            dataset_RejestracjePrzekazun_View.w_tabela_1_zzseeRow row;

            // The eight rows replace those of an earlier preview or print.
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Clear();
            // The typed row from Neww_tabela_1_zzseeRow joins the table only at
            // Addw_tabela_1_zzseeRow, after its fields are set.
            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 1/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 0, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 0, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 0, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 0, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);

            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 2/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 30, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 30, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 30, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 30, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);

            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 3/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 60, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 60, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 60, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 60, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);

            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 4/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 90, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 90, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 90, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 90, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);

            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 5/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 120, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 120, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 120, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 120, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);

            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 6/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 150, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 150, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 150, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 150, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);

            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 7/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 180, 30);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 180, 30);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 180, 30);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 180, 30);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);


            row = vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Neww_tabela_1_zzseeRow();
            row.z1f0 = "strona 8/8";
            row.z110 = Globalne.Fragment(vModel.zpr_gmina(), 210, 120);
            row.z230 = Globalne.Fragment(vModel.zpr_miejscowosc(), 210, 120);
            row.z350 = Globalne.Fragment(vModel.zpr_poczta(), 210, 120);
            row.z470 = Globalne.Fragment(vModel.zpr_telefon(), 210, 120);
            vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Addw_tabela_1_zzseeRow(row);
        }

        /// <summary>
        /// Sets, rather than adds to, the Masa of the first ZP_tabela_01_02 row whose code and
        /// process match, ignoring case and outer spaces; with no match nothing changes. Both
        /// strings are upper-cased, so neither may be null. With two rows of the same code and
        /// process, only the first is found, and it keeps the mass of the last call.
        /// </summary>
        private void DodajPozycje_Tabela_1(string NazwaNumerGrupy, decimal Masa, string proces)
        {
            Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.ZP_Tabela_1_2 znaleziony = (from p in vModel.ZP_tabela_01_02
                                                                                      where p.NazwaNumerGrupy.ToUpper().Trim() == NazwaNumerGrupy.ToUpper().Trim()
                                                                                         && p.Proces.ToUpper().Trim() == proces.ToUpper().Trim()
                                                                                      select p).FirstOrDefault();

            if (znaleziony != null)
                znaleziony.Masa = Masa;
        }

        /// <summary>
        /// Writes each group's transferred mass into its table 1/2 row, using the letters R, O and
        /// U exactly as Otworz assigned them, so each group's row can be found.
        /// </summary>
        public void GenerujTabele_1()
        {
            //Recykling
            for (var i = 0; i < Dane_Recykling.Count; i++)
            {
                PozycjaRaportu pozycja = Dane_Recykling[i];
                if (pozycja == null) continue;

                DodajPozycje_Tabela_1(pozycja.KodOdpadu, pozycja.Przekazano, "R");
            }

            //Odzysk
            for (var i = 0; i < Dane_Odzysk.Count; i++)
            {
                PozycjaRaportu pozycja = Dane_Odzysk[i];
                if (pozycja == null) continue;

                DodajPozycje_Tabela_1(pozycja.KodOdpadu, pozycja.Przekazano, "O");
            }

            //Unieszkodliwianie
            for (var i = 0; i < Dane_Unieszkodliwianie.Count; i++)
            {
                PozycjaRaportu pozycja = Dane_Unieszkodliwianie[i];
                if (pozycja == null) continue;

                DodajPozycje_Tabela_1(pozycja.KodOdpadu, pozycja.Przekazano, "U");
            }
        }


        /// <summary>
        /// Same lookup and overwrite as DodajPozycje_Tabela_1, on the same ZP_tabela_01_02 list.
        /// </summary>
        private void DodajPozycje_Tabela_2(string NazwaNumerGrupy, decimal Masa, string proces)
        {
            Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.ZP_Tabela_1_2 znaleziony = (from p in vModel.ZP_tabela_01_02
                                                                                      where p.NazwaNumerGrupy.ToUpper().Trim() == NazwaNumerGrupy.ToUpper().Trim()
                                                                                         && p.Proces.ToUpper().Trim() == proces.ToUpper().Trim()
                                                                                      select p).FirstOrDefault();

            if (znaleziony != null)
                znaleziony.Masa = Masa;
        }

        /// <summary>
        /// Runs after GenerujTabele_1 with the same groups and letters, so the rows end with the
        /// same masses they had after that pass.
        /// </summary>
        public void GenerujTabele_2()
        {
            //Recykling
            for (var i = 0; i < Dane_Recykling.Count; i++)
            {
                PozycjaRaportu pozycja = Dane_Recykling[i];
                if (pozycja == null) continue;

                DodajPozycje_Tabela_2(pozycja.KodOdpadu, pozycja.Przekazano, "R");
            }

            //Odzysk
            for (var i = 0; i < Dane_Odzysk.Count; i++)
            {
                PozycjaRaportu pozycja = Dane_Odzysk[i];
                if (pozycja == null) continue;

                DodajPozycje_Tabela_2(pozycja.KodOdpadu, pozycja.Przekazano, "O");
            }
            //Unieszkodliwianie
            for (var i = 0; i < Dane_Unieszkodliwianie.Count; i++)
            {
                PozycjaRaportu pozycja = Dane_Unieszkodliwianie[i];
                if (pozycja == null) continue;

                DodajPozycje_Tabela_2(pozycja.KodOdpadu, pozycja.Przekazano, "U");
            }
        }

        /// <summary>
        /// Gives ZP_tabela_03_04 one row for each Lp from 1 to 14, including an Lp with no
        /// equipment (value 0). Each row holds the table 5/6 mass plus the table 7/8 quantity for
        /// that Lp. The pass runs before GenerujTabele_5 and GenerujTabele_7 change those lists, so
        /// it sums only the rows Otworz created: masses of 2.000 and 1.500 give 3.500.
        /// </summary>
        public void GenerujTabele_3()
        {
            for (var i = 1; i <= 14; i++)
            {
                decimal kpo = (from p in vModel.ZP_tabela_05_06 where p.R1_Lp == i select p.MasaOdpadow).Sum();
                decimal pds = (from p in vModel.ZP_tabela_07_08_R1 where p.R1_Lp == i select p.Ilosc).Sum();

                using (
                    Session s = Globalne.GlownaBaza.NowaSesja())
                {
                    // A period dialog opens for every Lp; any result other than OK keeps the plain
                    // sums.
                    Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli form = new Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(1, data_od, data_do);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Globalne.Pobierz is asked about the dialog's RecordId, and only the
                        // exact string "True" adds the extra amounts.
                        string CzyPPO = Globalne.Pobierz("Dokumenty", "ZSEE", "" + form.RecordId);
                        if (CzyPPO == "True")
                        {
                            // The extra amounts are 0.001 times the Sum results on the ZPR_Pozycje
                            // L call for this Lp with "Uwaga_PPO_R1", 1, so a sum of 1200 adds
                            // 1.2.
                            kpo += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("PunktFormularza");
                            pds += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("Ilosc");

                            // Both totals are written with the N3 format (three decimals, using
                            // the current culture's separators) into PunktFormularza of the object
                            // given by the R call.
                            vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).R("Uwaga_PPO_R1", 1).PunktFormularza = 1001 + "." + kpo.ToString("N3") + "." + pds.ToString("N3");
                        }
                    }
                }
                // The row is added whether or not the dialog was confirmed.
                vModel.ZP_tabela_03_04.Newzp_tabela_03_04Row(i, kpo + pds);
            }
        }

        /// <summary>
        /// Same computation as GenerujTabele_3 for Lp 15 to 17, but only for an Lp where the L call
        /// on ZP_tabela_05_06 gives a non-zero Count. An Lp skipped here gets neither a dialog nor
        /// a ZP_tabela_03_04 row, whereas every Lp from 1 to 14 gets one.
        /// </summary>
        public void GenerujTabele_4()
        {
            for (var i = 15; i <= 17; i++)
            {
                if (0 != vModel.ZP_tabela_05_06.L("R1_Lp", i).Count)
                {
                    decimal kpo = (from p in vModel.ZP_tabela_05_06 where p.R1_Lp == i select p.MasaOdpadow).Sum();
                    decimal pds = (from p in vModel.ZP_tabela_07_08_R1 where p.R1_Lp == i select p.Ilosc).Sum();

                    using (
                        Session s = Globalne.GlownaBaza.NowaSesja())
                    {
                        Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli form = new Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(1, data_od, data_do);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string CzyPPO = Globalne.Pobierz("Dokumenty", "ZSEE", "" + form.RecordId);
                            if (CzyPPO == "True")
                            {
                                kpo += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("PunktFormularza");
                                pds += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("Ilosc");

                                vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).R("Uwaga_PPO_R1", 1).PunktFormularza = 1001 + "." + kpo.ToString("N3") + "." + pds.ToString("N3");
                            }
                        }
                    }
                    // Rows for Lp 15 to 17 join the same list as table 3's, which GenerujStrona1
                    // sends in one loop with their Lp unchanged.
                    vModel.ZP_tabela_03_04.Newzp_tabela_03_04Row(i, kpo + pds);
                }
            }
        }

        /// <summary>
        /// For each Lp from 1 to 14 with ZPR_Pozycje entries, appends a row flagged true to
        /// ZP_tabela_05_06, after the same dialog and "True" check as GenerujTabele_3. The row
        /// holds the summed waste mass plus the table 7/8 quantity. GenerujStrona1 prints only the
        /// rows flagged true, so these computed rows are what tables 5 and 6 report.
        /// </summary>
        public void GenerujTabele_5()
        {
            for (var i = 1; i <= 14; i++)
            {
                // An Lp without ZPR_Pozycje entries gets neither a dialog nor a computed row.
                if (0 != vModel.ZPR_Pozycje.L("R1_Lp", i).Count)
                {
                    // Only rows with Wyliczony false enter the KPO sum. Rows flagged true are
                    // the ones this method appends.
                    decimal kpo = (from p in vModel.ZP_tabela_05_06
                                   where p.R1_Lp == i
                                   where p.Wyliczony == false
                                   select p.MasaOdpadow).Sum();
                    // At this point ZP_tabela_07_08_R1 still holds the quantities from Otworz;
                    // GenerujTabele_7 and GenerujTabele_8 raise them only afterwards.
                    decimal pds = (from p in vModel.ZP_tabela_07_08_R1 where p.R1_Lp == i select p.Ilosc).Sum();

                    using (
                        Session s = Globalne.GlownaBaza.NowaSesja())
                    {
                        Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli form = new Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(1, data_od, data_do);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string CzyPPO = Globalne.Pobierz("Dokumenty", "ZSEE", "" + form.RecordId);
                            if (CzyPPO == "True")
                            {
                                kpo += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("PunktFormularza");
                                pds += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("Ilosc");

                                vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).R("Uwaga_PPO_R1", 1).PunktFormularza = 1001 + "." + kpo.ToString("N3") + "." + pds.ToString("N3");
                            }
                        }
                    }
                    // The new row is added to the same ZP_tabela_05_06 that the sums read.
                    // Generating twice would therefore feed earlier results back into the next
                    // run's totals through rows with Wyliczony false only if they were flagged
                    // that way. As written, appended rows are flagged true and are excluded.
                    vModel.ZP_tabela_05_06.Newzp_tabela_05_06Row(i, kpo + pds, true);
                }
            }
        }

        /// <summary>
        /// Same as GenerujTabele_5 for Lp 15 to 17; GenerujStrona1 prints these computed rows under
        /// table 6 with Lp minus 14, so 15 to 17 become 1 to 3.
        /// </summary>
        public void GenerujTabele_6()
        {
            for (var i = 15; i <= 17; i++)
            {
                if (0 != vModel.ZPR_Pozycje.L("R1_Lp", i).Count)
                {
                    decimal kpo = (from p in vModel.ZP_tabela_05_06
                                   where p.R1_Lp == i
                                   where p.Wyliczony == false
                                   select p.MasaOdpadow).Sum();
                    decimal pds = (from p in vModel.ZP_tabela_07_08_R1 where p.R1_Lp == i select p.Ilosc).Sum();

                    using (
                        Session s = Globalne.GlownaBaza.NowaSesja())
                    {
                        Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli form = new Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(1, data_od, data_do);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string CzyPPO = Globalne.Pobierz("Dokumenty", "ZSEE", "" + form.RecordId);
                            if (CzyPPO == "True")
                            {
                                kpo += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("PunktFormularza");
                                pds += 0.001m * vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).Sum("Ilosc");

                                vModel.ZPR_Pozycje.L("R1_Lp", i, "Uwaga_PPO_R1", 1).R("Uwaga_PPO_R1", 1).PunktFormularza = 1001 + "." + kpo.ToString("N3") + "." + pds.ToString("N3");
                            }
                        }
                    }
                    vModel.ZP_tabela_05_06.Newzp_tabela_05_06Row(i, kpo + pds, true);
                }
            }
        }

        /// <summary>
        /// For each Lp from 1 to 14 with ZPR_Pozycje entries, opens the dialog in mode 2, checks
        /// "True" against DokumentySprzetu rather than Dokumenty, and takes the xPDS that
        /// Globalne.Pobierz returns for the same RecordId. It then raises masses in place instead
        /// of appending rows. The pass runs after tables 3 to 6, so their computed totals keep the
        /// earlier masses while the grids show the raised ones.
        /// </summary>
        public void GenerujTabele_7()
        {
            for (var i = 1; i <= 14; i++)
            {
                if (0 != vModel.ZPR_Pozycje.L("R1_Lp", i).Count)
                {
                    using (
                        Session s = Globalne.GlownaBaza.NowaSesja())
                    {
                        Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli form = new Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(2, data_od, data_do);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string CzyPPO = Globalne.Pobierz("DokumentySprzetu", "ZSEE", "" + form.RecordId);
                            if (CzyPPO == "True")
                            {
                                xPDS pozycja_pds = (xPDS)Globalne.Pobierz("DokumentySprzetu", "ZSEE", "" + form.RecordId, 0);
                                // Each waste row with Wyliczony false for this index gets the
                                // PDS quantities with the same KMB added in. A matching total of
                                // 500 adds 0.5. Rows with no matching KMB receive 0.
                                foreach (xKPO_Odpady kpo_pozycja in vModel.ZP_tabela_05_06.L("R1_Lp", i).L("Wyliczony", false))
                                    kpo_pozycja.MasaOdpadow += 0.001m * pozycja_pds.xobj.L("KMB", kpo_pozycja.KMB).Sum("Ilosc");

                                // ZP_tabela_07_08_R1 rows get the same per-KMB addition without
                                // any Wyliczony restriction; GenerujStrona1 prints all of them, so
                                // tables 7 and 8 carry the raised values.
                                foreach (xKPO_Odpady kpo_pozycja in vModel.ZP_tabela_07_08_R1.L("R1_Lp", i))
                                    kpo_pozycja.Ilosc += 0.001m * pozycja_pds.xobj.L("KMB", kpo_pozycja.KMB).Sum("Ilosc");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as GenerujTabele_7 for Lp 15 to 17; GenerujStrona1 prints these ZP_tabela_07_08_R1
        /// rows under table 8 with Lp minus 14.
        /// </summary>
        public void GenerujTabele_8()
        {
            for (var i = 15; i <= 17; i++)
            {
                if (0 != vModel.ZPR_Pozycje.L("R1_Lp", i).Count)
                {
                    using (
                        Session s = Globalne.GlownaBaza.NowaSesja())
                    {
                        Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli form = new Sprawozdania.KPO_PDS_Menu.Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(2, data_od, data_do);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string CzyPPO = Globalne.Pobierz("DokumentySprzetu", "ZSEE", "" + form.RecordId);
                            if (CzyPPO == "True")
                            {
                                xPDS pozycja_pds = (xPDS)Globalne.Pobierz("DokumentySprzetu", "ZSEE", "" + form.RecordId, 0);

                                // Rows are matched by KMB as in GenerujTabele_7, so a matching
                                // total of 1200 adds 1.2.
                                foreach (xKPO_Odpady kpo_pozycja in vModel.ZP_tabela_05_06.L("R1_Lp", i).L("Wyliczony", false))
                                    kpo_pozycja.MasaOdpadow += 0.001m * pozycja_pds.xobj.L("KMB", kpo_pozycja.KMB).Sum("Ilosc");

                                foreach (xKPO_Odpady kpo_pozycja in vModel.ZP_tabela_07_08_R1.L("R1_Lp", i))
                                    kpo_pozycja.Ilosc += 0.001m * pozycja_pds.xobj.L("KMB", kpo_pozycja.KMB).Sum("Ilosc");
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds the report from the current model; the table name comes from
        /// Globalne.TabelaSprawozdan with "ZP", the year of data_od and the installation id.
        /// data_od and form_instalacja come from the last load or generate, while data is read from
        /// Data do at print time. Printing therefore works without a generate, because Load has
        /// already set them.
        /// </summary>
        public void Drukuj(bool podglad)
        {
            string NazwaTabeli = Globalne.TabelaSprawozdan("ZP", data_od.Year.ToString(), form_instalacja.id);
            // The quarter comes from the start month: May gives (5 − 1) / 3 + 1 = 2, and
            // wybranyMiesiac is then the first day of June, the quarter's last month.
            int NrKwartalu = (data_od.Month - 1) / 3 + 1;
            DateTime wybranyMiesiac = new DateTime(data_od.Year, NrKwartalu * 3, 1);
            int WersjaSprawozdawczosci = 2016;
            DateTime data = Convert.ToDateTime(DataDo.EditValue);
            // Two months after that month's start, e.g. August for the second quarter. On or after
            // the cutoff in the next line the reporting version becomes 2018; before it, it stays
            // 2016.
            DateTime wybraneNowe = wybranyMiesiac.AddMonths(2);
            if (wybraneNowe >= new DateTime(2017, 12, 1)) WersjaSprawozdawczosci = 2018;
            // Along with the month, the Globalne.Pobierz value for NazwaTabeli, the installation
            // id, the version and the date, the raw UwzgledniajPPO value and the generate button
            // item are passed to SprawozdanieZZSEE.
            sprawozdanie = new ZZSEE.SprawozdanieKwartalne.SprawozdanieZZSEE(wybranyMiesiac, Globalne.Pobierz("Dokumenty", "ZSEE", NazwaTabeli, 5), form_instalacja.id, WersjaSprawozdawczosci, data.Date, UwzgledniajPPO.EditValue, PrzyciskGenerujSprawozdanie);

            GenerujStrona1();
            // podglad chooses between preview and printing; GenerujStrona1 must fill the new
            // report before this call.
            sprawozdanie.DrukujStrone(podglad, true);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        /// <summary>
        /// Sends the model to the report: the address rows first, then table rows through the
        /// DodajTabela overloads, chosen by argument shape. Table 1 sends Lp, mass and process;
        /// tables 3 to 6 send Lp and value; tables 7 and 8 send source, Lp and quantity. For tables
        /// 5 and 6 only rows flagged Wyliczony true go out, and an Lp above 14 is shifted down by
        /// 14, so 16 is sent as 2; tables 7 and 8 shift the same way.
        /// </summary>
        private void GenerujStrona1()
        {
            GenerujAdres();

            //Tabela 1
            for (var i = 0; i < vModel.ZP_tabela_01_02.Count; i++)
                sprawozdanie.DodajTabela(vModel.ZP_tabela_01_02.Rows_[i].R1_Lp, vModel.ZP_tabela_01_02.Rows_[i].Masa, vModel.ZP_tabela_01_02.Rows_[i].Proces);

            //Tabela 3
            for (var i = 0; i < vModel.ZP_tabela_03_04.Count; i++)
                sprawozdanie.DodajTabela(vModel.ZP_tabela_03_04.Rows_[i].R1_Lp, vModel.ZP_tabela_03_04.Rows_[i].Wartosc);

            //Tabela 5: wyniki Lp 1-14, tabela 6: wyniki Lp 15-17
            for (var i = 0; i < vModel.ZP_tabela_05_06.Count; i++)
                if (vModel.ZP_tabela_05_06.Rows_[i].Wyliczony == true && vModel.ZP_tabela_05_06.Rows_[i].R1_Lp <= 14)
                    sprawozdanie.DodajTabela(vModel.ZP_tabela_05_06.Rows_[i].R1_Lp, vModel.ZP_tabela_05_06.Rows_[i].MasaOdpadow);

            //Tabela 6
            for (var i = 0; i < vModel.ZP_tabela_05_06.Count; i++)
                if (vModel.ZP_tabela_05_06.Rows_[i].Wyliczony == true && vModel.ZP_tabela_05_06.Rows_[i].R1_Lp > 14)
                    sprawozdanie.DodajTabela(vModel.ZP_tabela_05_06.Rows_[i].R1_Lp - 14, vModel.ZP_tabela_05_06.Rows_[i].MasaOdpadow);

            //Tabela 7: Lp 1-14, tabela 8: Lp 15-17
            for (var i = 0; i < vModel.ZP_tabela_07_08_R1.Count; i++)
                if (vModel.ZP_tabela_07_08_R1.Rows_[i].R1_Lp <= 14)
                    sprawozdanie.DodajTabela(vModel.ZP_tabela_07_08_R1.Rows_[i].ZrodloPochodzenia, vModel.ZP_tabela_07_08_R1.Rows_[i].R1_Lp, vModel.ZP_tabela_07_08_R1.Rows_[i].Ilosc);

            //Tabela 8
            for (var i = 0; i < vModel.ZP_tabela_07_08_R1.Count; i++)
                if (vModel.ZP_tabela_07_08_R1.Rows_[i].R1_Lp > 14)
                    sprawozdanie.DodajTabela(vModel.ZP_tabela_07_08_R1.Rows_[i].ZrodloPochodzenia, vModel.ZP_tabela_07_08_R1.Rows_[i].R1_Lp - 14, vModel.ZP_tabela_07_08_R1.Rows_[i].Ilosc);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void kontener_kwartal_EditValueChanged(object sender, EventArgs e)
        {
            // Wybrany kwartał roku sprawozdawczego ustawia okres sprawozdania
            int kwartal = repositoryItemComboBox1.Items.IndexOf(kontener_kwartal.EditValue) + 1;
            int rok;
            if (kwartal < 1 || !int.TryParse(Convert.ToString(RokSprawozdawczy.EditValue), out rok))
                return;
            DataOd.EditValue = new DateTime(rok, kwartal * 3 - 2, 1);
            DataDo.EditValue = new DateTime(rok, kwartal * 3, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Order matters here. The year is set before the quarter because setting the quarter
        /// raises kontener_kwartal_EditValueChanged, which reads the year and sets both dates.
        /// UstawOkresIInstalacje then reads those dates. The quarter index is (month − 1) / 3, e.g.
        /// 0 for January to March.
        /// </summary>
        private void Sprawozdanie_ZakladPrzetwarzania_2018_Load(object sender, EventArgs e)
        {
            RokSprawozdawczy.EditValue = DateTime.Today.Year.ToString();
            kontener_kwartal.EditValue = repositoryItemComboBox1.Items[(DateTime.Today.Month - 1) / 3];
            UstawOkresIInstalacje(DM.Kontekst);
        }

        /// <summary>
        /// Disposing the designer container also disposes the bar manager created inside it; the
        /// base form is disposed after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three bars above a tab control of eight grids. The bars hold year,
        /// quarter, generate and the print menu; the two dates; and two check boxes. Events are
        /// wired for the quarter editor, the generate item, both print items and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.RokSprawozdawczy = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.kontener_kwartal = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PrzyciskGenerujSprawozdanie = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UwzgledniajPPO = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PNS_Przetworzone = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TabZPTabela = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPtabela1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaNumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela2 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela3 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela4 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela5 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela6 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela7 = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.ZPTabela8 = new DevExpress.XtraGrid.GridControl();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabZPTabela)).BeginInit();
            this.TabZPTabela.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPtabela1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RokSprawozdawczy,
            this.kontener_kwartal,
            this.PrzyciskGenerujSprawozdanie,
            this.barSubItem1,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_PodgladWydruku,
            this.barButtonItem1,
            this.DataOd,
            this.DataDo,
            this.UwzgledniajPPO,
            this.PNS_Przetworzone});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RokSprawozdawczy),
            new DevExpress.XtraBars.LinkPersistInfo(this.kontener_kwartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskGenerujSprawozdanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            // 
            // bar2
            // 
            this.bar2.BarName = "bar2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo)});
            // 
            // bar3
            // 
            this.bar3.BarName = "bar3";
            this.bar3.DockCol = 1;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.UwzgledniajPPO),
            new DevExpress.XtraBars.LinkPersistInfo(this.PNS_Przetworzone)});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // RokSprawozdawczy
            // 
            this.RokSprawozdawczy.Edit = this.repositoryItemTextEdit1;
            this.RokSprawozdawczy.Caption = "Rok";
            this.RokSprawozdawczy.Name = "RokSprawozdawczy";
            // 
            // kontener_kwartal
            // 
            this.kontener_kwartal.Edit = this.repositoryItemComboBox1;
            this.kontener_kwartal.Caption = "Kwartał";
            this.kontener_kwartal.Name = "kontener_kwartal";
            this.kontener_kwartal.EditValueChanged += new System.EventHandler(this.kontener_kwartal_EditValueChanged);
            // 
            // PrzyciskGenerujSprawozdanie
            // 
            this.PrzyciskGenerujSprawozdanie.Caption = "Generuj sprawozdanie";
            this.PrzyciskGenerujSprawozdanie.Name = "PrzyciskGenerujSprawozdanie";
            this.PrzyciskGenerujSprawozdanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskGenerujSprawozdanie_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // DataOd
            // 
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Caption = "Data od";
            this.DataOd.Name = "DataOd";
            // 
            // DataDo
            // 
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Caption = "Data do";
            this.DataDo.Name = "DataDo";
            // 
            // UwzgledniajPPO
            // 
            this.UwzgledniajPPO.Edit = this.repositoryItemCheckEdit2;
            this.UwzgledniajPPO.Caption = "Uwzględniaj PPO";
            this.UwzgledniajPPO.Name = "UwzgledniajPPO";
            // 
            // PNS_Przetworzone
            // 
            this.PNS_Przetworzone.Edit = this.repositoryItemCheckEdit3;
            this.PNS_Przetworzone.Caption = "PNS przetworzone";
            this.PNS_Przetworzone.Name = "PNS_Przetworzone";
            // 
            // repository items
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemComboBox1.Items.AddRange(new object[] { "I", "II", "III", "IV" });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // TabZPTabela
            // 
            this.TabZPTabela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabZPTabela.Name = "TabZPTabela";
            this.TabZPTabela.SelectedTabPage = this.xtraTabPage5;
            this.TabZPTabela.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.ZPtabela1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "Tabela 1";
            // 
            // ZPtabela1
            // 
            this.ZPtabela1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPtabela1.MainView = this.gridView1;
            this.ZPtabela1.MenuManager = this.PaskiNarzedzi;
            this.ZPtabela1.Name = "ZPtabela1";
            this.ZPtabela1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaNumerGrupy,
            this.colMasa,
            this.colProces});
            this.gridView1.GridControl = this.ZPtabela1;
            this.gridView1.Name = "gridView1";
            // 
            // colNazwaNumerGrupy
            // 
            this.colNazwaNumerGrupy.Caption = "Kod odpadu";
            this.colNazwaNumerGrupy.FieldName = "NazwaNumerGrupy";
            this.colNazwaNumerGrupy.Name = "colNazwaNumerGrupy";
            this.colNazwaNumerGrupy.Visible = true;
            this.colNazwaNumerGrupy.VisibleIndex = 0;
            // 
            // colMasa
            // 
            this.colMasa.Caption = "Masa [Mg]";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Name = "colMasa";
            this.colMasa.Visible = true;
            this.colMasa.VisibleIndex = 1;
            // 
            // colProces
            // 
            this.colProces.Caption = "Proces";
            this.colProces.FieldName = "Proces";
            this.colProces.Name = "colProces";
            this.colProces.Visible = true;
            this.colProces.VisibleIndex = 2;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ZPTabela2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Tabela 2";
            // 
            // ZPTabela2
            // 
            this.ZPTabela2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela2.MainView = this.gridView6;
            this.ZPTabela2.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela2.Name = "ZPTabela2";
            this.ZPTabela2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            this.gridView6.GridControl = this.ZPTabela2;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaNumerGrupy", Caption = "Kod odpadu", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Masa", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Proces", Caption = "Proces", Visible = true, VisibleIndex = 2 }});
            this.gridView6.Name = "gridView6";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ZPTabela3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Tabela 3";
            // 
            // ZPTabela3
            // 
            this.ZPTabela3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela3.MainView = this.gridView7;
            this.ZPTabela3.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela3.Name = "ZPTabela3";
            this.ZPTabela3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.gridView7.GridControl = this.ZPTabela3;
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "R1_Lp", Caption = "Lp", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wartosc", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 1 }});
            this.gridView7.Name = "gridView7";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ZPTabela4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Tabela 4";
            // 
            // ZPTabela4
            // 
            this.ZPTabela4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela4.MainView = this.gridView8;
            this.ZPTabela4.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela4.Name = "ZPTabela4";
            this.ZPTabela4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            this.gridView8.GridControl = this.ZPTabela4;
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "R1_Lp", Caption = "Lp", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wartosc", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 1 }});
            this.gridView8.Name = "gridView8";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.ZPTabela5);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "Tabela 5";
            // 
            // ZPTabela5
            // 
            this.ZPTabela5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela5.MainView = this.gridView9;
            this.ZPTabela5.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela5.Name = "ZPTabela5";
            this.ZPTabela5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            this.gridView9.GridControl = this.ZPTabela5;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "R1_Lp", Caption = "Lp", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MasaOdpadow", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wyliczony", Caption = "Wyliczony", Visible = true, VisibleIndex = 2 }});
            this.gridView9.Name = "gridView9";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.ZPTabela6);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "Tabela 6";
            // 
            // ZPTabela6
            // 
            this.ZPTabela6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela6.MainView = this.gridView10;
            this.ZPTabela6.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela6.Name = "ZPTabela6";
            this.ZPTabela6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            this.gridView10.GridControl = this.ZPTabela6;
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "R1_Lp", Caption = "Lp", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MasaOdpadow", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Wyliczony", Caption = "Wyliczony", Visible = true, VisibleIndex = 2 }});
            this.gridView10.Name = "gridView10";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ZPTabela7);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "Tabela 7";
            // 
            // ZPTabela7
            // 
            this.ZPTabela7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela7.MainView = this.gridView11;
            this.ZPTabela7.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela7.Name = "ZPTabela7";
            this.ZPTabela7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            this.gridView11.GridControl = this.ZPTabela7;
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ZrodloPochodzenia", Caption = "Źródło pochodzenia", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "R1_Lp", Caption = "Lp", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Ilosc", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 2 }});
            this.gridView11.Name = "gridView11";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.ZPTabela8);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Text = "Tabela 8";
            // 
            // ZPTabela8
            // 
            this.ZPTabela8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZPTabela8.MainView = this.gridView12;
            this.ZPTabela8.MenuManager = this.PaskiNarzedzi;
            this.ZPTabela8.Name = "ZPTabela8";
            this.ZPTabela8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            this.gridView12.GridControl = this.ZPTabela8;
            this.gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ZrodloPochodzenia", Caption = "Źródło pochodzenia", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "R1_Lp", Caption = "Lp", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Ilosc", Caption = "Masa [Mg]", Visible = true, VisibleIndex = 2 }});
            this.gridView12.Name = "gridView12";
            // 
            // gridView2 - gridView5
            // 
            this.gridView2.Name = "gridView2";
            this.gridView3.Name = "gridView3";
            this.gridView4.Name = "gridView4";
            this.gridView5.Name = "gridView5";
            // 
            // Sprawozdanie_ZakladPrzetwarzania_2018
            // 
            this.Controls.Add(this.TabZPTabela);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Name = "Sprawozdanie_ZakladPrzetwarzania_2018";
            this.Text = "Sprawozdanie zakładu przetwarzania";
            this.Load += new System.EventHandler(this.Sprawozdanie_ZakladPrzetwarzania_2018_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabZPTabela)).EndInit();
            this.TabZPTabela.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPtabela1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZPTabela8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
