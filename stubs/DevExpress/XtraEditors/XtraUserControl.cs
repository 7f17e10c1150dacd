// Stand-in for DevExpress XtraEditors (XtraUserControl): a plain user control.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }
}
