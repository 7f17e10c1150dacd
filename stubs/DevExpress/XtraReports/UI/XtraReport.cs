// Stand-in for DevExpress XtraReports (XtraReport, ReportPrintTool): plain types the program names.
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport : Component
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }
    }
}
