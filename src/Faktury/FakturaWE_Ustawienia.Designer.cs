namespace Allemex.Faktury
{
	[System.ComponentModel.ToolboxItem(false)]
	public class FakturaWE_Ustawienia : DevExpress.XtraEditors.XtraUserControl
	{
		System.ComponentModel.IContainer components;
		DevExpress.XtraLayout.LayoutControl layoutControl1;
		DevExpress.XtraEditors.TextEdit FakturaWE_SeriaNumeracji;
		DevExpress.XtraEditors.SimpleButton PrzyciskOK;
		DevExpress.XtraGrid.GridControl Lista;
		DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		DevExpress.XtraGrid.Columns.GridColumn colSequencePrefix;
		DevExpress.XtraGrid.Columns.GridColumn colCounter;
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		DevExpress.Xpo.XPCollection Dane;
		DevExpress.Xpo.UnitOfWork Sesja;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujKurs;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		DevExpress.XtraEditors.TextEdit FakturaWE_ProForma_SeriaNumeracji;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		DevExpress.XtraEditors.TextEdit FakturaWE_KontoMA;
		DevExpress.XtraEditors.TextEdit FakturaWE_KontoWN;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujKomentarz;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		DevExpress.XtraEditors.CheckEdit FakturaWE_DrukujLogo;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		DevExpress.XtraEditors.ComboBoxEdit FakturaWE_RodzajWydruku;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		DevExpress.XtraEditors.SpinEdit FakturaWE_CenaNetto_Precyzja;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		DevExpress.XtraEditors.ComboBoxEdit FakturaWE_DomyslnySzablon;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		DevExpress.XtraEditors.SpinEdit FakturaWE_Drukowanie_IloscKopii;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		DevExpress.XtraEditors.ColorEdit FakturaWE_KolorNierozliczonej;
		DevExpress.XtraEditors.ColorEdit FakturaWE_KolorPrzekroczonej;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FakturaWE_Ustawienia() {
			InitializeComponent();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void FakturaWE_Ustawienia_Load(object sender, System.EventArgs e) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void PrzyciskOK_Click(object sender, System.EventArgs e) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing) { }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InitializeComponent() { }
	}
}
