using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>An interface element of a port's interface value (data element, operation, calibration element ...).</summary>
    public partial interface IInterfaceElementValue : INamedEntity, IBaseElement
    {
        HierarchicallyEntity Owner { get; }

        bool IsProvided { get; }

        /// <summary>The system value the element belongs to.</summary>
        SystemValue OwnerSystemValue { get; }

        /// <summary>The connections of the connection analysis the element takes part in.</summary>
        ObjectReferenceList<ObjectReference> InvolvedInterfaceElementConnectionValues { get; }

        /// <summary>The connection to an externally defined element the element takes part in.</summary>
        InterfaceElementConnectionValue InvolvedExternallyDefinedInterfaceElementConnectionValue { get; set; }

        int AddInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue connection);

        bool RemoveInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue connection);

        void ClearInvolvedInterfaceElementConnectionValues();
    }
}
