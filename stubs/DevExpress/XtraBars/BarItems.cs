// Stand-in for DevExpress XtraBars (bar items): each item becomes tool strip items and raises ItemClick.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }

    /// <summary>One place where an item is shown (a menu entry, a tool strip button, ...).</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public abstract class BarItem
    {
        private readonly List<ToolStripItem> created = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        /// <summary>Kept and not drawn: the stand-in's items show their captions.</summary>
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        /// <summary>Kept: the stand-in's items show their captions.</summary>
        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>The text of every strip item made for this item; may be set from any thread.</summary>
        public string Caption
        {
            get { return caption; }
            set
            {
                if (caption == value)
                {
                    return;
                }
                caption = value;
                UpdateCreated(t => ShowCaption(t, value));
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                UpdateCreated(t => t.Enabled = value);
            }
        }

        /// <summary>Never hides the item's strip items.</summary>
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                UpdateCreated(t => t.Available = value != BarItemVisibility.Never);
            }
        }

        internal BarManager Manager { get; set; }

        /// <summary>Makes a strip item for one link of this item, in a menu, on the status bar or on a tool bar.</summary>
        internal ToolStripItem CreateToolStripItem(bool inMenu, bool onStatusBar)
        {
            ToolStripItem strip = CreateStripItem(inMenu, onStatusBar);
            strip.Name = Name;
            ShowCaption(strip, caption);
            strip.Enabled = enabled;
            strip.Available = visibility != BarItemVisibility.Never;
            BarItemLink link = new BarItemLink(this);
            strip.Click += (sender, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            created.Add(strip);
            return strip;
        }

        protected abstract ToolStripItem CreateStripItem(bool inMenu, bool onStatusBar);

        /// <summary>Shows the caption on a strip item made for this item (as its text).</summary>
        protected virtual void ShowCaption(ToolStripItem strip, string text)
        {
            strip.Text = text;
        }

        /// <summary>Applies a change to the created strip items on the form's UI thread.</summary>
        protected void UpdateCreated(Action<ToolStripItem> change)
        {
            Action apply = () =>
            {
                foreach (ToolStripItem strip in created)
                {
                    change(strip);
                }
            };
            Control ui = Manager?.Form;
            if (ui != null && ui.IsHandleCreated && ui.InvokeRequired)
            {
                ui.BeginInvoke(apply);
            }
            else
            {
                apply();
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        protected override ToolStripItem CreateStripItem(bool inMenu, bool onStatusBar)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }
    }

    /// <summary>A sub-menu: its links become the drop-down items.</summary>
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        protected override ToolStripItem CreateStripItem(bool inMenu, bool onStatusBar)
        {
            ToolStripDropDownItem menu = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                link.Item.Manager = Manager;
                menu.DropDownItems.Add(link.Item.CreateToolStripItem(true, false));
            }
            return menu;
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateStripItem(bool inMenu, bool onStatusBar)
        {
            return onStatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
        }
    }

    public class BarCheckItem : BarItem
    {
        protected override ToolStripItem CreateStripItem(bool inMenu, bool onStatusBar)
        {
            if (inMenu)
            {
                return new ToolStripMenuItem { CheckOnClick = true };
            }
            return new ToolStripButton { CheckOnClick = true };
        }
    }

    /// <summary>
    /// An item with an editor: a check edit becomes a checkable menu item, a date edit a date picker, other editors
    /// a text box (EditWidth wide). The caption of an editor is its tool tip. EditValue is the edited value (a bool,
    /// a DateTime, a string); it may be set from any thread.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }

        public int EditWidth { get; set; } = 100;

        /// <summary>Raised when EditValue is set or the user changes the value.</summary>
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                UpdateCreated(ShowValue);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Edited(object value)
        {
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override ToolStripItem CreateStripItem(bool inMenu, bool onStatusBar)
        {
            ToolStripItem strip;
            if (Edit is RepositoryItemCheckEdit)
            {
                ToolStripMenuItem check = new ToolStripMenuItem { CheckOnClick = true };
                check.CheckedChanged += (sender, e) => Edited(check.Checked);
                strip = check;
            }
            else if (Edit is RepositoryItemDateEdit)
            {
                DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = EditWidth };
                picker.ValueChanged += (sender, e) => Edited(picker.Value);
                strip = new ToolStripControlHost(picker) { AutoSize = false, Width = EditWidth };
            }
            else if (Edit is RepositoryItemComboBox items)
            {
                ToolStripComboBox combo = new ToolStripComboBox { AutoSize = false, Width = EditWidth, DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.AddRange(items.Items.ToArray());
                combo.SelectedIndexChanged += (sender, e) => Edited(combo.SelectedItem);
                strip = combo;
            }
            else
            {
                ToolStripTextBox box = new ToolStripTextBox { AutoSize = false, Width = EditWidth };
                // Mono lays the text box out at its text's width unless it has a minimum width
                box.TextBox.MinimumSize = new System.Drawing.Size(EditWidth, 0);
                box.TextChanged += (sender, e) => Edited(box.Text);
                strip = box;
            }
            ShowValue(strip);
            return strip;
        }

        protected override void ShowCaption(ToolStripItem strip, string text)
        {
            if (strip is ToolStripMenuItem)
            {
                strip.Text = text;
            }
            else
            {
                strip.ToolTipText = text;
            }
        }

        /// <summary>Shows EditValue in a strip item; the value itself is kept as it was given.</summary>
        private void ShowValue(ToolStripItem strip)
        {
            object kept = editValue;
            if (strip is ToolStripMenuItem check)
            {
                check.Checked = editValue is bool on && on;
            }
            else if (strip is ToolStripControlHost host && host.Control is DateTimePicker picker)
            {
                if (editValue != null && editValue != DBNull.Value)
                {
                    DateTime date = Convert.ToDateTime(editValue);
                    picker.Value = date < picker.MinDate ? picker.MinDate : date > picker.MaxDate ? picker.MaxDate : date;
                }
            }
            else if (strip is ToolStripComboBox combo)
            {
                combo.SelectedItem = editValue;
            }
            else if (strip is ToolStripTextBox box)
            {
                box.Text = editValue?.ToString() ?? string.Empty;
            }
            editValue = kept;
        }
    }
}
