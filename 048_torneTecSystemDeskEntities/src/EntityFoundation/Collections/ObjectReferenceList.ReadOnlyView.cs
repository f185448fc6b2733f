using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    // A list of references is offered read-only to the diagram elements (a boundary's
    // contents); it has every member the read-only view asks for.
    public partial class ObjectReferenceList : IReadOnlyObjectReferenceList
    {
    }
}
