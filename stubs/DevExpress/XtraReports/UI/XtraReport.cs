// Stand-in for DevExpress XtraReports (XtraReport, ReportPrintTool): plain types the program names.
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport : Component
    {
        /// <summary>The page orientation; the preview shows the same texts either way.</summary>
        public bool Landscape { get; set; }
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
