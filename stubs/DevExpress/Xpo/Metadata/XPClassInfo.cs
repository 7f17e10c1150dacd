// Stand-in for DevExpress XPO (XPClassInfo, XPMemberInfo): how a persistent class maps to a table.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    /// <summary>
    /// A persistent class: its table and members. Persistent members are the public instance read-write
    /// properties (or [Persistent] ones with any setter) that are not [NonPersistent] and not collections.
    /// </summary>
    public sealed class XPClassInfo
    {
        private static readonly ConcurrentDictionary<Type, XPClassInfo> cache = new ConcurrentDictionary<Type, XPClassInfo>();

        private XPClassInfo(Type type)
        {
            ClassType = type;
            TableName = MappedName(type, type.Name);
            var persistent = new List<XPMemberInfo>();
            var collections = new List<XPMemberInfo>();
            // Only properties become members here, whereas XPO also maps public fields of a
            // persistent class to columns.
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && !p.DeclaringType.IsAssignableFrom(typeof(XPLiteObject)))
                .GroupBy(p => p.Name)
                .Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First());
            foreach (PropertyInfo p in properties)
            {
                if (p.IsDefined(typeof(NonPersistentAttribute), true) || p.GetGetMethod() == null)
                {
                    continue;
                }
                var member = new XPMemberInfo(this, p);
                if (XPMemberInfo.IsCollectionType(p.PropertyType))
                {
                    if (member.AssociationName != null)
                    {
                        collections.Add(member);
                    }
                }
                else if (p.GetSetMethod() != null || (p.CanWrite && p.IsDefined(typeof(PersistentAttribute), true)))
                {
                    persistent.Add(member);
                }
            }
            PersistentProperties = persistent.AsReadOnly();
            CollectionProperties = collections.AsReadOnly();
            KeyProperty = persistent.FirstOrDefault(m => m.IsKey);
        }

        public Type ClassType { get; }

        public string TableName { get; }

        /// <summary>The [Key] member, or null when the class has none (it can then not be saved).</summary>
        public XPMemberInfo KeyProperty { get; }

        /// <summary>The persistent members, key included, in declaration order.</summary>
        public IList<XPMemberInfo> PersistentProperties { get; }

        /// <summary>The association collections (properties with [Association] whose type is a collection).</summary>
        public IList<XPMemberInfo> CollectionProperties { get; }

        public static XPClassInfo Get(Type type)
        {
            return cache.GetOrAdd(type, t => new XPClassInfo(t));
        }

        public XPMemberInfo FindMember(string name)
        {
            return PersistentProperties.Concat(CollectionProperties).FirstOrDefault(m => m.Name == name);
        }

        internal XPMemberInfo RequireKey()
        {
            return KeyProperty ?? throw new InvalidOperationException("Class " + ClassType.FullName + " has no [Key] member.");
        }

        internal static string MappedName(MemberInfo member, string fallback)
        {
            var persistent = member.GetCustomAttribute<PersistentAttribute>(true);
            if (!string.IsNullOrEmpty(persistent?.MapTo))
            {
                return persistent.MapTo;
            }
            var mapTo = member.GetCustomAttribute<MapToAttribute>(true);
            return string.IsNullOrEmpty(mapTo?.MappingName) ? fallback : mapTo.MappingName;
        }

        private static int Depth(Type t)
        {
            int depth = 0;
            for (; t != null; t = t.BaseType)
            {
                depth++;
            }
            return depth;
        }
    }

    /// <summary>One member of a persistent class: a column, a reference (stored as the key) or an association collection.</summary>
    public sealed class XPMemberInfo
    {
        private readonly PropertyInfo property;
        private XPMemberInfo associatedMember;

        internal XPMemberInfo(XPClassInfo owner, PropertyInfo property)
        {
            this.property = property;
            Owner = owner;
            Name = property.Name;
            MemberType = property.PropertyType;
            MappingField = XPClassInfo.MappedName(property, property.Name);
            var key = property.GetCustomAttribute<KeyAttribute>(true);
            IsKey = key != null;
            IsAutoGenerate = key != null && key.AutoGenerate;
            IsAggregated = property.IsDefined(typeof(AggregatedAttribute), true);
            var association = property.GetCustomAttribute<AssociationAttribute>(true);
            AssociationName = association == null ? null : association.Name ?? "";
            Size = property.GetCustomAttribute<SizeAttribute>(true)?.Size ?? SizeAttribute.DefaultStringMappingFieldSize;
            IsCollection = IsCollectionType(MemberType);
        }

        public XPClassInfo Owner { get; }

        public string Name { get; }

        public string MappingField { get; }

        public Type MemberType { get; }

        public bool IsKey { get; }

        public bool IsAutoGenerate { get; }

        public bool IsAggregated { get; }

        /// <summary>The [Association] name ("" when unnamed), or null.</summary>
        public string AssociationName { get; }

        public int Size { get; }

        public bool IsCollection { get; }

        /// <summary>A reference to another persistent object, stored as that object's key.</summary>
        public bool IsReference => typeof(XPBaseObject).IsAssignableFrom(MemberType);

        public object GetValue(object target)
        {
            return property.GetValue(target);
        }

        public void SetValue(object target, object value)
        {
            try
            {
                property.SetValue(target, value);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
        }

        /// <summary>For an association collection: the reference member of the element class that points back at the owner.</summary>
        internal XPMemberInfo GetAssociatedMember(Type elementType)
        {
            if (associatedMember == null)
            {
                // A collection whose element class has no reference property back to the owner
                // makes this stub throw; XPO instead treats an association whose ends are both
                // collections as many-to-many and keeps it in an intermediate table.
                associatedMember = XPClassInfo.Get(elementType).PersistentProperties.FirstOrDefault(m => m.IsReference
                    && m.MemberType.IsAssignableFrom(Owner.ClassType) && (AssociationName == "" || m.AssociationName == AssociationName))
                    ?? throw new NotSupportedException("Association '" + AssociationName + "' of " + Owner.ClassType.Name + "." + Name
                        + " has no reference property in " + elementType.Name + " (many-to-many associations are not supported).");
            }
            return associatedMember;
        }

        internal static bool IsCollectionType(Type t)
        {
            return t != typeof(string) && t != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(t);
        }

        public override string ToString()
        {
            return Owner.ClassType.Name + "." + Name;
        }
    }
}
