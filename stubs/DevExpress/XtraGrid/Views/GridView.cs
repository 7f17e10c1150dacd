// Stand-in for DevExpress XtraGrid views (BaseView, GridView): the columns, options and rows a GridControl shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    /// <summary>Two values of a column to compare: set Result (&lt;0, 0, &gt;0) and Handled.</summary>
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2)
        {
            Column = column;
            Value1 = value1;
            Value2 = value2;
        }

        public GridColumn Column { get; }

        public object Value1 { get; }

        public object Value2 { get; }

        public int Result { get; set; }

        public bool Handled { get; set; }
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

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        /// <summary>Ignored: the table marks the focused row its own way.</summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>Raised for each row shown: the handler may set the row's colours in e.Appearance.</summary>
        public event RowStyleEventHandler RowStyle;

        /// <summary>Raised after the user's edit was written to the row's object.</summary>
        public event Base.CellValueChangedEventHandler CellValueChanged;

        public event EventHandler DoubleClick;

        /// <summary>Raised to compare two values of a column whose SortMode is Custom.</summary>
        public event Base.CustomColumnSortEventHandler CustomColumnSort;

        /// <summary>The filter criteria (CriteriaOperator text); only the rows that fit are shown.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? string.Empty;
                GridControl?.ShowData();
            }
        }

        private string activeFilterString = string.Empty;

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>Ignored: the columns share the grid's width.</summary>
        public void BestFitColumns()
        {
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GridControl?.CellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GridControl?.CellValue(FocusedRowHandle, fieldName);
        }

        /// <summary>What lies under a point of the grid control.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(System.Drawing.Point point)
        {
            return GridControl?.HitInfo(point) ?? new ViewInfo.GridHitInfo();
        }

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

        /// <summary>Adds the row to the selected rows.</summary>
        public void SelectRow(int rowHandle)
        {
            GridControl?.SelectHandle(rowHandle);
        }

        /// <summary>The object of the row; null for an invalid handle.</summary>
        public object GetRow(int rowHandle)
        {
            return GridControl?.RowObject(rowHandle);
        }

        public int RowCount
        {
            get { return GridControl?.RowCount ?? 0; }
        }

        /// <summary>The rows' objects in the order of the data source.</summary>
        public Data.CurrencyDataController DataController
        {
            get { return new Data.CurrencyDataController(Enumerable.Range(0, RowCount).Select(GetRow).ToList()); }
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>The handle of the first row whose field holds the value; InvalidRowHandle when none does.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; GetRow(i) != null; i++)
            {
                if (Equals(GridControl.CellValue(i, fieldName), value))
                {
                    return i;
                }
            }
            return GridControl.InvalidRowHandle;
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

        internal void OnRowStyle(RowStyleEventArgs e)
        {
            RowStyle?.Invoke(this, e);
        }

        internal void OnCellValueChanged(Base.CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        internal void OnDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        internal void OnCustomColumnSort(Base.CustomColumnSortEventArgs e)
        {
            CustomColumnSort?.Invoke(this, e);
        }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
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

    /// <summary>Ignored: the table shows its own focus.</summary>
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    /// <summary>The view's columns; the string indexer finds a column by its FieldName (null when none).</summary>
    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    /// <summary>View options the designer sets; the stand-in has no group panel.</summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;

        /// <summary>Ignored: rows keep the table's height.</summary>
        public bool RowAutoHeight { get; set; }

        /// <summary>Other than None: an empty last row where typing adds a new object (to an IBindingList that allows new).</summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }

        /// <summary>ShowAlways shows a panel above the rows where the filter criteria is typed (Enter applies it).</summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>A point of the grid: in a column header, or in a row's cell (with the row's handle and column).</summary>
    public class GridHitInfo
    {
        public bool InColumn { get; internal set; }

        public bool InRowCell { get; internal set; }

        public bool InRow => InRowCell;

        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;

        public GridColumn Column { get; internal set; }
    }
}
