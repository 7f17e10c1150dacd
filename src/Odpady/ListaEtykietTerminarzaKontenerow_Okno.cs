/*
 * Maintains the colour labels of the container schedule. Otworz binds the grid to a collection of
 * Kontener_EtykietaTerminarzaBrak objects, and one toolbar handler adds, edits or deletes labels.
 * The handler picks the action by the clicked item's name. Edits and deletions reload the focused
 * label by Oid before working on it.
 */
using Allemex.Odpady.Interfejs;
using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public partial class ListaEtykietTerminarzaKontenerow_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created by Otworz only while it is null and then bound to the grid.
        /// </summary>
        private DevExpress.Xpo.XPCollection lista_obiektow;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodajEtykiete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colKolor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        public ListaEtykietTerminarzaKontenerow_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the list only on the first call. Five default labels are saved only while the
        /// database has no labels, so opening the window again adds none.
        /// </summary>
        public void Otworz()
        {
            if (lista_obiektow == null)
            {
                // Created without an explicit session and bound to the grid before the count is
                // read.
                lista_obiektow = new DevExpress.Xpo.XPCollection(typeof(Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak));
                Lista.DataSource = lista_obiektow;
                // Reading Count loads the collection. Any existing label leaves the defaults
                // unsaved.
                if (lista_obiektow.Count > 0)
                    return;

                Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak m = new Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety.Etykiety_Kontenery);
                m.Nazwa = "Dodatkowa";
                // Colours are stored as ARGB integers through ToArgb.
                m.KolorRGB = Color.Coral.ToArgb();
                m.Save();

                m = new Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety.Etykiety_Kontenery);
                m.Nazwa = "Część pojemników wystawiona";
                m.KolorRGB = Color.LightCoral.ToArgb();
                m.Save();

                m = new Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety.Etykiety_Kontenery);
                m.Nazwa = "Część pojemników wystawiona - bez protokołu";
                m.KolorRGB = Color.Khaki.ToArgb();
                m.Save();

                m = new Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety.Etykiety_Kontenery);
                m.Nazwa = "Odbiór dzisiaj karty niesegregowane";
                m.KolorRGB = Color.LightYellow.ToArgb();
                m.Save();

                m = new Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety.Etykiety_Kontenery);
                m.Nazwa = "Odbiór dzisiaj szkło";
                m.KolorRGB = Color.Gainsboro.ToArgb();
                m.Save();
            }
        }

        /// <summary>
        /// Shared by the toolbar items and dispatched on the item's Name. A name matching no case
        /// does nothing.
        /// </summary>
        private void PrzyciskDodajEtykiete_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "PrzyciskDodajEtykiete":
                    {
                        // Created before the dialog so the dialog can edit it in place.
                        Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak m = new Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak(AkumulatorEtykiety.Etykiety_Kontenery);
                        ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno dm = new ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno(AkumulatorEtykiety.Etykiety_Kontenery)
                        {
                            Tryb = TrybPracy.Dodaj,
                            xModel = m,
                            PrzekazanyKontener = this
                        };
                        // The label is saved and added only when the dialog is accepted.
                        if (dm.ShowDialog() != DialogResult.OK)
                            break;

                        m.Save();
                        lista_obiektow.Add(m);
                        break;
                    }

                case "PrzyciskModyfikujEtykiete":
                    {
                        // A focused row handle of 0 or more means a data row is focused. Otherwise
                        // nothing happens.
                        if (WidokListy.FocusedRowHandle >= 0)
                        {
                            Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak m = (Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak)WidokListy.GetFocusedRow();
                            // Edits a fresh copy loaded by Oid from the
                            // Program.BazaOdpady_Kontenery source, not the grid's object.
                            m = Kontener_EtykietaTerminarzaBrak.ZnajdzListeEtykietModulu(Program.BazaOdpady_Kontenery, m.Oid);
                            ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno dm = new ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno(AkumulatorEtykiety.Etykiety_Kontenery)
                            {
                                Tryb = TrybPracy.Edytuj,
                                xModel = m,
                                PrzekazanyKontener = this
                            };
                            dm.ShowDialog();

                            // Saved however the dialog was closed.
                            m.Save();
                        }
                        break;
                    }

                case "PrzyciskUsunEtykiete":
                    {
                        if (WidokListy.FocusedRowHandle >= 0)
                        {
                            Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak m = (Odpady.Interfejs.Kontener_EtykietaTerminarzaBrak)WidokListy.GetFocusedRow();
                            m = Kontener_EtykietaTerminarzaBrak.ZnajdzListeEtykietModulu(Program.BazaOdpady_Kontenery, m.Oid);
                            // Deletes the row by Oid through HSQL. On failure the handler returns
                            // and the grid keeps the label.
                            if (!HSQL.UsunWiersz(m.GetType(), "Oid", m.Oid).CzyPoprawne)
                            {
                                return;
                            }

                            // Removes the reloaded object from the grid's collection.
                            lista_obiektow.Remove(m);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Releases the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
