// Stand-in for DevExpress XtraBars (PopupMenu): a context menu made of its links' items.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component
    {
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        /// <summary>Shows the items at the point of the control; a chosen item raises its ItemClick.</summary>
        public void ShowPopup(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                link.Item.Manager = Manager;
                menu.Items.Add(link.Item.CreateToolStripItem(true, false));
            }
            menu.Show(control, point);
        }
    }
}
