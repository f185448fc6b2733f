using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// How a property takes part in the synchronization between library elements and the value
    /// elements made from them (each name is one that the model's properties are marked with).
    /// </summary>
    public enum SynchronizationRelevanceKind
    {
        Default,
        None,
        Normal,
        normal = Normal,
        Standard,
        General,
        Complete,
        Undefined,
        Undefinable,
        Unknown,
        Affecting,
        CompareBefore,
        DefaultName,
        DefinesImplementation,
        DontUpdateCounter,
        Existence,
        Ignored,
        IncreaseCounter,
        Internal,
        Invisible,
        IrrelevantForSynchronization,
        IsBothWayRelevant,
        JadeSynchObject,
        LocalProperty,
        MainParent,
        NoEffect,
        NoSynchronization,
        NotRelevant,
        NotSynchonized,
        NotSynchronizationRelevant,
        NotSynchronized,
        OnlyExternalOrViewSynchronizers,
        OwnerTypeChanged,
        SynchronizationORsOnly,
        SynchronizationRelevant,
        Synchronized,
        UpdateCounter,
    }

    /// <summary>
    /// What the pool calls on an element it deletes or whose property it changes.
    /// </summary>
    public interface IBaseElementForPool
    {
        void CallInternalDeleteForPool();

        void CallNotifyPropertyChangedForPool(string propertyName);
    }

    /// <summary>
    /// An element named by a C identifier.
    /// </summary>
    public interface ICIdentifier
    {
        string Name { get; set; }
    }

    /// <summary>
    /// Learns that the target of one of its object references was deleted.
    /// </summary>
    public interface ITargetDeletionObserver
    {
        void OnTargetDeletion(IObjectReference oRef);
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// A library element that is synchronized from the value element it was made from.
    /// </summary>
    public interface ILibrarySynchronizable
    {
        List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value);
    }
}
