// Stand-in for DevExpress Data (UnboundColumnType): the type a grid column declares for a computed value.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
