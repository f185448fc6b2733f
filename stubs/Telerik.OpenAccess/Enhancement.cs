// Stand-in for Telerik OpenAccess ORM: the contracts between enhanced persistent classes and the
// runtime (state manager, persistence manager, object ids, class registry).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telerik.OpenAccess.SPI
{
    /// <summary>The runtime that manages an object.</summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>An enhanced persistent class.</summary>
    public interface PersistenceCapable
    {
    }

    /// <summary>Hands the key fields of an object to an object id.</summary>
    public interface ObjectIdFieldSupplier
    {
    }

    /// <summary>Takes the key fields of an object id into an object.</summary>
    public interface ObjectIdFieldConsumer
    {
    }

    /// <summary>
    /// The runtime's state manager of an attached object: an enhanced class reads and writes its
    /// persistent fields through it while attached, and directly while it has none.
    /// </summary>
    public interface StateManager
    {
        bool isLoaded(PersistenceCapable pc, int field);
        bool isPersistent(PersistenceCapable pc);
        bool isTransactional(PersistenceCapable pc);
        bool isNew(PersistenceCapable pc);
        bool isDeleted(PersistenceCapable pc);
        bool isDirty(PersistenceCapable pc, string fieldName);
        void makeDirty(PersistenceCapable pc, string fieldName);
        void preSerialize(PersistenceCapable pc);
        SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        object getObjectId(PersistenceCapable pc);
        object getTransactionalObjectId(PersistenceCapable pc);
        StateManager replacingStateManager(PersistenceCapable pc, StateManager sm);
        short replacingFlags(PersistenceCapable pc);

        object getObjectField(PersistenceCapable pc, int field, object currentValue);
        string getStringField(PersistenceCapable pc, int field, string currentValue);
        int getIntField(PersistenceCapable pc, int field, int currentValue);
        bool getBooleanField(PersistenceCapable pc, int field, bool currentValue);
        long getLongField(PersistenceCapable pc, int field, long currentValue);
        float getFloatField(PersistenceCapable pc, int field, float currentValue);
        double getDoubleField(PersistenceCapable pc, int field, double currentValue);
        byte getByteField(PersistenceCapable pc, int field, byte currentValue);

        void setObjectField(PersistenceCapable pc, int field, object currentValue, object newValue);
        void setStringField(PersistenceCapable pc, int field, string currentValue, string newValue);
        void setIntField(PersistenceCapable pc, int field, int currentValue, int newValue);
        void setBooleanField(PersistenceCapable pc, int field, bool currentValue, bool newValue);
        void setLongField(PersistenceCapable pc, int field, long currentValue, long newValue);
        void setFloatField(PersistenceCapable pc, int field, float currentValue, float newValue);
        void setDoubleField(PersistenceCapable pc, int field, double currentValue, double newValue);
        void setByteField(PersistenceCapable pc, int field, byte currentValue, byte newValue);
        void setGuidField(PersistenceCapable pc, int field, Guid currentValue, Guid newValue);

        object replacingObjectField(PersistenceCapable pc, int field);
        string replacingStringField(PersistenceCapable pc, int field);
        int replacingIntField(PersistenceCapable pc, int field);
        bool replacingBooleanField(PersistenceCapable pc, int field);
        long replacingLongField(PersistenceCapable pc, int field);
        float replacingFloatField(PersistenceCapable pc, int field);
        double replacingDoubleField(PersistenceCapable pc, int field);
        byte replacingByteField(PersistenceCapable pc, int field);
        Guid replacingGuidField(PersistenceCapable pc, int field);

        void providedObjectField(PersistenceCapable pc, int field, object currentValue);
        void providedStringField(PersistenceCapable pc, int field, string currentValue);
        void providedIntField(PersistenceCapable pc, int field, int currentValue);
        void providedBooleanField(PersistenceCapable pc, int field, bool currentValue);
        void providedLongField(PersistenceCapable pc, int field, long currentValue);
        void providedFloatField(PersistenceCapable pc, int field, float currentValue);
        void providedDoubleField(PersistenceCapable pc, int field, double currentValue);
        void providedByteField(PersistenceCapable pc, int field, byte currentValue);
        void providedGuidField(PersistenceCapable pc, int field, Guid currentValue);
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>
    /// The persistent classes the runtime knows: each enhanced class registers its persistent
    /// fields (in slot order), its persistent base class and an instance to create others from.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<Type, Registration> registrations = new Dictionary<Type, Registration>();

        public static void RegisterType(Type type, FieldInfo[] persistentFields, Type persistentSuperType, object instance)
        {
            lock (sync)
            {
                registrations[type] = new Registration(persistentFields ?? new FieldInfo[0], persistentSuperType, instance);
            }
        }

        /// <summary>Whether a class has registered.</summary>
        public static bool IsRegistered(Type type)
        {
            lock (sync)
            {
                return registrations.ContainsKey(type);
            }
        }

        /// <summary>The persistent fields of a class, its base classes' first.</summary>
        public static IList<FieldInfo> GetPersistentFields(Type type)
        {
            var fields = new List<FieldInfo>();
            lock (sync)
            {
                Registration registration;
                while (type != null && registrations.TryGetValue(type, out registration))
                {
                    fields.InsertRange(0, registration.Fields);
                    type = registration.SuperType;
                }
            }
            return fields;
        }

        private sealed class Registration
        {
            public Registration(FieldInfo[] fields, Type superType, object instance)
            {
                Fields = fields;
                SuperType = superType;
                Instance = instance;
            }

            public FieldInfo[] Fields { get; private set; }

            public Type SuperType { get; private set; }

            public object Instance { get; private set; }
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>The id of an object whose key is a Guid.</summary>
    [Serializable]
    public sealed class GuidIdentity
    {
        private readonly Type type;
        private readonly Guid key;

        public GuidIdentity(Type type, Guid key)
        {
            this.type = type;
            this.key = key;
        }

        public GuidIdentity(Type type, string key)
            : this(type, new Guid(key))
        {
        }

        public Guid getKey()
        {
            return key;
        }

        public override bool Equals(object obj)
        {
            var other = obj as GuidIdentity;
            return other != null && other.type == type && other.key == key;
        }

        public override int GetHashCode()
        {
            return key.GetHashCode();
        }

        public override string ToString()
        {
            return type.FullName + "-" + key;
        }
    }
}
