using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>An interface element of a port's interface value (data element, operation, calibration element ...).</summary>
    public interface IInterfaceElementValue : INamedEntity, IBaseElement
    {
        HierarchicallyEntity Owner { get; }

        bool IsProvided { get; }
    }
}
