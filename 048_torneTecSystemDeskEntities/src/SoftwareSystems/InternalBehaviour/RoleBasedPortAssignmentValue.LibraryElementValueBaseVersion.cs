namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using Telerik.OpenAccess;

    /// <summary>
    /// Role based port assignment value class.
    /// </summary>
    [Summary(@"The <see cref=""RoleBasedPortAssignmentValue""/> represents a <see cref=""RoleBasedPortAssignment""/> within a <see cref=""ComponentValue""/>")]
    [DispatchInterface(true)]
    public abstract partial class RoleBasedPortAssignmentValue : LibraryElementValue
    {
    }
}
