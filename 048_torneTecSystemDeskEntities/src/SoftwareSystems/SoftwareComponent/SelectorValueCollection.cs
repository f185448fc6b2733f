using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// The read-only view of a composition's selector values is an entity list of them, like its
    /// adapter, atomic and composition values (the SystemDesk format walks and counts it).
    /// </summary>
    public partial interface IReadOnlySelectorValueCollection : IReadOnlyEntityList<SelectorSoftwareComponentValue>
    {
    }
}
