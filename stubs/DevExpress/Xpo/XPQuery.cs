// Stand-in for DevExpress XPO (XPQuery<T>): LINQ to objects over the session's stored objects of T.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Xpo
{
    /// <summary>Each enumeration reads the table again and runs the query in memory.</summary>
    public class XPQuery<T> : IOrderedQueryable<T>
    {
        private readonly IQueryable<T> inner;

        public XPQuery(Session session)
        {
            Session = session ?? XpoDefault.Session;
            inner = new EnumerableQuery<T>(new Source(Session));
        }

        public Session Session { get; }

        public Type ElementType => typeof(T);

        public Expression Expression => inner.Expression;

        public IQueryProvider Provider => new KeyQueryProvider(inner.Provider);

        public IEnumerator<T> GetEnumerator()
        {
            return inner.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private class Source : IEnumerable<T>
        {
            private readonly Session session;

            public Source(Session session)
            {
                this.session = session;
            }

            public IEnumerator<T> GetEnumerator()
            {
                // Each enumeration loads every stored object of T and filters it in memory, while
                // XPO turns the query into a database query.
                return session.CollectionObjects(typeof(T), true).Cast<T>().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
