// Stand-in for DevExpress XtraBars docking (DockManager, DockPanel): captioned panels docked on the form, tabbed when asked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    /// <summary>Keeps the form's root dock panels on the form, with the MDI client area filling what they leave.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public Control Form { get; set; }

        /// <summary>Ignored: the stand-in's panels have no menus.</summary>
        public object MenuManager { get; set; }

        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (Form == null)
            {
                return;
            }
            foreach (DockPanel panel in RootPanels.Where(p => p.Parent == null))
            {
                Form.Controls.Add(panel);
            }
            // The form docks its controls from the last to the first, so the MDI client goes first to take what is left.
            Form.Controls.OfType<MdiClient>().FirstOrDefault()?.BringToFront();
        }
    }

    /// <summary>A panel with a caption; child dock panels of a tabbed panel are shown as tabs.</summary>
    public class DockPanel : Panel
    {
        private readonly Label header;
        private TabControl tabs;
        private DockingStyle dock = DockingStyle.Float;
        private bool tabbed;
        private DockPanel activeChild;

        public DockPanel()
        {
            header = new Label
            {
                Dock = DockStyle.Top,
                Height = 20,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.ActiveCaption,
                ForeColor = SystemColors.ActiveCaptionText,
                Font = new Font(Font, FontStyle.Bold)
            };
            Controls.Add(header);
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                base.Dock = ToDockStyle(value);
            }
        }

        public bool Tabbed
        {
            get { return tabbed; }
            set
            {
                tabbed = value;
                ArrangeTabs();
            }
        }

        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set
            {
                activeChild = value;
                if (tabs != null && value?.Parent is TabPage page)
                {
                    tabs.SelectedTab = page;
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            header.Text = Text;
            if (Parent is TabPage page)
            {
                page.Text = Text;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption docks first (last in the collection), so fill-docked content stays below it.
            if (e.Control != header)
            {
                header.SendToBack();
            }
        }

        protected override void OnCreateControl()
        {
            ArrangeTabs();
            base.OnCreateControl();
        }

        /// <summary>Moves the child dock panels into tab pages of one tab control.</summary>
        private void ArrangeTabs()
        {
            List<DockPanel> children = Controls.OfType<DockPanel>().ToList();
            if (!tabbed || children.Count == 0)
            {
                return;
            }
            SuspendLayout();
            if (tabs == null)
            {
                tabs = new TabControl { Dock = DockStyle.Fill };
                Controls.Add(tabs);
                tabs.BringToFront();
            }
            foreach (DockPanel child in children)
            {
                TabPage page = new TabPage(child.Text);
                Controls.Remove(child);
                child.header.Visible = false;
                child.Dock = DockingStyle.Fill;
                page.Controls.Add(child);
                tabs.TabPages.Add(page);
            }
            ActiveChild = activeChild;
            ResumeLayout(true);
        }

        private static DockStyle ToDockStyle(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top:
                    return DockStyle.Top;
                case DockingStyle.Bottom:
                    return DockStyle.Bottom;
                case DockingStyle.Left:
                    return DockStyle.Left;
                case DockingStyle.Right:
                    return DockStyle.Right;
                case DockingStyle.Fill:
                    return DockStyle.Fill;
                default:
                    return DockStyle.None;
            }
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
    }
}
