// Stand-in for DevExpress XPO (Session, UnitOfWork): a small object store over SQLite with one object per key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// An in-memory object store shaped like XPO's Session and UnitOfWork. On first use of a class
    /// it reads that class's whole table into a map from key value to object. Key lookups,
    /// collections and FindObject read the table again and test criteria in memory, where XPO sends
    /// queries and criteria to the database. It accepts only a SimpleDataLayer over a
    /// SQLiteConnectionProvider, whereas XPO sessions run over any data layer and provider.
    /// </summary>
    public enum PersistentCriteriaEvaluationBehavior
    {
        BeforeTransaction,
        InTransaction
    }

    /// <summary>
    /// Keeps one object per (class, key). The first use of a class reads its whole table; collections, queries and
    /// FindObject read it again (new rows are added, unmodified objects take the stored values) and evaluate
    /// criteria in memory. Save and Delete write at once; a UnitOfWork defers them to CommitChanges.
    /// </summary>
    public class Session : Component
    {
        private readonly Dictionary<Type, TypeState> types = new Dictionary<Type, TypeState>();
        private readonly List<WeakReference> listeners = new List<WeakReference>();
        private IDataLayer dataLayer;
        private int loadingDepth;
        internal readonly List<XPBaseObject> PendingDeletes = new List<XPBaseObject>();

        /// <summary>Changes on any change to any object of the session (association views recompute on it).</summary>
        internal int Version;

        /// <summary>Changes when objects are loaded, saved or deleted (loaded collections follow it).</summary>
        internal int MembershipVersion;

        public Session()
        {
        }

        public Session(IDataLayer layer)
        {
            dataLayer = layer;
        }

        public Session(IContainer container)
        {
            container?.Add(this);
        }

        public static Session DefaultSession => XpoDefault.Session;

        /// <summary>Any object the program hangs on the session; the store does not read it.</summary>
        public object Tag { get; set; }

        /// <summary>The data layer given to the constructor, else XpoDefault.DataLayer.</summary>
        public IDataLayer DataLayer => dataLayer ?? (dataLayer = XpoDefault.ResolveDataLayer());

        internal SQLiteConnectionProvider Provider => (DataLayer as SimpleDataLayer)?.ConnectionProvider as SQLiteConnectionProvider
            ?? throw new NotSupportedException("The XPO stand-in works only over a SimpleDataLayer of a SQLiteConnectionProvider.");

        public XPClassInfo GetClassInfo(Type classType)
        {
            return XPClassInfo.Get(classType);
        }

        public XPClassInfo GetClassInfo<T>()
        {
            return XPClassInfo.Get(typeof(T));
        }

        /// <summary>Creates the tables of the given classes, or their missing columns.</summary>
        public void UpdateSchema(params Type[] types)
        {
            foreach (Type type in types)
            {
                Provider.UpdateSchema(XPClassInfo.Get(type));
            }
        }

        public XPQuery<T> Query<T>()
        {
            return new XPQuery<T>(this);
        }

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id);
        }

        public object GetObjectByKey(Type classType, object id)
        {
            var state = State(classType);
            object key = SQLiteConnectionProvider.FromDb(id, state.Info.RequireKey().MemberType);
            if (key == null)
            {
                return null;
            }
            if (!state.ByKey.TryGetValue(key, out var found))
            {
                Load(state, state.Loaded);
                state.ByKey.TryGetValue(key, out found);
            }
            return found != null && found.IsDeleted ? null : found;
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)FindObject(PersistentCriteriaEvaluationBehavior.BeforeTransaction, typeof(T), criteria);
        }

        /// <summary>The first object matching the criteria; InTransaction also sees objects not yet saved.</summary>
        public T FindObject<T>(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, CriteriaOperator criteria)
        {
            return (T)FindObject(criteriaEvaluationBehavior, typeof(T), criteria);
        }

        public object FindObject(Type classType, CriteriaOperator criteria)
        {
            return FindObject(PersistentCriteriaEvaluationBehavior.BeforeTransaction, classType, criteria);
        }

        public object FindObject(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Type classType, CriteriaOperator criteria)
        {
            bool all = criteriaEvaluationBehavior == PersistentCriteriaEvaluationBehavior.InTransaction;
            return Objects(classType, true).ToList().FirstOrDefault(o => (all || o.Persisted) && CriteriaOperator.Fit(criteria, o));
        }

        public bool IsNewObject(object theObject)
        {
            return theObject is XPBaseObject o && !o.Persisted;
        }

        public void Save(object theObject)
        {
            SaveObject((XPBaseObject)theObject);
        }

        public void Delete(object theObject)
        {
            DeleteObject((XPBaseObject)theObject);
        }

        //
        // Object registry
        //

        private class TypeState
        {
            public XPClassInfo Info;
            public readonly List<XPBaseObject> Objects = new List<XPBaseObject>();
            public readonly Dictionary<object, XPBaseObject> ByKey = new Dictionary<object, XPBaseObject>();
            public bool Loaded;
            public bool Loading;
        }

        private TypeState State(Type type)
        {
            if (!types.TryGetValue(type, out var state))
            {
                state = new TypeState { Info = XPClassInfo.Get(type) };
                types.Add(type, state);
            }
            return state;
        }

        internal void RegisterNew(XPBaseObject o)
        {
            State(o.GetType()).Objects.Add(o);
            Version++;
        }

        internal void OnObjectChanged(XPBaseObject o)
        {
            Version++;
            if (!o.Loading)
            {
                Notify(o);
            }
        }

        /// <summary>The live objects of a class (loaded and new, not deleted), reading the table first if asked or never read.</summary>
        internal List<XPBaseObject> Objects(Type type, bool refresh)
        {
            var state = State(type);
            Load(state, refresh);
            return state.Objects;
        }

        /// <summary>The objects a collection lists: stored ones and ones saved in a UnitOfWork but not yet committed.</summary>
        internal IEnumerable<XPBaseObject> CollectionObjects(Type type, bool refresh)
        {
            return Objects(type, refresh).Where(o => o.Persisted || o.SavePending).ToList();
        }

        /// <summary>The objects of the reference member's class whose reference points at owner.</summary>
        internal IEnumerable<XPBaseObject> AssociationItems(XPBaseObject owner, XPMemberInfo reference)
        {
            return Objects(reference.Owner.ClassType, false).Where(o => ReferenceEquals(reference.GetValue(o), owner)).ToList();
        }

        private void Load(TypeState state, bool refresh)
        {
            if (state.Loading || (state.Loaded && !refresh))
            {
                return;
            }
            var info = state.Info;
            var key = info.RequireKey();
            var members = info.PersistentProperties;
            int keyIndex = members.IndexOf(key);
            var rows = Provider.SelectAll(info);
            bool wasLoaded = state.Loaded;
            var touched = new List<XPBaseObject>();
            var seen = new HashSet<XPBaseObject>();
            var references = new List<Tuple<XPBaseObject, XPMemberInfo, object>>();
            var madeEarlier = wasLoaded ? null : state.Objects.ToList();
            if (!wasLoaded)
            {
                state.Objects.Clear();
            }
            state.Loading = true;
            state.Loaded = true;
            loadingDepth++;
            try
            {
                foreach (object[] row in rows)
                {
                    object id = SQLiteConnectionProvider.FromDb(row[keyIndex], key.MemberType);
                    if (id == null)
                    {
                        continue;
                    }
                    if (state.ByKey.TryGetValue(id, out var o))
                    {
                        seen.Add(o);
                        if (o.Modified || o.SavePending || o.IsDeleted)
                        {
                            continue;
                        }
                        o.Loading = true;
                    }
                    else
                    {
                        o = Materialize(info.ClassType);
                        o.Persisted = true;
                        state.Objects.Add(o);
                        state.ByKey[id] = o;
                        seen.Add(o);
                    }
                    touched.Add(o);
                    for (int i = 0; i < members.Count; i++)
                    {
                        if (members[i].IsReference)
                        {
                            references.Add(Tuple.Create(o, members[i], row[i]));
                        }
                        else
                        {
                            members[i].SetValue(o, SQLiteConnectionProvider.FromDb(row[i], members[i].MemberType) ?? DefaultOf(members[i].MemberType));
                        }
                    }
                }
                // References are set once every row of the class is in the identity map, so cycles resolve.
                foreach (var reference in references)
                {
                    reference.Item2.SetValue(reference.Item1, Resolve(reference.Item2.MemberType, reference.Item3));
                }
                if (wasLoaded)
                {
                    foreach (var gone in state.Objects.Where(o => o.Persisted && !seen.Contains(o) && !o.Modified && !o.SavePending).ToList())
                    {
                        Forget(gone);
                        gone.IsDeleted = true;
                    }
                }
            }
            finally
            {
                if (madeEarlier != null)
                {
                    state.Objects.AddRange(madeEarlier);
                }
                foreach (var o in touched)
                {
                    o.Loading = false;
                }
                state.Loading = false;
                loadingDepth--;
                Version++;
                MembershipVersion++;
            }
            Notify(null);
        }

        private XPBaseObject Materialize(Type type)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            XPBaseObject.ConstructingFor = this;
            try
            {
                var withSession = type.GetConstructor(flags, null, new[] { typeof(Session) }, null);
                if (withSession != null)
                {
                    return (XPBaseObject)withSession.Invoke(new object[] { this });
                }
                var plain = type.GetConstructor(flags, null, Type.EmptyTypes, null);
                if (plain != null)
                {
                    return (XPBaseObject)plain.Invoke(null);
                }
                var o = (XPBaseObject)FormatterServices.GetUninitializedObject(type);
                o.AttachForLoad(this);
                return o;
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
            finally
            {
                XPBaseObject.ConstructingFor = null;
            }
        }

        private XPBaseObject Resolve(Type type, object raw)
        {
            var state = State(type);
            var key = state.Info.KeyProperty;
            object id = key == null ? null : SQLiteConnectionProvider.FromDb(raw, key.MemberType);
            if (id == null)
            {
                return null;
            }
            if (!state.ByKey.TryGetValue(id, out var found) && !state.Loaded)
            {
                Load(state, false);
                state.ByKey.TryGetValue(id, out found);
            }
            return found;
        }

        /// <summary>Drops o from the session's lists; a pending delete keeps its key so a reload does not bring the row back.</summary>
        internal void Forget(XPBaseObject o, bool keepKey = false)
        {
            var state = State(o.GetType());
            state.Objects.Remove(o);
            var key = state.Info.KeyProperty;
            if (key != null && o.Persisted && !keepKey)
            {
                object id = SQLiteConnectionProvider.FromDb(key.GetValue(o), key.MemberType);
                if (id != null && state.ByKey.TryGetValue(id, out var known) && known == o)
                {
                    state.ByKey.Remove(id);
                }
            }
        }

        private static object DefaultOf(Type t)
        {
            return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
        }

        private static void SetLoaded(XPBaseObject o, XPMemberInfo member, object value)
        {
            bool loading = o.Loading;
            o.Loading = true;
            try
            {
                member.SetValue(o, value);
            }
            finally
            {
                o.Loading = loading;
            }
        }

        internal static Type ElementType(XPMemberInfo collection)
        {
            return collection.MemberType.GetInterfaces().Concat(new[] { collection.MemberType })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
        }

        //
        // Writing
        //

        internal virtual void SaveObject(XPBaseObject o)
        {
            if (o.IsDeleted)
            {
                return;
            }
            var provider = Provider;
            provider.Begin();
            try
            {
                Write(o, new HashSet<XPBaseObject>());
                provider.Commit();
            }
            catch
            {
                provider.Rollback();
                throw;
            }
            Notify(o);
        }

        /// <summary>Writes o after the new objects it refers to, then its aggregated objects that are new or changed.</summary>
        internal void Write(XPBaseObject o, HashSet<XPBaseObject> saving)
        {
            if (o.IsDeleted || o.Session != this || !saving.Add(o))
            {
                return;
            }
            var info = o.ClassInfo;
            foreach (var member in info.PersistentProperties.Where(m => m.IsReference))
            {
                if (member.GetValue(o) is XPBaseObject target && (!target.Persisted || (member.IsAggregated && (target.Modified || target.SavePending))))
                {
                    Write(target, saving);
                }
            }
            WriteRow(o, info);
            foreach (var collection in info.CollectionProperties.Where(c => c.IsAggregated))
            {
                Type element = ElementType(collection);
                if (element == null)
                {
                    continue;
                }
                foreach (var child in AssociationItems(o, collection.GetAssociatedMember(element)))
                {
                    if (!child.Persisted || child.Modified || child.SavePending)
                    {
                        Write(child, saving);
                    }
                }
            }
        }

        private void WriteRow(XPBaseObject o, XPClassInfo info)
        {
            var key = info.RequireKey();
            Type keyType = Nullable.GetUnderlyingType(key.MemberType) ?? key.MemberType;
            bool generate = !o.Persisted && key.IsAutoGenerate && keyType != typeof(Guid) && keyType != typeof(string);
            if (!o.Persisted && key.IsAutoGenerate && keyType == typeof(Guid) && Equals(key.GetValue(o) ?? Guid.Empty, Guid.Empty))
            {
                SetLoaded(o, key, Guid.NewGuid());
            }
            var values = info.PersistentProperties.Where(m => !(m.IsKey && (generate || o.Persisted)))
                .Select(m => new KeyValuePair<XPMemberInfo, object>(m, m.GetValue(o))).ToList();
            if (o.Persisted)
            {
                Provider.Update(info, values, key.GetValue(o));
            }
            else
            {
                object generated = Provider.Insert(info, values, generate);
                if (generate)
                {
                    SetLoaded(o, key, SQLiteConnectionProvider.FromDb(generated, key.MemberType));
                }
                object id = SQLiteConnectionProvider.FromDb(key.GetValue(o), key.MemberType);
                if (id != null)
                {
                    State(o.GetType()).ByKey[id] = o;
                }
                o.Persisted = true;
            }
            o.Modified = false;
            o.SavePending = false;
            Version++;
            MembershipVersion++;
        }

        internal virtual void DeleteObject(XPBaseObject o)
        {
            if (o.IsDeleted)
            {
                return;
            }
            var provider = Provider;
            provider.Begin();
            try
            {
                DeleteCore(o, true);
                provider.Commit();
            }
            catch
            {
                provider.Rollback();
                throw;
            }
            Notify(null);
        }

        /// <summary>Deletes o with its aggregated objects; objects of its other associations lose their reference to it.</summary>
        internal void DeleteCore(XPBaseObject o, bool immediate)
        {
            if (o.IsDeleted || o.Session != this)
            {
                return;
            }
            o.IsDeleted = true;
            var info = o.ClassInfo;
            foreach (var collection in info.CollectionProperties)
            {
                Type element = ElementType(collection);
                if (element == null)
                {
                    continue;
                }
                var reference = collection.GetAssociatedMember(element);
                foreach (var child in AssociationItems(o, reference))
                {
                    if (collection.IsAggregated)
                    {
                        DeleteCore(child, immediate);
                    }
                    else
                    {
                        reference.SetValue(child, null);
                        if (immediate && child.Persisted)
                        {
                            WriteRow(child, child.ClassInfo);
                        }
                    }
                }
            }
            foreach (var member in info.PersistentProperties.Where(m => m.IsReference && m.IsAggregated))
            {
                if (member.GetValue(o) is XPBaseObject target)
                {
                    DeleteCore(target, immediate);
                }
            }
            Forget(o, !immediate);
            if (o.Persisted)
            {
                // The row is removed outright here. XPO instead keeps the row and sets its
                // GCRecord column for classes that use deferred deletion, which XPObject does by
                // default.
                if (immediate)
                {
                    Provider.Delete(info, info.RequireKey().GetValue(o));
                }
                else
                {
                    PendingDeletes.Add(o);
                }
            }
            Version++;
            MembershipVersion++;
        }

        //
        // Notifications to bound collections
        //

        internal void AddListener(XPBaseCollection collection)
        {
            if (!listeners.Any(w => w.Target == collection))
            {
                listeners.Add(new WeakReference(collection));
            }
        }

        internal void Notify(XPBaseObject changed)
        {
            if (loadingDepth > 0 || listeners.Count == 0)
            {
                return;
            }
            foreach (var weak in listeners.ToList())
            {
                if (weak.Target is XPBaseCollection collection)
                {
                    collection.OnSessionChanged(changed);
                }
                else
                {
                    listeners.Remove(weak);
                }
            }
        }

        internal IEnumerable<XPBaseObject> AllObjects()
        {
            return types.Values.SelectMany(s => s.Objects).ToList();
        }
    }

    /// <summary>A session whose saves and deletes wait for CommitChanges; new and changed objects are written then too.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork()
        {
        }

        public UnitOfWork(IDataLayer layer)
            : base(layer)
        {
        }

        public UnitOfWork(IContainer container)
            : base(container)
        {
        }

        internal override void SaveObject(XPBaseObject o)
        {
            if (!o.IsDeleted)
            {
                o.SavePending = true;
                Version++;
                MembershipVersion++;
                Notify(o);
            }
        }

        internal override void DeleteObject(XPBaseObject o)
        {
            DeleteCore(o, false);
            Notify(null);
        }

        public void CommitTransaction()
        {
            CommitChanges();
        }

        /// <summary>Writes every new, changed or saved object and runs the pending deletes, in one transaction.</summary>
        public void CommitChanges()
        {
            var provider = Provider;
            provider.Begin();
            try
            {
                var saving = new HashSet<XPBaseObject>();
                foreach (var o in AllObjects().Where(o => !o.Persisted || o.Modified || o.SavePending))
                {
                    Write(o, saving);
                }
                foreach (var o in PendingDeletes)
                {
                    // Pending deletes also remove their rows outright, with no GCRecord marking as
                    // XPO's deferred deletion would use.
                    Provider.Delete(o.ClassInfo, o.ClassInfo.RequireKey().GetValue(o));
                    Forget(o);
                }
                PendingDeletes.Clear();
                provider.Commit();
            }
            catch
            {
                provider.Rollback();
                throw;
            }
            Notify(null);
        }
    }
}
