using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Odpady
{
    public class KEOBilansOkno : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        public CalcEdit Masa;
        public DateEdit Data;
        public CalcEdit MasaWytworzonych;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public CalcEdit MasaWytworzonych_Instalacje;
        public CalcEdit MasaWytworzonych_PozaInstalacjami;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public KEOBilansOkno()
        {
            InitializeComponent();
        }

        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void KEOBilansOkno_Load(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Data = new DevExpress.XtraEditors.DateEdit();
            this.Masa = new DevExpress.XtraEditors.CalcEdit();
            this.MasaWytworzonych = new DevExpress.XtraEditors.CalcEdit();
            this.MasaWytworzonych_Instalacje = new DevExpress.XtraEditors.CalcEdit();
            this.MasaWytworzonych_PozaInstalacjami = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add(this.Data);
            this.layoutControl1.Controls.Add(this.Masa);
            this.layoutControl1.Controls.Add(this.MasaWytworzonych);
            this.layoutControl1.Controls.Add(this.MasaWytworzonych_Instalacje);
            this.layoutControl1.Controls.Add(this.MasaWytworzonych_PozaInstalacjami);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.emptySpaceItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5,
            this.emptySpaceItem2, this.emptySpaceItem3, this.layoutControlItem6, this.layoutControlItem7, this.emptySpaceItem4});
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 40);
            this.emptySpaceItem1.Location = new System.Drawing.Point(200, 0);
            this.emptySpaceItem1.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem1.Control = this.Data;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Data";
            this.layoutControlItem2.Control = this.Masa;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Masa [kg]";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 40);
            this.layoutControlItem3.Control = this.MasaWytworzonych;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Masa wytworzonych [kg]";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem3.Size = new System.Drawing.Size(400, 40);
            this.layoutControlItem4.Control = this.MasaWytworzonych_Instalacje;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Masa wytworzonych w instalacjach [kg]";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.Size = new System.Drawing.Size(400, 40);
            this.layoutControlItem5.Control = this.MasaWytworzonych_PozaInstalacjami;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Masa wytworzonych poza instalacjami [kg]";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem5.Size = new System.Drawing.Size(400, 40);
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 200);
            this.emptySpaceItem2.Size = new System.Drawing.Size(400, 10);
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem3.Size = new System.Drawing.Size(200, 30);
            this.layoutControlItem6.Control = this.PrzyciskOK;
            this.layoutControlItem6.Location = new System.Drawing.Point(200, 240);
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.PrzyciskAnuluj;
            this.layoutControlItem7.Location = new System.Drawing.Point(300, 240);
            this.layoutControlItem7.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem4.Size = new System.Drawing.Size(400, 10);
            this.Masa.Name = "Masa";
            this.MasaWytworzonych.Name = "MasaWytworzonych";
            this.MasaWytworzonych_Instalacje.Name = "MasaWytworzonych_Instalacje";
            this.MasaWytworzonych_PozaInstalacjami.Name = "MasaWytworzonych_PozaInstalacjami";
            this.Data.Name = "Data";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // KEOBilansOkno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KEOBilansOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bilans otwarcia karty KEO";
            this.Load += new System.EventHandler(this.KEOBilansOkno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
