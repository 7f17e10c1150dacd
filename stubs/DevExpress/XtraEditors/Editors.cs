// Stand-in for DevExpress XtraEditors (SimpleButton, LabelControl, HyperLinkEdit): plain button, label and link label.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }
    }

    public class HyperLinkEdit : LinkLabel
    {
        public object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString() ?? string.Empty; }
        }
    }
}
