// Stand-in for the modelling tool's domain model: the attributes and references of entities as the ECU
// configuration component (part 005) reads and sets them.
using System.ComponentModel;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>An attribute of an entity that can be set; tells when its value changes.</summary>
    public interface IEntityAttribute<T> : IAttributeAccessor<T>
    {
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Sets the value; false when the entity refuses it.</summary>
        bool Set(T value);

        /// <summary>Sets the value when it is allowed; false when not.</summary>
        bool TrySet(T value);

        void Clear();
    }

    /// <summary>A reference of an entity to another; its AUTOSAR reference names the target by path.</summary>
    public interface IEntityReference<T> : IEntityAttribute<T>
    {
        IAutosarReference AUTOSARReference { get; }

        /// <summary>Points the reference at the AUTOSAR path (of an element of the destination kind) without a resolved target.</summary>
        bool Set(string path, string dest);

        /// <summary>Resolves the path to its target now; true when the reference has a target.</summary>
        bool ForceResolve();
    }

    /// <summary>An attribute read and written through the entity's own property.</summary>
    public sealed class DelegateAttribute<T> : IEntityAttribute<T>
    {
        private readonly System.Func<T> get;
        private readonly System.Action<T> set;

        public DelegateAttribute(System.Func<T> get, System.Action<T> set)
        {
            this.get = get;
            this.set = set;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Value => get();

        public bool Set(T value)
        {
            set(value);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            return true;
        }

        public bool TrySet(T value) => Set(value);

        public void Clear() => Set(default(T));
    }

    /// <summary>A reference by AUTOSAR path and its resolved target.</summary>
    public interface IAutosarReference
    {
        string Path { get; }

        /// <summary>The path as it was first read (before any target was resolved).</summary>
        string OriginalAUTOSARPath { get; }

        object Target { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>An attribute or reference kept in memory: its value, or the path it points at.</summary>
    public sealed class EntityAttribute<T> : IEntityReference<T>, IAutosarReference
    {
        private T value;
        private string path;

        public EntityAttribute()
        {
        }

        public EntityAttribute(T value)
        {
            this.value = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Value => value;

        public IAutosarReference AUTOSARReference => this;

        public string Path => path ?? (value as AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)?.AUTOSARPathName;

        public object Target => value;

        public string OriginalAUTOSARPath => path ?? Path;

        public string Dest { get; private set; }

        public bool Set(T newValue)
        {
            value = newValue;
            path = null;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            return true;
        }

        public bool TrySet(T newValue) => Set(newValue);

        public bool Set(string newPath, string dest)
        {
            value = default(T);
            path = newPath;
            Dest = dest;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            return true;
        }

        public void Clear() => Set(default(T));

        /// <summary>The stand-in keeps no index of paths: a reference set by path keeps its path and no target.</summary>
        public bool ForceResolve()
        {
            return value != null;
        }
    }
}

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>Why an ECU configuration is being changed in the background.</summary>
    public enum AsyncReasonEnum
    {
        None,
        Scheduled,
        UpdateError,
    }
}
