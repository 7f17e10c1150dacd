// Stand-in for DevExpress XtraEditors (ImageComboBoxEdit): a drop-down list of captions whose EditValue is the chosen item's value.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : ComboBox
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Items.Changed += (sender, e) =>
            {
                Items.Clear();
                foreach (ImageComboBoxItem item in Properties.Items)
                {
                    Items.Add(item);
                }
            };
        }

        public RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();

        /// <summary>
        /// Ignored in this stub, while DevExpress applies the style controller's appearance to the
        /// editor.
        /// </summary>
        public object StyleController { get; set; }

        /// <summary>The value of the chosen item (null when none is chosen).</summary>
        public object EditValue
        {
            get { return (SelectedItem as ImageComboBoxItem)?.Value; }
            set
            {
                SelectedIndex = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, value))
                    {
                        SelectedIndex = i;
                    }
                }
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// Only kept: this stub lists each item by its Description alone, unlike DevExpress, which
        /// draws the item's image from the editor's image list.
        /// </summary>
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        internal event EventHandler Changed;

        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (ImageComboBoxItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, ImageComboBoxItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
