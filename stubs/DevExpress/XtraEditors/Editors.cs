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
        /// <summary>Raised when the user clicks the link.</summary>
        public event Controls.OpenLinkEventHandler OpenLink;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            OpenLink?.Invoke(this, new Controls.OpenLinkEventArgs(EditValue));
        }

        public object EditValue
        {
            get { return Text; }
            set { Text = value?.ToString() ?? string.Empty; }
        }
    }
}
