// Stand-in for DevExpress XtraGrid views (BaseView, GridView): the columns, options and rows a GridControl shows.
using System;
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

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A cell edited by the user: the row's handle, the column and the value now in the row's object.</summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A row handle is the row's position in the grid's data source (0 = first object); GridControl.InvalidRowHandle
    /// means no row.
    /// </summary>
    public class GridView : Base.BaseView
    {
        public GridView()
        {
            OptionsBehavior.Changed += (sender, e) => GridControl?.ShowData();
        }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>Raised after the user's edit was written to the row's object.</summary>
        public event Base.CellValueChangedEventHandler CellValueChanged;

        /// <summary>The focused row; setting it selects that row.</summary>
        public int FocusedRowHandle
        {
            get { return GridControl?.FocusedHandle ?? GridControl.InvalidRowHandle; }
            set { GridControl?.FocusHandle(value); }
        }

        /// <summary>The handles of the selected rows, top to bottom (the focused row when none is selected).</summary>
        public int[] GetSelectedRows()
        {
            return GridControl?.SelectedHandles() ?? new int[0];
        }

        /// <summary>The object of the row; null for an invalid handle.</summary>
        public object GetRow(int rowHandle)
        {
            return GridControl?.RowObject(rowHandle);
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>Reads the data source again and shows its objects' current values.</summary>
        public void RefreshData()
        {
            GridControl?.ShowData();
        }

        /// <summary>The stand-in shows no groups: nothing to expand or collapse.</summary>
        public void ExpandAllGroups()
        {
        }

        public void CollapseAllGroups()
        {
        }

        /// <summary>Raised when the user double-clicks the grid.</summary>
        public event EventHandler DoubleClick;

        internal void OnDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        internal void OnCellValueChanged(Base.CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Editable lets the user edit the cells (of the columns that allow it); a change is shown at once.</summary>
    public class GridOptionsBehavior
    {
        private bool editable = true;

        internal event EventHandler Changed;

        public bool Editable
        {
            get { return editable; }
            set
            {
                if (editable != value)
                {
                    editable = value;
                    Changed?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>View options the designer sets; the stand-in has no group panel.</summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;

        /// <summary>Other than None: an empty last row where typing adds a new object (to an IBindingList that allows new).</summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }
}
