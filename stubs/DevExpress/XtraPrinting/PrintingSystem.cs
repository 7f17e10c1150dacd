// Stand-in for DevExpress XtraPrinting (PrintingSystem): the page settings a report is printed with.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        public PrintingSystem()
        {
        }

        public PrintingSystem(IContainer container)
        {
            container?.Add(this);
        }

        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
    }

    public class XtraPageSettings
    {
        public bool Landscape { get; set; }
    }
}
