// Stand-in for DevExpress XPO (XPBaseObject, XPLiteObject): a persistent object that belongs to one Session.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Base of persistent classes. The parameterless constructor puts the object in XpoDefault.Session.
    /// AfterConstruction runs for new objects only, not for objects loaded from the database.
    /// </summary>
    public class XPBaseObject : INotifyPropertyChanged
    {
        /// <summary>Set by a session while it makes an object for a loaded row.</summary>
        [ThreadStatic]
        internal static Session ConstructingFor;

        private Session session;
        private Dictionary<string, XPBaseCollection> collections;
        internal bool Loading;
        internal bool Persisted;
        internal bool Modified;
        internal bool SavePending;
        private bool deleted;

        public XPBaseObject()
        {
            Init(null);
        }

        public XPBaseObject(Session session)
        {
            Init(session);
        }

        private void Init(Session owner)
        {
            if (ConstructingFor != null)
            {
                session = ConstructingFor;
                ConstructingFor = null;
                Loading = true;
                return;
            }
            session = owner ?? XpoDefault.Session;
            session.RegisterNew(this);
            AfterConstruction();
        }

        internal void AttachForLoad(Session owner)
        {
            session = owner;
            Loading = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public Session Session => session;

        [Browsable(false)]
        public bool IsLoading => Loading;

        /// <summary>Any object the program hangs on this object; not stored.</summary>
        [Browsable(false)]
        public object Tag { get; set; }

        [Browsable(false)]
        public bool IsDeleted
        {
            get { return deleted; }
            internal set { deleted = value; }
        }

        [Browsable(false)]
        public XPClassInfo ClassInfo => XPClassInfo.Get(GetType());

        /// <summary>Called for new objects (not loaded ones) once the base constructor has run: set defaults here.</summary>
        public virtual void AfterConstruction()
        {
        }

        /// <summary>Writes the object (and its aggregated objects); in a UnitOfWork the write waits for CommitChanges.</summary>
        public virtual void Save()
        {
            session.SaveObject(this);
        }

        /// <summary>Deletes the object and its aggregated objects; in a UnitOfWork the delete waits for CommitChanges.</summary>
        public virtual void Delete()
        {
            session.DeleteObject(this);
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
            {
                return false;
            }
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        /// <summary>A [Delayed] property's value: the stand-in loads it with the object and keeps it here.</summary>
        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            return delayed != null && delayed.TryGetValue(propertyName, out var value) ? (T)value : default(T);
        }

        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue)
        {
            T oldValue = GetDelayedPropertyValue<T>(propertyName);
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
            {
                return false;
            }
            (delayed ?? (delayed = new Dictionary<string, object>()))[propertyName] = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        private Dictionary<string, object> delayed;

        /// <summary>Marks the object modified (unless it is being loaded) and raises PropertyChanged.</summary>
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (!Loading)
            {
                Modified = true;
            }
            session.OnObjectChanged(this);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The association collection of the named property: the objects of T whose reference property with the
        /// same [Association] name points at this object. Adding sets that reference, removing clears it.
        /// </summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (collections == null)
            {
                collections = new Dictionary<string, XPBaseCollection>();
            }
            if (!collections.TryGetValue(propertyName, out var collection))
            {
                var member = ClassInfo.FindMember(propertyName);
                if (member == null || member.AssociationName == null)
                {
                    throw new InvalidOperationException(GetType().Name + "." + propertyName + " is not an association collection.");
                }
                collection = new XPCollection<T>(this, member.GetAssociatedMember(typeof(T)));
                collections.Add(propertyName, collection);
            }
            return (XPCollection<T>)collection;
        }
    }

    public class XPLiteObject : XPBaseObject
    {
        public XPLiteObject()
        {
        }

        public XPLiteObject(Session session)
            : base(session)
        {
        }

        protected XPLiteObject(Session session, XPClassInfo classInfo)
            : base(session)
        {
        }
    }
}
