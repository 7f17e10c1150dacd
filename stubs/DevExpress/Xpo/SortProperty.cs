// Stand-in for DevExpress XPO sorting (SortProperty, SortingCollection, DB.SortingDirection): the order of a collection's objects.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty(string propertyName, DB.SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; private set; }
        public DB.SortingDirection Direction { get; private set; }
    }

    /// <summary>The sort keys in order: objects are compared by the first key, then by the next.</summary>
    public class SortingCollection : List<SortProperty>
    {
        internal int Compare(object x, object y)
        {
            foreach (SortProperty key in this)
            {
                int result = Comparer.Default.Compare(x.GetType().GetProperty(key.PropertyName)?.GetValue(x), y.GetType().GetProperty(key.PropertyName)?.GetValue(y));
                if (result != 0)
                {
                    return key.Direction == DB.SortingDirection.Descending ? -result : result;
                }
            }
            return 0;
        }
    }
}

namespace DevExpress.Xpo.DB
{
    public enum SortingDirection
    {
        Ascending,
        Descending
    }
}
