// Stand-in for DevExpress XtraEditors repository items (calculator and image combo box): a number and a combo editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
    }
}
