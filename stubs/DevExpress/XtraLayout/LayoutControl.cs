// Stand-in for DevExpress XtraLayout (LayoutControl): lays its items' controls out top to bottom with their captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public bool TextVisible { get; set; } = true;

        /// <summary>The designer's place: only its height is used, to put items at the same height in one row.</summary>
        public Point Location { get; set; }

        /// <summary>The designer's size: only the widths are used, to share a row's width.</summary>
        public Size Size { get; set; }

        /// <summary>Never: the item takes no place and its control is hidden.</summary>
        public Utils.LayoutVisibility Visibility { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        /// <summary>The caption label above the control, made when the layout is built.</summary>
        internal Label Caption { get; set; }

        /// <summary>Hidden by its Visibility.</summary>
        internal bool Hidden { get; set; }

        /// <summary>Ignored: the caption label takes its text's size.</summary>
        public Size TextSize { get; set; }
    }

    /// <summary>A splitter between items of a row: here it only takes its place.</summary>
    public class SplitterItem : BaseLayoutItem
    {
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }

        public Size TextSize { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        /// <summary>The group box of a group with borders, made when the layout is built.</summary>
        internal GroupBox Box { get; set; }
    }

    /// <summary>Groups shown as the pages of a tab control, one page per group of TabPages.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private int selectedTabPageIndex;

        public List<LayoutControlGroup> TabPages { get; } = new List<LayoutControlGroup>();

        public LayoutControlGroup SelectedTabPage
        {
            get { return selectedTabPageIndex >= 0 && selectedTabPageIndex < TabPages.Count ? TabPages[selectedTabPageIndex] : null; }
            set { SelectedTabPageIndex = TabPages.IndexOf(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return selectedTabPageIndex; }
            set
            {
                selectedTabPageIndex = value;
                if (Tabs != null && value >= 0 && value < Tabs.TabPages.Count)
                {
                    Tabs.SelectedIndex = value;
                }
            }
        }

        /// <summary>The tab control, made when the layout is built.</summary>
        internal TabControl Tabs { get; set; }
    }

    /// <summary>
    /// Stacks the items of Root from top to bottom (items the designer put side by side share a row): buttons,
    /// labels and one-line editors keep their own height, other controls (lists, trees, charts) share the height
    /// that is left. A tabbed group shows its groups as tab pages.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int Gap = 4;
        private const int EmptySpace = 8;
        private const int TabFrame = 30;
        private int initializing;
        private bool built;
        private bool arranging;

        public LayoutControlGroup Root { get; set; }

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
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null || initializing > 0 || arranging)
            {
                return;
            }
            arranging = true;
            try
            {
                if (!built)
                {
                    built = true;
                    Build(Root, this);
                }
                Rectangle area = ClientRectangle;
                area.Inflate(-Gap, -Gap);
                Arrange(Root.Items, area);
            }
            finally
            {
                arranging = false;
            }
        }

        /// <summary>Makes the caption labels and group boxes and puts each control in its group's box.</summary>
        private void Build(LayoutControlGroup group, Control parent)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    if (controlItem.TextVisible)
                    {
                        controlItem.Caption = new Label { Text = controlItem.Text, AutoSize = true };
                        parent.Controls.Add(controlItem.Caption);
                    }
                    parent.Controls.Add(controlItem.Control);
                }
                else if (item is LayoutControlGroup inner)
                {
                    Control innerParent = parent;
                    if (inner.GroupBordersVisible)
                    {
                        inner.Box = new GroupBox { Text = inner.TextVisible ? inner.Text : string.Empty };
                        parent.Controls.Add(inner.Box);
                        innerParent = inner.Box;
                    }
                    Build(inner, innerParent);
                }
                else if (item is TabbedControlGroup tabbed)
                {
                    tabbed.Tabs = new TabControl();
                    foreach (LayoutControlGroup page in tabbed.TabPages)
                    {
                        TabPage tab = new TabPage(page.Text);
                        tabbed.Tabs.TabPages.Add(tab);
                        Build(page, tab);
                    }
                    parent.Controls.Add(tabbed.Tabs);
                    tabbed.SelectedTabPageIndex = tabbed.SelectedTabPageIndex;
                    tabbed.Tabs.SelectedIndexChanged += (sender, e) => tabbed.SelectedTabPageIndex = tabbed.Tabs.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// The items row by row: when every item has its designer size, items placed at the same height share a row
        /// (in their designer widths' proportions); otherwise each item has a row of its own, in order.
        /// </summary>
        private static List<List<BaseLayoutItem>> Rows(List<BaseLayoutItem> items)
        {
            foreach (LayoutControlItem item in items.OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                bool hidden = item.Visibility == Utils.LayoutVisibility.Never;
                if (hidden || item.Hidden)
                {
                    item.Control.Visible = !hidden;
                    item.Hidden = hidden;
                    if (item.Caption != null)
                    {
                        item.Caption.Visible = !hidden;
                    }
                }
            }
            items = items.Where(i => i.Visibility != Utils.LayoutVisibility.Never).ToList();
            if (items.Any(i => i.Size.Width <= 0))
            {
                return items.Select(i => new List<BaseLayoutItem> { i }).ToList();
            }
            return items.OrderBy(i => i.Location.Y).ThenBy(i => i.Location.X).GroupBy(i => i.Location.Y).Select(g => g.ToList()).ToList();
        }

        private void Arrange(List<BaseLayoutItem> items, Rectangle area)
        {
            List<List<BaseLayoutItem>> rows = Rows(items);
            int stretchers = rows.Sum(r => r.Max(Stretchers));
            int share = stretchers == 0 ? 0 : Math.Max(0, area.Height - rows.Sum(r => r.Max(FixedHeight))) / stretchers;
            int y = area.Top;
            foreach (List<BaseLayoutItem> row in rows)
            {
                int height = row.Max(FixedHeight) + row.Max(Stretchers) * share;
                int total = row.Sum(i => Math.Max(1, i.Size.Width));
                int x = area.Left;
                for (int k = 0; k < row.Count; k++)
                {
                    bool last = k == row.Count - 1;
                    int width = last ? area.Right - x : area.Width * Math.Max(1, row[k].Size.Width) / total;
                    Place(row[k], new Rectangle(x, y, Math.Max(0, last ? width : width - Gap), Math.Max(0, height - Gap)));
                    x += width;
                }
                y += height;
            }
        }

        private void Place(BaseLayoutItem item, Rectangle bounds)
        {
            if (item is LayoutControlItem controlItem && controlItem.Control != null)
            {
                if (controlItem.Caption != null)
                {
                    controlItem.Caption.Location = bounds.Location;
                    bounds.Y += controlItem.Caption.PreferredHeight;
                    bounds.Height -= controlItem.Caption.PreferredHeight;
                }
                Control control = controlItem.Control;
                if (KeepsHeight(control))
                {
                    bounds.Height = Math.Min(bounds.Height, Math.Max(control.PreferredSize.Height, control.Height));
                }
                control.Bounds = bounds;
            }
            else if (item is LayoutControlGroup group)
            {
                if (group.Box != null)
                {
                    group.Box.Bounds = bounds;
                    bounds = new Rectangle(Gap, 18, bounds.Width - 2 * Gap, bounds.Height - 18 - Gap);
                }
                Arrange(group.Items, bounds);
            }
            else if (item is TabbedControlGroup tabbed && tabbed.Tabs != null)
            {
                tabbed.Tabs.Bounds = bounds;
                Rectangle page = new Rectangle(Point.Empty, tabbed.Tabs.DisplayRectangle.Size);
                page.Inflate(-Gap, -Gap);
                foreach (LayoutControlGroup tabPage in tabbed.TabPages)
                {
                    Arrange(tabPage.Items, page);
                }
            }
        }

        private static bool KeepsHeight(Control control)
        {
            return control is ButtonBase || control is Label || (control is TextBoxBase box && !box.Multiline)
                || control is ComboBox || control is UpDownBase || control is DateTimePicker;
        }

        private static int Stretchers(BaseLayoutItem item)
        {
            if (item is LayoutControlItem controlItem)
            {
                return controlItem.Control == null || KeepsHeight(controlItem.Control) ? 0 : 1;
            }
            if (item is TabbedControlGroup tabbed)
            {
                return tabbed.TabPages.Select(Stretchers).DefaultIfEmpty(0).Max();
            }
            return item is LayoutControlGroup group ? Rows(group.Items).Sum(r => r.Max(Stretchers)) : 0;
        }

        private static int FixedHeight(BaseLayoutItem item)
        {
            if (item is LayoutControlItem controlItem)
            {
                if (controlItem.Control == null)
                {
                    return 0;
                }
                int caption = controlItem.Caption?.PreferredHeight ?? 0;
                Control control = controlItem.Control;
                int own = KeepsHeight(control) ? Math.Max(control.PreferredSize.Height, control.Height) : 0;
                return caption + own + Gap;
            }
            if (item is LayoutControlGroup group)
            {
                int frame = group.Box != null ? 18 + 2 * Gap : 0;
                return frame + Rows(group.Items).Sum(r => r.Max(FixedHeight));
            }
            if (item is TabbedControlGroup tabbed)
            {
                return TabFrame + 2 * Gap + tabbed.TabPages.Select(FixedHeight).DefaultIfEmpty(0).Max();
            }
            return EmptySpace;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never
    }
}
