using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    // The read-only views of the value collections, as their readers walk them: in order, by
    // index and by count (the collections are ordered entity lists and hold all of it).

    public partial interface IReadOnlyAdapterValueCollection : IEnumerable<AdapterSoftwareComponentValue>
    {
        int Count { get; }

        AdapterSoftwareComponentValue this[int index] { get; }
    }

    public partial interface IReadOnlyAtomicSoftwareComponentValueCollection : IEnumerable<AtomicSoftwareComponentValue>
    {
        int Count { get; }

        AtomicSoftwareComponentValue this[int index] { get; }
    }

    public partial interface IReadOnlyCompositionValueCollection : IEnumerable<CompositionValue>
    {
        int Count { get; }

        CompositionValue this[int index] { get; }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial interface IReadOnlyDataElementValueCollection : IEnumerable<DataElementValue>
    {
        int Count { get; }

        DataElementValue this[int index] { get; }
    }

    public partial interface IReadOnlyEventMessageValueCollection : IEnumerable<EventMessageValue>
    {
        int Count { get; }

        EventMessageValue this[int index] { get; }
    }

    public partial interface IReadOnlyOperationValueCollection : IEnumerable<OperationValue>
    {
        int Count { get; }

        OperationValue this[int index] { get; }
    }
}
