// Stand-in for DevExpress.Utils (DefaultBoolean): a three-state option value.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
