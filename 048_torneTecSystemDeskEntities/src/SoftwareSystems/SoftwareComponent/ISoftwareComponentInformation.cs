/*
 * Declares the shared base for software component information entities, adding a component type
 * diagram getter to the common named, identifiable, sortable entity interfaces.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// ICompositionInformation, ISoftwareComponent and ISelectorSoftwareComponent all derive from
    /// this, so a member added here must be implemented by each of their implementing classes.
    /// </summary>
    public interface ISoftwareComponentInformation : torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.Entities.EntityFoundation.IEntityBaseExternal, torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.IContainsCustomAttributes, torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, torneTec.SystemDesk.Entities.EntityFoundation.IPossibleORefTarget, torneTec.SystemDesk.Entities.EntityFoundation.ISortable, System.IComparable, System.IComparable<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
    {
        /// <summary>
        /// It is get-only and holds a single diagram, not a list.
        /// </summary>
        torneTec.SystemDesk.Entities.Diagrams.GraphicalComponentTypeDiagram ComponentTypeDiagram { get; }
    }
}
