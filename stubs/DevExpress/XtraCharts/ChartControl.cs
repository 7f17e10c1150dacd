// Stand-in for DevExpress XtraCharts (ChartControl): an empty plain control.
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
    }
}
