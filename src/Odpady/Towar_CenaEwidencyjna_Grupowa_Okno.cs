using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;



namespace Allemex.Odpady
{
    #pragma warning disable
    /// <summary>
    /// Window for entering one price description, unit and both date periods to apply to many goods
    /// at once.
    /// </summary>
    public class Towar_CenaEwidencyjna_Grupowa_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Towar_CenaEwidencyjna_Grupowa_Okno()
        {
            InitializeComponent();
        }

        #region Kod tworzony do obsługi okna z poziomu projektanta
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates the editors only; nothing here sets their layout, adds them to Controls or wires
        /// events, so the window shows none of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Obowiazywanie_DataDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Obowiazywanie_DataOd = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Wyliczanie_DataDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Wyliczanie_DataOd = new DevExpress.XtraEditors.DateEdit();
            this.Link_WybierzJednostke = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Jednostka = new DevExpress.XtraEditors.TextEdit();
            this.OpisCeny = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        DevExpress.XtraEditors.GroupControl groupControl2;
        DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Validity period editors; the calculation period editors follow as a separate pair.
        /// </summary>
        DevExpress.XtraEditors.DateEdit Obowiazywanie_DataDo;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.DateEdit Obowiazywanie_DataOd;
        DevExpress.XtraEditors.GroupControl groupControl1;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.DateEdit Wyliczanie_DataDo;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.DateEdit Wyliczanie_DataOd;
        DevExpress.XtraEditors.HyperLinkEdit Link_WybierzJednostke;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.TextEdit Jednostka;
        DevExpress.XtraEditors.TextEdit OpisCeny;
        DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    }
}
