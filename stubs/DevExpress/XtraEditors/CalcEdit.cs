// Stand-in for DevExpress XtraEditors (CalcEdit): a numeric editor, as SpinEdit.
namespace DevExpress.XtraEditors
{
    public class CalcEdit : SpinEdit
    {
    }
}
