// Stand-in for DevExpress XtraEditors repository items (calculator): a number editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
    }
}
