// Stand-in for DevExpress XtraGrid views (BaseView, GridView): the columns and options a GridControl shows.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            GridControl?.ShowData();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Base.BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>View options the designer sets; the stand-in has no group panel.</summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }
}
