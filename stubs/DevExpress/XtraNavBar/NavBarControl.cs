// Stand-in for DevExpress XtraNavBar (NavBarControl): group headers that expand and collapse, with links under them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        ControlContainer
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; }

        public string Name { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }

        public string ItemName => Item.Name;
    }

    public class NavBarGroup
    {
        private bool expanded;

        public string Caption { get; set; }

        public string Name { get; set; }

        public NavBarGroupStyle GroupStyle { get; set; }

        /// <summary>The body of a ControlContainer group.</summary>
        public NavBarGroupControlContainer ControlContainer { get; set; }

        public int GroupClientHeight { get; set; } = 100;

        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (Body != null)
                {
                    Body.Visible = value;
                }
            }
        }

        /// <summary>The control shown under the header once the nav bar is built.</summary>
        internal Control Body { get; set; }
    }

    /// <summary>Holds the controls shown as the body of a ControlContainer group.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }

    /// <summary>Lists its groups top to bottom in a scrolling panel; clicking a link raises LinkClicked.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private FlowLayoutPanel list;
        private int initializing;

        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>
        /// This is a plain list that the stub reads only once, when it builds the panel; in
        /// DevExpress, Groups is a NavBarGroupCollection that the control watches for changes.
        /// </summary>
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();

        public List<NavBarItem> Items { get; } = new List<NavBarItem>();

        public NavBarGroup ActiveGroup { get; set; }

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
            if (initializing == 0)
            {
                Build();
            }
        }

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }

        private void Build()
        {
            // Build runs only once here, because list is set on the first call and every later
            // call returns at this check, so groups, links or captions added or changed after that
            // are never shown; DevExpress's nav bar updates its display when its groups and items
            // change.
            if (list != null)
            {
                return;
            }
            SuspendLayout();
            list = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoScroll = true
            };
            if (ActiveGroup != null)
            {
                ActiveGroup.Expanded = true;
            }
            foreach (NavBarGroup group in Groups)
            {
                Button header = new Button
                {
                    Text = group.Caption,
                    TextAlign = ContentAlignment.MiddleLeft,
                    FlatStyle = FlatStyle.Flat,
                    BackColor = SystemColors.ControlLight,
                    Font = new Font(Font, FontStyle.Bold),
                    Height = 24,
                    Margin = new Padding(0, 0, 0, 1)
                };
                header.Click += (sender, e) => group.Expanded = !group.Expanded;
                list.Controls.Add(header);

                group.Body = group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null
                    ? CreateContainerBody(group)
                    : CreateLinksBody(group);
                group.Body.Visible = group.Expanded;
                list.Controls.Add(group.Body);
            }
            list.ClientSizeChanged += (sender, e) => FitWidths();
            Controls.Add(list);
            FitWidths();
            ResumeLayout(true);
        }

        private Control CreateContainerBody(NavBarGroup group)
        {
            Control body = group.ControlContainer;
            Controls.Remove(body);
            body.Height = group.GroupClientHeight;
            body.Margin = new Padding(0, 0, 0, 4);
            return body;
        }

        private Control CreateLinksBody(NavBarGroup group)
        {
            FlowLayoutPanel body = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12, 2, 0, 4),
                Margin = new Padding(0)
            };
            foreach (NavBarItemLink link in group.ItemLinks)
            {
                LinkLabel label = new LinkLabel
                {
                    Text = link.Item.Caption,
                    Name = link.Item.Name,
                    AutoSize = true,
                    Margin = new Padding(0, 2, 0, 2)
                };
                label.LinkClicked += (sender, e) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
                body.Controls.Add(label);
            }
            return body;
        }

        /// <summary>Stretches the headers and bodies to the width of the list.</summary>
        private void FitWidths()
        {
            int width = list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            foreach (Control control in list.Controls)
            {
                if (control is FlowLayoutPanel body)
                {
                    body.MinimumSize = new Size(width, 0);
                }
                else
                {
                    control.Width = width;
                }
            }
        }
    }
}
