// Stand-in for DevExpress XtraPivotGrid (PivotGridControl): an empty plain control.
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : Control
    {
    }
}
