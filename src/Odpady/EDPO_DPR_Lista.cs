using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// List window for waste-data records. The grid, the XPO collection and the toolbar buttons are
    /// fields here so that the event handlers can reach them.
    /// </summary>
    public class EDPO_DPR_Lista : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Dodaj;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colRok;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentCelny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Typ;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Rodzaj;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaDomowych;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaRazem;

        public EDPO_DPR_Lista()
        {
            try
            {
                //Inicjujemy komponenty wizualne.
                InitializeComponent();

                //Konfigurujemy SkinMenager
                DevExpress.Skins.SkinManager.EnableFormSkins();
            }
            catch (Exception c)
            {
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, meaning Dispose was called in
            // code rather than by the finalizer. The null check covers a form that never created
            // its container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths so the form's own window resources are always
            // released.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
