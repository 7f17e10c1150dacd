// Stand-in for DevExpress XtraEditors (ComboBoxEdit): a combo box showing Properties.Items.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Offers the objects of Properties.Items (shown by ToString). EditValue is the selected object, else the typed
    /// text (null when empty). TextEditStyle Standard lets the user type; the other styles only let them pick.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private bool readOnlyShown;

        public ComboBoxEdit()
        {
            Properties.Changed += (sender, e) => ShowProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public object EditValue
        {
            get
            {
                if (SelectedIndex >= 0)
                {
                    return SelectedItem;
                }
                return string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                int index = value == null ? -1 : Properties.Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    Text = Convert.ToString(value);
                }
            }
        }

        /// <summary>Puts the items and the input style into the combo box, keeping the selected object if it is still there.</summary>
        private void ShowProperties()
        {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Properties.ReadOnly != readOnlyShown)
            {
                readOnlyShown = Properties.ReadOnly;
                Enabled = !readOnlyShown;
            }
            object selected = SelectedItem;
            BeginUpdate();
            Items.Clear();
            foreach (object item in Properties.Items)
            {
                Items.Add(item);
            }
            EndUpdate();
            if (selected != null)
            {
                SelectedIndex = Items.IndexOf(selected);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
