// Stand-in for DevExpress XtraEditors (DropDownButton, PanelControl, GroupControl): a button that opens its popup
// menu, a panel and a group box.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    /// <summary>A click opens DropDownControl under the button (and raises Click).</summary>
    public class DropDownButton : SimpleButton
    {
        public PopupMenu DropDownControl { get; set; }

        public BarManager MenuManager { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDownControl?.ShowPopup(this, new System.Drawing.Point(0, Height));
        }
    }

    public class PanelControl : Panel
    {
    }

    public class GroupControl : GroupBox
    {
    }
}
