// Stand-in for DevExpress XPO (attributes): the mapping attributes that persistent classes carry.
using System;

namespace DevExpress.Xpo
{
    /// <summary>On a class: the table name; on a property: the column name (else the class or property name).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute()
        {
        }

        public PersistentAttribute(string mapTo)
        {
            MapTo = mapTo;
        }

        public string MapTo { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class MapToAttribute : Attribute
    {
        public MapToAttribute(string mappingName)
        {
            MappingName = mappingName;
        }

        public string MappingName { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class NonPersistentAttribute : Attribute
    {
    }

    /// <summary>Accepted and ignored: every member is loaded with its row.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DelayedAttribute : Attribute
    {
        public DelayedAttribute()
        {
        }

        public DelayedAttribute(bool updateModifiedOnly)
        {
        }

        public DelayedAttribute(string fieldName)
        {
        }
    }

    /// <summary>The key member; AutoGenerate makes the database number new rows (integers) or a new Guid.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class KeyAttribute : Attribute
    {
        public KeyAttribute()
        {
        }

        public KeyAttribute(bool autoGenerate)
        {
            AutoGenerate = autoGenerate;
        }

        public bool AutoGenerate { get; set; }
    }

    /// <summary>Column size; informational only (SQLite text columns have no length).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SizeAttribute : Attribute
    {
        public const int DefaultStringMappingFieldSize = 100;
        public const int Unlimited = -1;

        public SizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; }
    }

    /// <summary>Accepted and ignored: the stand-in does no optimistic locking.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute()
            : this(true)
        {
        }

        public OptimisticLockingAttribute(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; }
    }

    /// <summary>Pairs a collection with the reference property of the same name in the element class.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute()
        {
        }

        public AssociationAttribute(string name)
        {
            Name = name;
        }

        public AssociationAttribute(string name, Type elementType)
        {
            Name = name;
            ElementType = elementType;
        }

        public string Name { get; }

        public Type ElementType { get; }
    }

    /// <summary>The members' objects are saved and deleted with their owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AggregatedAttribute : Attribute
    {
    }
}
