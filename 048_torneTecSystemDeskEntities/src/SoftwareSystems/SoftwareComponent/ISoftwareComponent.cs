/*
 * Defines a software component entity that, beyond the component information it inherits, exposes
 * its assembly ports and a bool query on a given PortPart.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public interface ISoftwareComponent : ISoftwareComponentInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.Entities.EntityFoundation.IEntityBaseExternal, torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.IContainsCustomAttributes, torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, torneTec.SystemDesk.Entities.EntityFoundation.IPossibleORefTarget, torneTec.SystemDesk.Entities.EntityFoundation.ISortable, System.IComparable, System.IComparable<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
    {
        /// <summary>
        /// It takes a PortPart and returns a bool; what counts as included, and how null is
        /// handled, is left to the implementing class.
        /// </summary>
        bool IsPortIncluded(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortPart port);
        /// <summary>
        /// It is get-only here: callers reach the IAssemblyPortList but cannot assign a different
        /// one.
        /// </summary>
        torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.IAssemblyPortList AssemblyPorts { get; }
    }
}
