// Stand-in for DevExpress XtraBars (BarManager): plain WinForms menus and tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    /// <summary>
    /// Puts its bars on the form as strips: the main menu as a MenuStrip, the status bar as a StatusStrip,
    /// other bars as ToolStrips, each in the BarDockControl docked on its side (else straight on the form).
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private int initializing;
        private bool built;

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarItem> Items { get; } = new List<BarItem>();

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public DockManager DockManager { get; set; }

        public int MaxItemId { get; set; }

        /// <summary>The form (or other control) the bars are put on.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form != null)
                {
                    form.HandleCreated -= Form_HandleCreated;
                }
                form = value;
                if (form != null)
                {
                    form.HandleCreated += Form_HandleCreated;
                }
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
            Build();
        }

        /// <summary>Shows the popup menu's items as the control's context menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            control.ContextMenuStrip = strip;
            strip.Opening += (sender, e) =>
            {
                strip.Items.Clear();
                foreach (LinkPersistInfo link in menu.LinksPersistInfo)
                {
                    link.Item.Manager = this;
                    strip.Items.Add(link.Item.CreateToolStripItem(true, false));
                }
                e.Cancel = strip.Items.Count == 0;
            };
        }

        private void Form_HandleCreated(object sender, EventArgs e)
        {
            Build();
        }

        private void Build()
        {
            if (built || initializing > 0 || form == null)
            {
                return;
            }
            built = true;
            foreach (BarItem item in Items)
            {
                item.Manager = this;
            }

            form.SuspendLayout();
            // A strip added later is docked earlier, so the bars go in from the last row to the first.
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow).ThenByDescending(b => b.DockCol))
            {
                ToolStrip strip = CreateStrip(bar);
                Control host = (Control)DockControls.FirstOrDefault(d => d.Dock == strip.Dock) ?? form;
                host.Controls.Add(strip);
                strip.SizeChanged += (sender, e) => FitDockControls();
            }
            FitDockControls();
            form.ResumeLayout(true);
        }

        private ToolStrip CreateStrip(Bar bar)
        {
            ToolStrip strip;
            bool inMenu = false;
            if (bar == MainMenu)
            {
                MenuStrip menu = new MenuStrip();
                if (form is Form owner)
                {
                    owner.MainMenuStrip = menu;
                }
                strip = menu;
                inMenu = true;
            }
            else if (bar == StatusBar)
            {
                strip = new StatusStrip { SizingGrip = false };
            }
            else
            {
                strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            }
            strip.Text = bar.Text;
            strip.Dock = ToDockStyle(bar.DockStyle);
            foreach (LinkPersistInfo link in bar.LinksPersistInfo)
            {
                link.Item.Manager = this;
                strip.Items.Add(link.Item.CreateToolStripItem(inMenu, bar == StatusBar));
            }
            return strip;
        }

        private static DockStyle ToDockStyle(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                default:
                    return DockStyle.Top;
            }
        }

        /// <summary>Sizes each dock control to the strips it holds (nothing when it holds none).</summary>
        private void FitDockControls()
        {
            foreach (BarDockControl dock in DockControls)
            {
                bool vertical = dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right;
                int size = dock.Controls.Cast<Control>().Sum(c => vertical ? c.Width : c.Height);
                if (vertical)
                {
                    dock.Width = size;
                }
                else
                {
                    dock.Height = size;
                }
            }
        }
    }

    /// <summary>The panel on one side of the form that holds that side's strips.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }

        public string Text { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    /// <summary>Bar options the designer sets; the stand-in does not use them.</summary>
    public class BarOptions
    {
        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }

        public bool AllowQuickCustomization { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;
    }

    /// <summary>One link of a bar or sub-menu to an item; the links' order is the order shown.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }
}
