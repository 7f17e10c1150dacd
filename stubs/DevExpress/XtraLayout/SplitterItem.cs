// Stand-in for DevExpress XtraLayout (SplitterItem): a gap between items; the stand-in does not drag.
namespace DevExpress.XtraLayout
{
    public class SplitterItem : EmptySpaceItem
    {
    }
}
