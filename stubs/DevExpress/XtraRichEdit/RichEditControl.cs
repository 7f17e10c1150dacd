// Stand-in for DevExpress XtraRichEdit (RichEditControl): a read-only rich text box showing its Text.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            ReadOnly = true;
        }
    }
}
