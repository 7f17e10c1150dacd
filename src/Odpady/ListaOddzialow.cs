using System;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lista oddziałów w trybie wyboru: OK (lub dwuklik) zwraca wskazany oddział w WybranyWiersz, Anuluj nic
    /// </summary>
    public class ListaOddzialow : DevExpress.XtraEditors.XtraForm
    {
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn colKod;
        private GridColumn colMiasto;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        public ListaOddzialow(AkumulatorOddzial modul)
        {
            Modul = modul;
            InitializeComponent();
            Lista.DataSource = new DevExpress.Xpo.XPCollection(Program.Baza.BazaOperacje, typeof(Allemex.Kontrahenci.DefinicjaOddzialu));
        }

        public AkumulatorOddzial Modul { get; private set; }

        public TrybPracy Tryb { get; set; }

        public Form PrzekazanyKontener { get; set; }

        public Object WybranyWiersz { get; private set; }

        /// <summary>
        /// Oddział wskazany przy otwarciu, po OK wybrany
        /// </summary>
        public Allemex.Kontrahenci.DefinicjaOddzialu xModel { get; set; }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            WybranyWiersz = WidokListy.GetFocusedRow();
            xModel = WybranyWiersz as Allemex.Kontrahenci.DefinicjaOddzialu ?? xModel;
            Close();
        }

        private void InitializeComponent()
        {
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.colKod = new GridColumn();
            this.colMiasto = new GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Lista.Location = new System.Drawing.Point(0, 0);
            this.Lista.Size = new System.Drawing.Size(400, 260);
            this.Lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.colKod, this.colMiasto });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new EventHandler(this.PrzyciskOK_Click);
            this.colKod.Caption = "Kod";
            this.colKod.FieldName = "Kod";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 0;
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 1;
            this.PrzyciskOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PrzyciskOK.Location = new System.Drawing.Point(230, 268);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(315, 268);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "ListaOddzialow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista oddziałów";
            this.ResumeLayout(false);
        }
    }
}
