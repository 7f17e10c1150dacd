// Stand-in for DevExpress XtraBars (PopupMenu): the links a BarManager shows as a control's context menu.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component
    {
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }

        public BarManager Manager { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }
}
