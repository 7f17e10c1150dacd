// Stand-in for DevExpress XtraGrid (GridControl): shows its main view's visible columns of DataSource in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// One table row per object of DataSource (an IList/IEnumerable of objects, or an IListSource such as a
    /// DataTable), one table column per visible GridColumn, reading the property FieldName. When the view is
    /// editable the user's edits are converted to the property's type and written to the object. The rows are read
    /// again on the view's RefreshData and whenever an IBindingList source raises ListChanged.
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView table;
        private readonly TextBox filterPanel;
        private GridColumn customSorted;
        private bool customDescending;
        private readonly List<object> rows = new List<object>();
        private List<GridColumn> shownColumns = new List<GridColumn>();
        private string shownLayout;
        private object dataSource;
        private IBindingList followedList;
        private BaseView mainView;
        private int initializing;
        private bool filling;
        private bool writing;
        private bool refreshPosted;

        public GridControl()
        {
            table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            table.CellValueChanged += Table_CellValueChanged;
            table.CurrentCellDirtyStateChanged += Table_CurrentCellDirtyStateChanged;
            table.DataError += Table_DataError;
            table.ColumnHeaderMouseClick += Table_ColumnHeaderMouseClick;
            table.CellFormatting += Table_CellFormatting;
            table.KeyDown += (sender, e) => OnKeyDown(e);
            table.PreviewKeyDown += (sender, e) => e.IsInputKey |= e.KeyCode == Keys.Enter || e.KeyCode == Keys.Delete;
            table.DoubleClick += (sender, e) => { (mainView as GridView)?.OnDoubleClick(); OnDoubleClick(e); };
            Controls.Add(table);
            filterPanel = new TextBox { Dock = DockStyle.Top, Visible = false };
            filterPanel.KeyDown += FilterPanel_KeyDown;
            Controls.Add(filterPanel);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>Ignored: the stand-in's grid has no context menus.</summary>
        public object MenuManager { get; set; }

        /// <summary>Kept: the columns' ColumnEdit is what the stand-in reads.</summary>
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                ShowData();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                ShowData();
            }
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource()
        {
            ShowData();
        }

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            if (initializing > 0)
            {
                initializing--;
            }
            ShowData();
        }

        /// <summary>Holds the refresh until EndUpdate, as BeginInit does.</summary>
        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>Fills the table again from the data source, keeping the focused and selected rows and the sort.</summary>
        internal void ShowData()
        {
            GridView view = mainView as GridView;
            if (initializing > 0 || view == null || IsDisposed)
            {
                return;
            }
            if (IsHandleCreated && InvokeRequired)
            {
                PostRefresh();
                return;
            }
            Follow(List() as IBindingList);
            filterPanel.Visible = view.OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways;
            if (!filterPanel.Focused)
            {
                filterPanel.Text = view.ActiveFilterString;
            }
            CriteriaOperator filter = CriteriaOperator.Parse(view.ActiveFilterString);
            int focused = FocusedHandle;
            int focusedColumn = table.CurrentCell?.ColumnIndex ?? 0;
            object focusedRow = RowObject(focused);
            List<object> selectedRows = SelectedHandles().Select(RowObject).Where(r => r != null).ToList();
            int firstShown = table.FirstDisplayedScrollingRowIndex;
            DataGridViewColumn sortedBy = table.SortedColumn;
            ListSortDirection direction = table.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;

            filling = true;
            try
            {
                rows.Clear();
                IEnumerable source = List();
                if (source != null)
                {
                    rows.AddRange(source.Cast<object>().Where(r => CriteriaOperator.Fit(filter, r)));
                }
                List<GridColumn> columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                string layout = string.Join("|", columns.Select(c => c.GetHashCode() + ":" + c.FieldName))
                    + "|" + view.OptionsBehavior.Editable + "|" + rows.FirstOrDefault()?.GetType().FullName;
                table.SuspendLayout();
                table.Rows.Clear();
                if (layout != shownLayout)
                {
                    shownLayout = layout;
                    shownColumns = columns;
                    sortedBy = null;
                    customSorted = null;
                    MakeColumns(view);
                }
                if (shownColumns.Count > 0)
                {
                    for (int handle = 0; handle < rows.Count; handle++)
                    {
                        object row = rows[handle];
                        int index = table.Rows.Add(shownColumns.Select(c => ReadValue(row, c.FieldName)).ToArray());
                        table.Rows[index].Tag = handle;
                        RowStyleEventArgs style = new RowStyleEventArgs(handle);
                        view.OnRowStyle(style);
                        table.Rows[index].DefaultCellStyle.BackColor = style.Appearance.BackColor;
                        table.Rows[index].DefaultCellStyle.ForeColor = style.Appearance.ForeColor;
                    }
                    if (NewItemRow(view))
                    {
                        // The empty new-item row always goes last here, even when
                        // NewItemRowPosition is Top. DevExpress places it above the data rows for
                        // Top and below them for Bottom.
                        table.Rows.Add();
                    }
                }
                if (sortedBy != null && table.Columns.Contains(sortedBy))
                {
                    // Sorting here only reorders the table rows, and each row keeps its Tag. So a
                    // handle stays the object's index in the rows list. In DevExpress, handles
                    // follow the shown (sorted) order, and GetDataSourceRowIndex maps them back to
                    // data source positions.
                    table.Sort(sortedBy, direction);
                }
                else if (customSorted != null)
                {
                    SortCustom();
                }
                // The focused and selected objects stay so; when the focused one is gone its place is focused.
                if (focused != InvalidRowHandle && rows.Count > 0)
                {
                    int index = rows.IndexOf(focusedRow);
                    FocusHandle(index >= 0 ? index : Math.Min(focused, rows.Count - 1), focusedColumn);
                    foreach (DataGridViewRow row in table.Rows)
                    {
                        if (row.Tag is int h && selectedRows.Contains(rows[h]))
                        {
                            row.Selected = true;
                        }
                    }
                }
                if (firstShown > 0 && firstShown < table.Rows.Count)
                {
                    table.FirstDisplayedScrollingRowIndex = firstShown;
                }
            }
            finally
            {
                table.ResumeLayout();
                filling = false;
            }
        }

        /// <summary>Shows the shown columns and rows as text in a preview window.</summary>
        public void ShowPrintPreview()
        {
            // DevExpress prints the grid through its printing library and opens a full print
            // preview; this stub only lists the table's header texts and formatted cell values as
            // plain text in a modal window owned by the form.
            System.Text.StringBuilder text = new System.Text.StringBuilder(FindForm()?.Text).AppendLine().AppendLine();
            text.AppendLine(string.Join(" | ", table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
            foreach (DataGridViewRow row in table.Rows)
            {
                text.AppendLine(string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
            }
            using (Form preview = new Form { Text = "Podgląd wydruku", Width = 800, Height = 600 })
            {
                preview.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = text.ToString() });
                Button close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                preview.Controls.Add(close);
                preview.CancelButton = close;
                preview.ShowDialog(FindForm());
            }
        }

        internal int FocusedHandle
        {
            get { return table.CurrentRow?.Tag is int handle ? handle : InvalidRowHandle; }
        }

        internal void FocusHandle(int handle, int column = 0)
        {
            DataGridViewRow row = table.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag is int h && h == handle);
            if (row == null)
            {
                return;
            }
            table.ClearSelection();
            DataGridViewCell first = row.Cells.Cast<DataGridViewCell>().Skip(column).FirstOrDefault(c => c.Visible) ?? row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (first != null)
            {
                table.CurrentCell = first;
            }
            row.Selected = true;
        }

        internal void SelectHandle(int handle)
        {
            DataGridViewRow row = table.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag is int h && h == handle);
            if (row != null)
            {
                row.Selected = true;
            }
        }

        internal int[] SelectedHandles()
        {
            int[] selected = table.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                .Where(r => r.Tag is int).Select(r => (int)r.Tag).ToArray();
            if (selected.Length == 0 && FocusedHandle != InvalidRowHandle)
            {
                selected = new[] { FocusedHandle };
            }
            return selected;
        }

        internal int RowCount
        {
            get { return rows.Count; }
        }

        internal object CellValue(int handle, string fieldName)
        {
            return ReadValue(RowObject(handle), fieldName);
        }

        internal GridHitInfo HitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = table.HitTest(point.X - table.Left, point.Y - table.Top);
            GridHitInfo info = new GridHitInfo { InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader };
            if (hit.ColumnIndex >= 0 && hit.ColumnIndex < shownColumns.Count)
            {
                info.Column = shownColumns[hit.ColumnIndex];
            }
            if (hit.Type == DataGridViewHitTestType.Cell && table.Rows[hit.RowIndex].Tag is int handle)
            {
                info.InRowCell = true;
                info.RowHandle = handle;
            }
            return info;
        }

        /// <summary>Enter in the filter panel sets the view's filter to its text (a criteria); a wrong text is refused.</summary>
        private void FilterPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || !(mainView is GridView view))
            {
                return;
            }
            e.SuppressKeyPress = true;
            try
            {
                CriteriaOperator.Parse(filterPanel.Text);
            }
            catch (Exception)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            view.ActiveFilterString = filterPanel.Text;
        }

        /// <summary>A click on the header of a column whose SortMode is Custom sorts it by the view's CustomColumnSort.</summary>
        private void Table_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = e.ColumnIndex >= 0 && e.ColumnIndex < shownColumns.Count ? shownColumns[e.ColumnIndex] : null;
            if (column?.SortMode == ColumnSortMode.Custom)
            {
                customDescending = customSorted == column && !customDescending;
                customSorted = column;
                SortCustom();
            }
        }

        private void SortCustom()
        {
            int index = shownColumns.IndexOf(customSorted);
            if (index < 0 || !(mainView is GridView view))
            {
                return;
            }
            table.Sort(new CustomComparer(view, customSorted, index, customDescending));
            table.Columns[index].HeaderCell.SortGlyphDirection = customDescending ? SortOrder.Descending : SortOrder.Ascending;
        }

        /// <summary>Compares two table rows by the view's CustomColumnSort (unhandled: by the values' text).</summary>
        private class CustomComparer : IComparer
        {
            private readonly GridView view;
            private readonly GridColumn column;
            private readonly int index;
            private readonly bool descending;

            public CustomComparer(GridView view, GridColumn column, int index, bool descending)
            {
                this.view = view;
                this.column = column;
                this.index = index;
                this.descending = descending;
            }

            public int Compare(object x, object y)
            {
                object value1 = ((DataGridViewRow)x).Cells[index].Value;
                object value2 = ((DataGridViewRow)y).Cells[index].Value;
                CustomColumnSortEventArgs args = new CustomColumnSortEventArgs(column, value1, value2);
                view.OnCustomColumnSort(args);
                // When no handler sets Handled, this stub compares the values' text ordinally, so
                // 10 sorts before 9 and "b" after "B". DevExpress instead falls back to its normal
                // comparison of the values themselves.
                int result = args.Handled ? args.Result : string.CompareOrdinal(Convert.ToString(value1), Convert.ToString(value2));
                return descending ? -result : result;
            }
        }

        /// <summary>A column with a colour editor shows its colour (a Color or an ARGB int) as the cell's background.</summary>
        private void Table_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < shownColumns.Count && shownColumns[e.ColumnIndex].ColumnEdit is RepositoryItemColorEdit
                && (e.Value is Color || e.Value is int))
            {
                // The whole cell, including its text and selection colours, is painted in the
                // colour here. DevExpress's colour editor draws a colour box beside the colour's
                // name instead.
                e.CellStyle.BackColor = e.Value is int argb ? Color.FromArgb(argb) : (Color)e.Value;
                e.CellStyle.ForeColor = e.CellStyle.SelectionBackColor = e.CellStyle.SelectionForeColor = e.CellStyle.BackColor;
            }
        }

        internal object RowObject(int handle)
        {
            return handle >= 0 && handle < rows.Count ? rows[handle] : null;
        }

        private IEnumerable List()
        {
            return dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
        }

        /// <summary>Makes the table columns: check boxes for bool values or a check edit, text cells otherwise.</summary>
        private void MakeColumns(GridView view)
        {
            table.Columns.Clear();
            table.ReadOnly = !view.OptionsBehavior.Editable;
            object first = rows.FirstOrDefault();
            foreach (GridColumn column in shownColumns)
            {
                PropertyDescriptor property = first == null ? null : Property(first, column.FieldName, out object owner);
                Type type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                DataGridViewColumn shown = column.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn { SortMode = column.SortMode == ColumnSortMode.Custom ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.Automatic };
                shown.Name = column.FieldName ?? column.Name;
                shown.HeaderText = column.Caption ?? column.FieldName;
                // DevExpress reads Width in pixels; here it only weights the column's share of the
                // Fill width. For example, widths 50 and 150 give a 1:3 split, 0 gives the default
                // weight 100, and anything above 1000 is capped at 1000.
                shown.FillWeight = column.Width > 0 ? Math.Min(column.Width, 1000) : 100;
                shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString ?? string.Empty;
                table.Columns.Add(shown);
                if (!table.ReadOnly)
                {
                    shown.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.FieldName == null
                        || (property != null && property.IsReadOnly);
                }
            }
        }

        /// <summary>The property at the end of a dotted path and the object that holds it (null when the path breaks).</summary>
        private static PropertyDescriptor Property(object row, string path, out object owner)
        {
            owner = row;
            if (row == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
            {
                owner = TypeDescriptor.GetProperties(owner)[names[i]]?.GetValue(owner);
                if (owner == null)
                {
                    return null;
                }
            }
            return TypeDescriptor.GetProperties(owner)[names[names.Length - 1]];
        }

        private static object ReadValue(object row, string path)
        {
            PropertyDescriptor property = Property(row, path, out object owner);
            return property?.GetValue(owner);
        }

        /// <summary>Turns an edited cell value into the property's type; throws when it cannot.</summary>
        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            bool canBeNull = !type.IsValueType || target != type;
            if (value == null || value == DBNull.Value || (value is string blank && blank.Trim().Length == 0 && target != typeof(string)))
            {
                if (canBeNull)
                {
                    return null;
                }
                throw new FormatException("A value is required.");
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (value is string text)
            {
                text = text.Trim();
                if (target.IsEnum)
                {
                    return Enum.Parse(target, text, true);
                }
                if (target == typeof(decimal) || target == typeof(double) || target == typeof(float))
                {
                    if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal number))
                    {
                        number = decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
                    }
                    return Convert.ChangeType(number, target, CultureInfo.InvariantCulture);
                }
                if (target == typeof(bool) && (text == "0" || text == "1"))
                {
                    return text == "1";
                }
                return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>Writes the user's edit to the row's object and shows the value the object then holds.</summary>
        private void Table_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shownColumns.Count)
            {
                return;
            }
            DataGridViewRow tableRow = table.Rows[e.RowIndex];
            if (tableRow.Tag == null)
            {
                AddObject(tableRow);
            }
            if (!(tableRow.Tag is int handle) || handle >= rows.Count)
            {
                return;
            }
            object row = rows[handle];
            GridColumn column = shownColumns[e.ColumnIndex];
            DataGridViewCell cell = tableRow.Cells[e.ColumnIndex];
            PropertyDescriptor property = Property(row, column.FieldName, out object owner);
            bool written = false;
            writing = true;
            try
            {
                // A value that cannot be converted or set is dropped without a message, and the
                // cell then shows the object's value again. DevExpress by default reports an
                // invalid value and keeps the editor open so the user can correct it.
                if (property != null && !property.IsReadOnly)
                {
                    property.SetValue(owner, ConvertTo(cell.Value, property.PropertyType));
                    written = true;
                }
            }
            catch (Exception error) when (error is FormatException || error is InvalidCastException || error is OverflowException
                || error is ArgumentException || error is NotSupportedException)
            {
            }
            finally
            {
                filling = true;
                cell.Value = ReadValue(row, column.FieldName);
                filling = false;
                writing = false;
            }
            if (written)
            {
                (mainView as GridView)?.OnCellValueChanged(new CellValueChangedEventArgs(handle, column, cell.Value));
            }
        }

        /// <summary>The user began typing in the empty last row: that row shows a new object of the list (no refresh meanwhile).</summary>
        /// <summary>The view asks for an empty last row (with no handle) where typing adds an object to the list.</summary>
        private bool NewItemRow(GridView view)
        {
            return view.OptionsBehavior.Editable && view.OptionsView.NewItemRowPosition != NewItemRowPosition.None
                && List() is IBindingList list && list.AllowNew;
        }

        /// <summary>A value typed in the empty last row: a new object of the list; the grid is shown again with a new empty row.</summary>
        private void AddObject(DataGridViewRow edited)
        {
            if (mainView is GridView view && NewItemRow(view))
            {
                IBindingList list = (IBindingList)List();
                Follow(null);
                rows.Add(list.AddNew());
                Follow(list);
                edited.Tag = rows.Count - 1;
                PostRefresh();
            }
        }

        /// <summary>A text the table cannot take for the cell's value is dropped: the cell shows its value again.</summary>
        private void Table_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Text the table cannot parse is silently cancelled back to the cell's old value.
            // DevExpress would report the invalid value to the user instead.
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 || (e.Context & DataGridViewDataErrorContexts.Parsing) != 0)
            {
                table.CancelEdit();
                e.Cancel = false;
            }
        }

        /// <summary>A check box click is written at once, not when the cell is left.</summary>
        private void Table_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (table.IsCurrentCellDirty && table.CurrentCell is DataGridViewCheckBoxCell)
            {
                table.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>Follows the changes of the list (only once the grid is initialised and shows it).</summary>
        private void Follow(IBindingList list)
        {
            if (ReferenceEquals(list, followedList))
            {
                return;
            }
            if (followedList != null)
            {
                followedList.ListChanged -= List_ListChanged;
            }
            followedList = list;
            if (followedList != null)
            {
                followedList.ListChanged += List_ListChanged;
            }
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (writing || (IsHandleCreated && InvokeRequired))
            {
                PostRefresh();
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < rows.Count
                && followedList.Count == rows.Count && ReferenceEquals(followedList[e.NewIndex], rows[e.NewIndex]))
            {
                ShowRow(e.NewIndex);
            }
            else
            {
                ShowData();
            }
        }

        /// <summary>Shows one row's object again.</summary>
        private void ShowRow(int handle)
        {
            DataGridViewRow row = table.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag is int h && h == handle);
            if (row == null)
            {
                return;
            }
            filling = true;
            try
            {
                for (int i = 0; i < shownColumns.Count; i++)
                {
                    row.Cells[i].Value = ReadValue(rows[handle], shownColumns[i].FieldName);
                }
            }
            finally
            {
                filling = false;
            }
        }

        /// <summary>Refreshes later on the UI thread (once, however many changes come before).</summary>
        private void PostRefresh()
        {
            if (refreshPosted || !IsHandleCreated)
            {
                return;
            }
            refreshPosted = true;
            BeginInvoke((Action)(() =>
            {
                refreshPosted = false;
                ShowData();
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Follow(null);
            }
            base.Dispose(disposing);
        }
    }
}
