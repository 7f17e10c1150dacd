// Stand-in for DevExpress XtraGrid (GridControl): shows its main view's visible columns of DataSource in a DataGridView.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        private readonly DataGridView table;
        private object dataSource;
        private BaseView mainView;
        private int initializing;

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
            Controls.Add(table);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>Ignored: the stand-in's grid has no context menus.</summary>
        public object MenuManager { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                ShowData();
            }
        }

        /// <summary>A list of objects (or an IListSource such as a DataTable); columns read properties by FieldName.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                ShowData();
            }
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

        /// <summary>Fills the table with one row per data object and one column per visible view column.</summary>
        internal void ShowData()
        {
            GridView view = mainView as GridView;
            if (initializing > 0 || view == null)
            {
                return;
            }
            List<GridColumn> columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            table.SuspendLayout();
            table.Rows.Clear();
            table.Columns.Clear();
            table.ReadOnly = !view.OptionsBehavior.Editable;
            foreach (GridColumn column in columns)
            {
                table.Columns.Add(column.FieldName ?? column.Name, column.Caption ?? column.FieldName);
            }
            IEnumerable rows = dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
            if (rows != null && columns.Count > 0)
            {
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                    table.Rows.Add(columns.Select(c => c.FieldName == null ? null : properties[c.FieldName]?.GetValue(row)).ToArray());
                }
            }
            table.ResumeLayout();
        }
    }
}
