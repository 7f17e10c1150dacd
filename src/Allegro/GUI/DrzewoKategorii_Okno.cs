/*
 * Lets the user pick a category from a tree of persisted Kategoria objects. It also manages a
 * favourites list, refreshes the stored tree through AllemexAllegro.Nadrzedna and copies a
 * category's name path to the clipboard. When the form is shown, it binds only root categories
 * (Nadrzedna null) to the tree, focuses and expands a preset xModel, and fills the favourites grid
 * from a separate query. Focusing a node sets xModel, which the favourite, update and copy
 * handlers read; they return early while it is null. Double-click or OK closes with
 * DialogResult.OK and leaves xModel as the chosen category.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Allemex.Allegro.pl.allegro.webapi;
using DevExpress.XtraBars;
using System.Text;
using Allemex.Allegro.ViewModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Allegro.GUI
{
    public partial class DrzewoKategorii_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList DrzewoKategori;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ulubione_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ulubione_Usun;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Allegro_Aktualizuj;
        private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Zwin;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Rozwin;
        private DevExpress.XtraLayout.EmptySpaceItem Wybrana_Info;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentyfikator;
        private DevExpress.XtraGrid.Columns.GridColumn colUlubiona;
        private DevExpress.XtraLayout.TabbedControlGroup Zakladki;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Drzewo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Lista;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KopiujNazwy;

        /// <summary>
        /// Current category. The focus-change handler overwrites it and removing a favourite clears
        /// it. A value set before the form is shown makes Shown focus and expand that category.
        /// </summary>
        public Kategoria xModel { get; set; }

        public DrzewoKategorii_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Double-clicking the tree accepts the focused category exactly as the OK button does.
        /// </summary>
        private void DrzewoKategori_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DrzewoKategorii_Okno_Shown(object sender, EventArgs e)
        {
            Postep.ShowWaitForm();
            // Falls back to the tree's first selected node only when no category was preset; a
            // preset xModel is kept as is.
            xModel = (xModel == null && DrzewoKategori.Selection.Count > 0) ? (Kategoria)DrzewoKategori.GetDataRecordByNode(DrzewoKategori.Selection[0]) : xModel;
            // Only categories without a parent are queried as the top-level rows of the tree.
            CriteriaOperator filtr = new NullOperator("Nadrzedna");
            Dane = new XPCollection(AllemexAllegro.XpoSesja, typeof(Kategoria), filtr);
            // BeginUpdate/EndUpdate batch the data-source switch into a single tree update.
            DrzewoKategori.BeginUpdate();
            DrzewoKategori.DataSource = Dane;
            DrzewoKategori.EndUpdate();

            if (xModel != null)
            {
                // Focuses the node whose key matches xModel.Id. The next line reads that node back
                // through Selection[0], so it relies on focusing also selecting the node.
                DrzewoKategori.SetFocusedNode(DrzewoKategori.FindNodeByKeyID(xModel.Id));
                TreeListNode Wezel = DrzewoKategori.GetNodeByVisibleIndex(DrzewoKategori.Selection[0].VisibleIndex);
                Wezel.ExpandAll();
            }

            // Favourites come from their own query on Ulubiona = true, copied into a List. The
            // grid therefore binds to a snapshot that has to be rebuilt after each change, as the
            // add and remove handlers do.
            List<Kategoria> Ulubione = new XPCollection<Kategoria>(AllemexAllegro.XpoSesja, new BinaryOperator("Ulubiona", true)).ToList();
            Lista.DataSource = Ulubione;

            DrzewoKategori.ExpandToLevel(0);
            DrzewoKategori.RefreshDataSource();
            Postep.CloseWaitForm();
        }

        private void DrzewoKategorii_Okno_Load(object sender, EventArgs e)
        {
            // The form opens on the first tab page every time it loads.
            Zakladki.SelectedTabPageIndex = 0;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Postep.ShowWaitForm();
                // Updates the stored categories first. Reassigning Criteria with the same root
                // filter makes the XPCollection query again, so the tree picks up the new rows.
                AllemexAllegro.Nadrzedna.AktualizacjaDrzewaKategorii();
                CriteriaOperator filtr = new NullOperator("Nadrzedna");
                Dane.Criteria = filtr;
                DrzewoKategori.RefreshDataSource();
                DrzewoKategori.ExpandToLevel(2);
            }
            catch (Exception ex)
            {
                // The error text stacks the message, the stack trace and, when present, the inner
                // exception's message. It is shown to the user instead of rethrowing.
                StringBuilder Blad = new StringBuilder();
                Blad.AppendLine("Aktualizacja drzewa kategorii nie powiodła się.");
                Blad.AppendLine();
                Blad.AppendLine("Treść błędu:");
                Blad.AppendLine(ex.Message);
                Blad.AppendLine();
                Blad.AppendLine("Wyjątek:");
                Blad.AppendLine(ex.StackTrace);

                if (ex.InnerException != null)
                {
                    Blad.AppendLine();
                    Blad.AppendLine("Wyjątek wewnętrzny:");
                    Blad.AppendLine(ex.InnerException.Message);
                }

                XtraMessageBox.Show(Blad.ToString(), "Serwis aukcyjny - aktualizacja drzewa kategorii", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, so the wait form is closed on both paths.
                Postep.CloseWaitForm();
            }
        }

        private void Przycisk_Ulubione_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xModel == null) return;
            // Reloads the category by key from the shared session, so the object changed and saved
            // is that session's own instance.
            Kategoria xData = AllemexAllegro.XpoSesja.GetObjectByKey<Kategoria>(xModel.Id);

            // A category that is already a favourite is left untouched: nothing is saved and the
            // grid is not rebuilt.
            if (xData.Ulubiona == false)
            {
                xData.Ulubiona = true;
                // After the change is handed to the shared session, the favourites grid is rebound
                // from a fresh query.
                AllemexAllegro.XpoSesja.Save(xData);
                List<Kategoria> Ulubione = new XPCollection<Kategoria>(AllemexAllegro.XpoSesja, new BinaryOperator("Ulubiona", true)).ToList();
                Lista.DataSource = Ulubione;
            }
        }

        private void Przycisk_Ulubione_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xModel == null) return;
            Kategoria xData = AllemexAllegro.XpoSesja.GetObjectByKey<Kategoria>(xModel.Id);

            if (xData.Ulubiona == true)
            {
                xData.Ulubiona = false;
                AllemexAllegro.XpoSesja.Save(xData);
                List<Kategoria> Ulubione = new XPCollection<Kategoria>(AllemexAllegro.XpoSesja, new BinaryOperator("Ulubiona", true)).ToList();
                Lista.DataSource = Ulubione;
                // Clearing xModel makes the favourite, update and copy handlers return early until
                // another node is focused.
                xModel = null;
            }
        }

        private void Przycisk_Allegro_Aktualizuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xModel == null) return;
            // Semicolon-separated key:value pairs; for Identyfikator 123 the last pair is
            // "IdentyfikatorKategorii:123". Option update is off, category update is on.
            string xParametry = $"AktualizacjaOpcji:0;AktualizacjaKategorii:1;IdentyfikatorKategorii:{ xModel.Identyfikator }";
            // Passes the category's Id and the dictionary parsed from xParametry to ZmianaOferty,
            // which then shows its own window.
            ZmianaOferty xModul = new ZmianaOferty(xModel.Id, -1, Parametry.SlownikFormZParametrami(xParametry), "Serwis aukcyjny - Allegro - aktualizcja danych kategorii");
            xModul.PokazOkno();
        }

        private void DrzewoKategori_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // Cancels the tree's built-in context menu whenever it would open.
            e.Allow = false;
        }

        private void Przycisk_Zwin_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The tree is collapsed even with nothing chosen. With a chosen category, the loop
            // below re-expands the one root that directly contains it.
            DrzewoKategori.CollapseAll();
            if (xModel == null) return;
            // Only root nodes and their direct Kategorie are checked. A chosen root, or a category
            // two or more levels down, leaves the whole tree collapsed. The first matching root
            // ends the loop.
            for (int i = 0; i < DrzewoKategori.Nodes.Count;i ++)
            {
                TreeListNode Wezel = DrzewoKategori.Nodes[i];
                if (Wezel == null) continue;
                Kategoria xWezelModel = (Kategoria)DrzewoKategori.GetDataRecordByNode(Wezel);
                if (xWezelModel.Kategorie.FindIndex((p) => p.Id == xModel.Id) >= 0)
                {
                    Wezel.ExpandAll();
                    break;
                }
            }
        }

        private void Przycisk_Rozwin_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrzewoKategori.ExpandAll();
        }

        private void DrzewoKategori_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            xModel = (Kategoria)DrzewoKategori.GetDataRecordByNode(e.Node);
            bool czyUlubione = xModel != null && xModel.Ulubiona;
            // Add and remove are enabled as opposites, so only the action that changes the current
            // state is offered. With no category, add is enabled and remove is not.
            Przycisk_Ulubione_Dodaj.Enabled = !czyUlubione;
            Przycisk_Ulubione_Usun.Enabled = czyUlubione;
            // The "n0" format groups thousands with no decimals; for example 1234567 shows as
            // 1,234,567 under an English culture.
            Wybrana_Info.Text = (xModel != null) ? "Wybrano kategorię ID: " + xModel.Identyfikator.ToString("n0") + " - " + xModel.Nazwa : "Nie wybrano kategorii";
        }

        /// <summary>
        /// Walks up from the selected category through Nadrzedna until a root is reached, storing
        /// each step's level in IloscPodkategorii.
        /// </summary>
        private void Przycisk_KopiujNazwy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xModel == null) return;

            List<Kategoria> xLista = new List<Kategoria>();
            Kategoria KategoriaRodzic = xModel;
            xLista.Add(KategoriaRodzic);

            // Levels count up from 0 at the chosen category. For C under B under root A, the loop
            // sets C=0, B=1 and A=2. These values are written into IloscPodkategorii on the
            // in-memory objects.
            int Poziom = 0;
            while (KategoriaRodzic != null)
            {
                KategoriaRodzic.IloscPodkategorii = Poziom++;
                KategoriaRodzic = KategoriaRodzic.Nadrzedna;
            }

            // xLista holds only the chosen category. Its CategoryPathLv entries are grouped by
            // level, the first name per level is kept, and the highest level comes first, so with
            // the levels above the text reads A, B, C, one per line. This local Lista hides the
            // grid field of the same name.
            var Lista = xLista.SelectMany((x) => x.CategoryPathLv)
                .GroupBy((x) =>x.IloscPodkategorii)
                .OrderByDescending((x) => x.Key)
                .Select((x) => x.First().Nazwa)
                .ToList();

            string xNazwy = string.Join("\r\n", Lista);
            Clipboard.SetText(xNazwy);
            XtraMessageBox.Show($"Skopiowano następujące sekwencje nazw do schowka:\r\n{ xNazwy }", 
                "Kopiowanie nazw kategorii", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not from the finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
