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
    public abstract class BaseLayoutItem
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public bool TextVisible { get; set; } = true;
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        /// <summary>The caption label above the control, made when the layout is built.</summary>
        internal Label Caption { get; set; }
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

    /// <summary>
    /// Stacks the items of Root from top to bottom at full width: buttons, labels and one-line text boxes keep
    /// their own height, other controls (lists, trees, charts) share the height that is left.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int Gap = 4;
        private const int EmptySpace = 8;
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
            }
        }

        private void Arrange(List<BaseLayoutItem> items, Rectangle area)
        {
            int stretchers = items.Sum(Stretchers);
            int share = stretchers == 0 ? 0 : Math.Max(0, area.Height - items.Sum(FixedHeight)) / stretchers;
            int y = area.Top;
            foreach (BaseLayoutItem item in items)
            {
                int height = FixedHeight(item) + Stretchers(item) * share;
                Rectangle bounds = new Rectangle(area.Left, y, area.Width, Math.Max(0, height - Gap));
                if (item is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    if (controlItem.Caption != null)
                    {
                        controlItem.Caption.Location = bounds.Location;
                        bounds.Y += controlItem.Caption.PreferredHeight;
                        bounds.Height -= controlItem.Caption.PreferredHeight;
                    }
                    controlItem.Control.Bounds = bounds;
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
                y += height;
            }
        }

        private static bool KeepsHeight(Control control)
        {
            return control is ButtonBase || control is Label || (control is TextBoxBase box && !box.Multiline);
        }

        private static int Stretchers(BaseLayoutItem item)
        {
            if (item is LayoutControlItem controlItem)
            {
                return controlItem.Control == null || KeepsHeight(controlItem.Control) ? 0 : 1;
            }
            return item is LayoutControlGroup group ? group.Items.Sum(Stretchers) : 0;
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
                return frame + group.Items.Sum(FixedHeight);
            }
            return EmptySpace;
        }
    }
}
