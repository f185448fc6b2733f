/*
 * Defines a selector software component: a full software component that also exposes a list of
 * interface delegation connections through one getter.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Apart from ISoftwareComponent and ISelectorSoftwareComponentInformation, every listed base
    /// is already a base of ISoftwareComponent, so the repeats add no members.
    /// </summary>
    public interface ISelectorSoftwareComponent : ISoftwareComponent, ISelectorSoftwareComponentInformation, ISoftwareComponentInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.Entities.EntityFoundation.IEntityBaseExternal, torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.IContainsCustomAttributes, torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, torneTec.SystemDesk.Entities.EntityFoundation.IPossibleORefTarget, torneTec.SystemDesk.Entities.EntityFoundation.ISortable, System.IComparable, System.IComparable<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
    {
        /// <summary>
        /// Only a getter is declared, so callers cannot replace the list itself through this
        /// interface.
        /// </summary>
        torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SelectorSoftwareComponentType.InterfaceDelegationConnectionList InterfaceDelegations { get; }
    }
}
