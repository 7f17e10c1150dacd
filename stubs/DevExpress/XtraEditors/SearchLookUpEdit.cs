// Stand-in for DevExpress XtraEditors (SearchLookUpEdit): a drop-down list of Properties.DataSource with a search window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Lists the objects of Properties.DataSource by DisplayMember; EditValue is the selected object's ValueMember
    /// (the object itself without one). Ctrl+F or ShowPopup opens the search window made by CreatePopupForm.
    /// </summary>
    public class SearchLookUpEdit : ComboBox
    {
        private bool readOnlyShown;

        /// <summary>Whether a value was set or picked: until then the edit stays empty (the list does not choose its first object).</summary>
        private bool valueGiven;

        public SearchLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Its own list position: two edits over one data source do not move together
            BindingContext = new BindingContext();
            Properties.Changed += (sender, e) => ShowProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemSearchLookUpEdit Properties { get; } = new RepositoryItemSearchLookUpEdit();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public object EditValue
        {
            get
            {
                if (SelectedIndex < 0)
                {
                    return null;
                }
                return string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            }
            set
            {
                valueGiven = true;
                if (value == null || value == DBNull.Value)
                {
                    SelectedIndex = -1;
                }
                else if (string.IsNullOrEmpty(ValueMember))
                {
                    SelectedItem = value;
                }
                else
                {
                    SelectedValue = value;
                }
            }
        }

        /// <summary>Opens the search window; the object picked there becomes the selected one.</summary>
        public void ShowPopup()
        {
            using (PopupSearchLookUpEditForm form = CreatePopupForm())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = PointToScreen(new System.Drawing.Point(0, Height));
                valueGiven |= form.ShowDialog(FindForm()) == DialogResult.OK;
            }
        }

        protected virtual PopupSearchLookUpEditForm CreatePopupForm()
        {
            return new PopupSearchLookUpEditForm(this);
        }

        /// <summary>The objects the edit offers, in order.</summary>
        internal IEnumerable<object> AllItems()
        {
            object source = Properties.DataSource is IListSource list ? list.GetList() : Properties.DataSource;
            IEnumerable items = source as IEnumerable ?? Items;
            foreach (object item in items)
            {
                yield return item;
            }
        }

        private void ShowProperties()
        {
            if (!ReferenceEquals(DataSource, Properties.DataSource))
            {
                DataSource = Properties.DataSource;
            }
            DisplayMember = Properties.DisplayMember ?? string.Empty;
            ValueMember = Properties.ValueMember ?? string.Empty;
            if (!valueGiven && SelectedIndex >= 0)
            {
                SelectedIndex = -1;
            }
            if (Properties.ReadOnly != readOnlyShown)
            {
                readOnlyShown = Properties.ReadOnly;
                Enabled = !readOnlyShown;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.Handled = true;
                ShowPopup();
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            valueGiven = true;
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
