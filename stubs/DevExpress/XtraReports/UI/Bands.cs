// Stand-in for DevExpress XtraReports (bands and XR controls): the parts of a report that hold its texts.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : Component
    {
        public string Name { get; set; }

        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class ReportHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class XRControl : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class XRLabel : XRControl
    {
    }
}
