// Stand-in for DevExpress XPO (LINQ to XPO): as XPO does, "p == obj" between persistent objects in a query compares
// their keys, so an object of another session matches its own row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Xpo
{
    internal class KeyQueryProvider : IQueryProvider
    {
        private readonly IQueryProvider inner;

        public KeyQueryProvider(IQueryProvider inner)
        {
            this.inner = inner;
        }

        public IQueryable CreateQuery(Expression expression)
        {
            var query = inner.CreateQuery(Rewrite(expression));
            return (IQueryable)Activator.CreateInstance(typeof(KeyQuery<>).MakeGenericType(query.ElementType), query, this);
        }

        public IQueryable<T> CreateQuery<T>(Expression expression)
        {
            return new KeyQuery<T>(inner.CreateQuery<T>(Rewrite(expression)), this);
        }

        public object Execute(Expression expression)
        {
            return inner.Execute(Rewrite(expression));
        }

        public T Execute<T>(Expression expression)
        {
            return inner.Execute<T>(Rewrite(expression));
        }

        private static Expression Rewrite(Expression expression)
        {
            return new KeyVisitor().Visit(expression);
        }

        /// <summary>The same object, or two stored objects of one class with equal keys.</summary>
        public static bool SameObject(XPBaseObject a, XPBaseObject b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (a == null || b == null || a.GetType() != b.GetType() || !a.Persisted || !b.Persisted)
            {
                return false;
            }
            var key = a.ClassInfo.KeyProperty;
            return key != null && Equals(key.GetValue(a), key.GetValue(b));
        }

        private class KeyVisitor : ExpressionVisitor
        {
            protected override Expression VisitBinary(BinaryExpression node)
            {
                if ((node.NodeType == ExpressionType.Equal || node.NodeType == ExpressionType.NotEqual) && node.Method == null
                    && typeof(XPBaseObject).IsAssignableFrom(node.Left.Type) && typeof(XPBaseObject).IsAssignableFrom(node.Right.Type))
                {
                    Expression same = Expression.Call(typeof(KeyQueryProvider).GetMethod(nameof(SameObject)),
                        Expression.Convert(Visit(node.Left), typeof(XPBaseObject)), Expression.Convert(Visit(node.Right), typeof(XPBaseObject)));
                    return node.NodeType == ExpressionType.Equal ? same : Expression.Not(same);
                }
                return base.VisitBinary(node);
            }
        }
    }

    internal class KeyQuery<T> : IOrderedQueryable<T>
    {
        private readonly IQueryable<T> inner;

        public KeyQuery(IQueryable<T> inner, KeyQueryProvider provider)
        {
            this.inner = inner;
            Provider = provider;
        }

        public Type ElementType => typeof(T);

        public Expression Expression => inner.Expression;

        public IQueryProvider Provider { get; }

        public IEnumerator<T> GetEnumerator()
        {
            return inner.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
