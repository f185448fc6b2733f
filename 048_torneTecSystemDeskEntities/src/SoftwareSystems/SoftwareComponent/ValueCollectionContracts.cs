using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

// The read-only views of the value collections are entity lists of their values: callers index
// them, count them, enumerate them and listen to ListChanged (the collections implementing them
// are ordered entity lists of those values).

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial interface IReadOnlyAdapterValueCollection : IReadOnlyEntityList<AdapterSoftwareComponentValue>
    {
        /// <summary>The value made for the given part.</summary>
        AdapterSoftwareComponentValue this[AdapterSoftwareComponentPart part] { get; }
    }

    public partial interface IReadOnlyAtomicSoftwareComponentValueCollection : IReadOnlyEntityList<AtomicSoftwareComponentValue>
    {
        /// <summary>The value made for the given part.</summary>
        AtomicSoftwareComponentValue this[AtomicSoftwareComponentPart part] { get; }
    }

    public partial interface IReadOnlyCompositionValueCollection : IReadOnlyEntityList<CompositionValue>
    {
        /// <summary>The value made for the given part.</summary>
        CompositionValue this[CompositionPart part] { get; }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial interface IReadOnlyOperationValueCollection : IReadOnlyEntityList<OperationValue>
    {
    }

    public partial interface IReadOnlyEventMessageValueCollection : IReadOnlyEntityList<EventMessageValue>
    {
    }

    public partial interface IReadOnlyDataElementValueCollection : IReadOnlyEntityList<DataElementValue>
    {
    }
}
