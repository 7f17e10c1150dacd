// Stand-in for DevExpress XPO (XPBaseCollection, XPCollection, XPCollection<T>): lists of persistent objects, bindable as a DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// A list of the session's objects of one class that match Criteria, read on first use, each object once. Deleted objects drop
    /// out. An association collection (GetCollection) is a live view of the objects that refer to its owner;
    /// a collection made from another collection lists a copy of those objects. A bound collection (with a
    /// ListChanged handler, or the designer's XPCollection) also takes in objects saved later in its session.
    /// </summary>
    public abstract class XPBaseCollection : Component, IList, IBindingList, ITypedList, ISupportInitialize
    {
        private readonly HashSet<object> removedByUser = new HashSet<object>();
        private List<object> items = new List<object>();
        private Session session;
        private CriteriaOperator criteria;
        private bool loaded;
        private int seenVersion;
        private ListChangedEventHandler listChanged;
        internal XPBaseObject Owner;
        internal XPMemberInfo OwnerReference;
        internal List<object> Original;

        internal abstract Type ElementType { get; }

        internal virtual bool FollowsSession => listChanged != null;

        [Browsable(false)]
        public Session Session
        {
            get { return Owner?.Session ?? session ?? XpoDefault.Session; }
            set
            {
                session = value;
                Reload();
            }
        }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set
            {
                criteria = value;
                Reload();
            }
        }

        private CriteriaOperator filter;

        /// <summary>Narrows the objects that Criteria selects, evaluated over the loaded objects.</summary>
        public CriteriaOperator Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                Reload();
            }
        }

        public int Count => Current.Count;

        public bool IsLoaded => loaded;

        public event ListChangedEventHandler ListChanged
        {
            add
            {
                listChanged += value;
                Session.AddListener(this);
            }
            remove
            {
                listChanged -= value;
            }
        }

        /// <summary>Reads the objects again on next use.</summary>
        public void Reload()
        {
            loaded = false;
            Raise(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        internal void SetSession(Session value)
        {
            session = value;
        }

        internal void SetCriteria(CriteriaOperator value)
        {
            criteria = value;
        }

        /// <summary>The order of the objects (none: the order they were read in).</summary>
        public SortingCollection Sorting { get; } = new SortingCollection();

        internal List<object> Current
        {
            get
            {
                Refresh();
                if (Sorting.Count > 0)
                {
                    // Sorting is applied in memory. Each key is read by reflection as a direct
                    // property of the object, so a dotted path such as "Customer.Name" finds no
                    // property on either side, and both sides compare as equal (null against
                    // null). XPO, by contrast, accepts property paths in SortProperty.
                    items.Sort(Sorting.Compare);
                }
                return items;
            }
        }

        private bool Fits(object o)
        {
            return CriteriaOperator.Fit(criteria, o) && CriteriaOperator.Fit(filter, o);
        }

        /// <summary>Brings the list up to date with the session; true if its content changed.</summary>
        private bool Refresh()
        {
            Type type = ElementType;
            if (type == null)
            {
                bool had = items.Count > 0;
                items = new List<object>();
                return had;
            }
            Session s = Session;
            if (Owner != null)
            {
                if (loaded && seenVersion == s.Version)
                {
                    return false;
                }
                var fresh = s.AssociationItems(Owner, OwnerReference).Where(Fits).Cast<object>().ToList();
                bool changed = !fresh.SequenceEqual(items);
                items = fresh;
                loaded = true;
                seenVersion = s.Version;
                return changed;
            }
            if (!loaded)
            {
                items = Original != null ? Original.Where(o => !(o is XPBaseObject x && x.IsDeleted)).ToList()
                    : s.CollectionObjects(type, true).Where(Fits).Cast<object>().ToList();
                removedByUser.Clear();
                loaded = true;
                seenVersion = s.MembershipVersion;
                return true;
            }
            if (seenVersion == s.MembershipVersion)
            {
                return false;
            }
            seenVersion = s.MembershipVersion;
            int changes = items.RemoveAll(o => o is XPBaseObject x && x.IsDeleted);
            if (Original == null && FollowsSession)
            {
                var present = new HashSet<object>(items);
                foreach (var o in s.CollectionObjects(type, false).Where(o => !present.Contains(o) && !removedByUser.Contains(o) && Fits(o)))
                {
                    items.Add(o);
                    changes++;
                }
            }
            return changes > 0;
        }

        internal void OnSessionChanged(XPBaseObject changed)
        {
            if (listChanged == null || !loaded)
            {
                return;
            }
            if (Refresh())
            {
                Raise(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            else if (changed != null && items.IndexOf(changed) is int index && index >= 0)
            {
                Raise(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        private void Raise(ListChangedEventArgs e)
        {
            listChanged?.Invoke(this, e);
        }

        internal int AddCore(object o)
        {
            if (Owner != null)
            {
                OwnerReference.SetValue(o, Owner);
            }
            else if (!Current.Contains(o))
            {
                items.Add(o);
                removedByUser.Remove(o);
            }
            Raise(new ListChangedEventArgs(ListChangedType.Reset, -1));
            return Current.IndexOf(o);
        }

        internal bool RemoveCore(object o)
        {
            bool had = Current.Contains(o);
            if (Owner != null)
            {
                if (had)
                {
                    OwnerReference.SetValue(o, null);
                }
            }
            else if (items.Remove(o))
            {
                removedByUser.Add(o);
            }
            Raise(new ListChangedEventArgs(ListChangedType.Reset, -1));
            return had;
        }

        internal void ClearCore()
        {
            foreach (object o in Current.ToList())
            {
                RemoveCore(o);
            }
        }

        internal void InsertCore(int index, object o)
        {
            if (Owner != null)
            {
                AddCore(o);
                return;
            }
            Refresh();
            items.Insert(index, o);
            removedByUser.Remove(o);
            Raise(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public IEnumerator GetEnumerator()
        {
            return Current.ToArray().GetEnumerator();
        }

        //
        // IList
        //

        object IList.this[int index]
        {
            get { return Current[index]; }
            set
            {
                RemoveCore(Current[index]);
                InsertCore(index, value);
            }
        }

        bool IList.IsReadOnly => false;

        bool IList.IsFixedSize => false;

        object ICollection.SyncRoot => this;

        bool ICollection.IsSynchronized => false;

        int IList.Add(object value)
        {
            return AddCore(value);
        }

        void IList.Clear()
        {
            ClearCore();
        }

        bool IList.Contains(object value)
        {
            return Current.Contains(value);
        }

        int IList.IndexOf(object value)
        {
            return Current.IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            InsertCore(index, value);
        }

        void IList.Remove(object value)
        {
            RemoveCore(value);
        }

        void IList.RemoveAt(int index)
        {
            RemoveCore(Current[index]);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)Current).CopyTo(array, index);
        }

        //
        // IBindingList, ITypedList, ISupportInitialize
        //

        /// <summary>A new object is made in the collection's session (the owner's for an association) and added.</summary>
        bool IBindingList.AllowNew => true;

        bool IBindingList.AllowEdit => true;

        bool IBindingList.AllowRemove => true;

        bool IBindingList.SupportsChangeNotification => true;

        bool IBindingList.SupportsSearching => false;

        bool IBindingList.SupportsSorting => false;

        bool IBindingList.IsSorted => false;

        PropertyDescriptor IBindingList.SortProperty => null;

        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;

        object IBindingList.AddNew()
        {
            object o = Activator.CreateInstance(ElementType, Owner?.Session ?? Session);
            AddCore(o);
            return o;
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }

        /// <summary>The element class's browsable properties, without collections.</summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (ElementType == null)
            {
                return PropertyDescriptorCollection.Empty;
            }
            return new PropertyDescriptorCollection(TypeDescriptor.GetProperties(ElementType).Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable && !XPMemberInfo.IsCollectionType(p.PropertyType)).ToArray());
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return ElementType?.Name ?? "";
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The designer's collection: the objects of ObjectType in Session (XpoDefault.Session when not set).</summary>
    public class XPCollection : XPBaseCollection
    {
        private Type objectType;

        public XPCollection()
        {
        }

        public XPCollection(IContainer container)
        {
            container?.Add(this);
        }

        public XPCollection(Session session, Type objectType)
            : this(session, objectType, null)
        {
        }

        public XPCollection(Type objectType)
            : this(null, objectType, null)
        {
        }

        public XPCollection(Session session, Type objectType, CriteriaOperator criteria)
        {
            SetSession(session);
            SetCriteria(criteria);
            this.objectType = objectType;
        }

        public Type ObjectType
        {
            get { return objectType; }
            set
            {
                objectType = value;
                Reload();
            }
        }

        internal override Type ElementType => objectType;

        internal override bool FollowsSession => true;

        public object this[int index] => Current[index];

        /// <summary>The listed object with the given key, or null.</summary>
        public object Lookup(object key)
        {
            return Current.FirstOrDefault(o => CriteriaOperator.Fit(new BinaryOperator(XPClassInfo.Get(objectType).RequireKey().Name, key), o));
        }

        public int Add(object newObject)
        {
            return AddCore(newObject);
        }

        public void Remove(object theObject)
        {
            RemoveCore(theObject);
        }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T> where T : class
    {
        public XPCollection()
        {
        }

        public XPCollection(Session session)
        {
            SetSession(session);
        }

        public XPCollection(Session session, CriteriaOperator criteria)
        {
            SetSession(session);
            SetCriteria(criteria);
        }

        /// <summary>A collection listing the objects of originalCollection (a copy, not a view).</summary>
        public XPCollection(Session session, IEnumerable originalCollection)
        {
            SetSession(session);
            Original = originalCollection == null ? new List<object>() : originalCollection.Cast<object>().ToList();
        }

        internal XPCollection(XPBaseObject owner, XPMemberInfo reference)
        {
            Owner = owner;
            OwnerReference = reference;
        }

        internal override Type ElementType => typeof(T);

        public T this[int index]
        {
            get { return (T)Current[index]; }
        }

        T IList<T>.this[int index]
        {
            get { return this[index]; }
            set { ((IList)this)[index] = value; }
        }

        bool ICollection<T>.IsReadOnly => false;

        public void Add(T newObject)
        {
            AddCore(newObject);
        }

        public void AddRange(IEnumerable<T> newObjects)
        {
            foreach (T o in newObjects.ToList())
            {
                AddCore(o);
            }
        }

        public bool Remove(T theObject)
        {
            return RemoveCore(theObject);
        }

        public bool Contains(T theObject)
        {
            return Current.Contains(theObject);
        }

        public int IndexOf(T theObject)
        {
            return Current.IndexOf(theObject);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Current.Cast<T>().ToList().CopyTo(array, arrayIndex);
        }

        void ICollection<T>.Clear()
        {
            ClearCore();
        }

        void IList<T>.Insert(int index, T item)
        {
            InsertCore(index, item);
        }

        void IList<T>.RemoveAt(int index)
        {
            RemoveCore(Current[index]);
        }

        public new IEnumerator<T> GetEnumerator()
        {
            return Current.Cast<T>().ToList().GetEnumerator();
        }
    }
}
