/*
 * Edits the EDPO_DPR given in xModel. Load puts defaults into a new model and copies its fields
 * into the editors. OK copies the editor values back, saves the object, commits its session and
 * closes with OK. Anuluj closes with Cancel and writes nothing back from the editors.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Allemex.Odpady
{
    /// <summary>
    /// Edycja dokumentu DPO/DPR: OK zapisuje pola do dokumentu i zatwierdza jego jednostkę pracy
    /// </summary>
    public class EDPO_DPR_Okno : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads it without a null check. Its
        /// Session must be a UnitOfWork for OK to commit.
        /// </summary>
        public EDPO_DPR xModel { get; set; }

        private ComboBoxEdit Typ;
        private SpinEdit Rok, Rodzaj;
        private TextEdit Numer, DokumentCelny, Wystawca;
        private DateEdit DataWystawienia;
        private CalcEdit MasaDomowych, MasaRazem;
        private SimpleButton PrzyciskOK, PrzyciskAnuluj;

        public EDPO_DPR_Okno()
        {
            InitializeComponent();
        }

        private void EDPO_DPR_Okno_Load(object sender, EventArgs e)
        {
            // Defaults go into the model itself, so they stay on it even when the dialog is
            // cancelled.
            if (xModel.Rok == 0)
            {
                xModel.Rok = DateTime.Today.Year;
                xModel.DataWystawienia = DateTime.Today;
                xModel.Rodzaj = 1;
            }
            Typ.EditValue = xModel.Typ;
            Rok.EditValue = xModel.Rok;
            Numer.EditValue = xModel.Numer;
            DokumentCelny.EditValue = xModel.DokumentCelny;
            Wystawca.EditValue = xModel.Wystawca;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            Rodzaj.EditValue = xModel.Rodzaj;
            MasaDomowych.EditValue = xModel.MasaDomowych;
            MasaRazem.EditValue = xModel.MasaRazem;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The list holds only enum values and typing is disabled, so EditValue unboxes to a
            // TypDokumentu.
            xModel.Typ = (EDPO_DPR.TypDokumentu)Typ.EditValue;
            xModel.Rok = Convert.ToInt32(Rok.EditValue);
            xModel.Numer = Convert.ToString(Numer.EditValue);
            xModel.DokumentCelny = Convert.ToString(DokumentCelny.EditValue);
            xModel.Wystawca = Convert.ToString(Wystawca.EditValue);
            xModel.DataWystawienia = DataWystawienia.DateTime.Date;
            xModel.Rodzaj = Convert.ToInt32(Rodzaj.EditValue);
            // An empty CalcEdit gives null, which Convert.ToDecimal turns into 0.
            xModel.MasaDomowych = Convert.ToDecimal(MasaDomowych.EditValue);
            xModel.MasaRazem = Convert.ToDecimal(MasaRazem.EditValue);
            xModel.Save();
            ((UnitOfWork)xModel.Session).CommitChanges();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            var uklad = new LayoutControl { Dock = DockStyle.Fill, Root = new LayoutControlGroup { GroupBordersVisible = false } };
            Typ = new ComboBoxEdit();
            Typ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Typ.Properties.Items.AddRange(new object[] { EDPO_DPR.TypDokumentu.DPO, EDPO_DPR.TypDokumentu.DPR, EDPO_DPR.TypDokumentu.EDPO, EDPO_DPR.TypDokumentu.EDPR });
            Rok = new SpinEdit();
            Rok.Properties.IsFloatValue = false;
            Rodzaj = new SpinEdit();
            Rodzaj.Properties.IsFloatValue = false;
            Rodzaj.Properties.MinValue = 1;
            Rodzaj.Properties.MaxValue = 6;
            Numer = new TextEdit();
            DokumentCelny = new TextEdit();
            Wystawca = new TextEdit();
            DataWystawienia = new DateEdit();
            MasaDomowych = new CalcEdit();
            MasaRazem = new CalcEdit();
            PrzyciskOK = new SimpleButton { Text = "OK" };
            PrzyciskOK.Click += PrzyciskOK_Click;
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            foreach (var (pole, opis) in new (Control, string)[] { (Typ, "Typ"), (Rok, "Rok"), (Numer, "Numer"), (DataWystawienia, "Data wystawienia"),
                (Wystawca, "Wystawca"), (DokumentCelny, "Dokument celny"), (Rodzaj, "Grupa sprzętu"), (MasaDomowych, "Masa z gospodarstw domowych [Mg]"),
                (MasaRazem, "Masa razem [Mg]"), (PrzyciskOK, null), (PrzyciskAnuluj, null) })
            {
                uklad.Root.Items.Add(new LayoutControlItem { Control = pole, Text = opis, TextVisible = opis != null });
            }
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(400, 560);
            Controls.Add(uklad);
            Name = "EDPO_DPR_Okno";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dokument DPO/DPR";
            Load += EDPO_DPR_Okno_Load;
        }
    }
}
