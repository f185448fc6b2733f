using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    // The read-only view is the read-only entity collection the newer port collections hand out
    // (that contract adds no member to the read-only list's).
    public partial class ReadOnlyEntityList<T> : IReadOnlyEntityCollection<T>
    {
    }
}
