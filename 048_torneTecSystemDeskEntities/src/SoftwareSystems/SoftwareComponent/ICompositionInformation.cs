/*
 * Describes a composition: a software component information entity that also exposes a list of
 * composition type diagrams, with a Check method paired with that property.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Each base after ISoftwareComponentInformation is already one of its bases, so repeating them
    /// adds no members; an implementer still needs both CompareTo(object) and
    /// CompareTo(INamedEntity).
    /// </summary>
    public interface ICompositionInformation : ISoftwareComponentInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsManagementInformation, torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable, torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.Entities.EntityFoundation.IEntityBaseExternal, torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.IContainsCustomAttributes, torneTec.SystemDesk.Entities.EntityFoundation.IEntityId, torneTec.SystemDesk.Entities.EntityFoundation.IPossibleORefTarget, torneTec.SystemDesk.Entities.EntityFoundation.ISortable, System.IComparable, System.IComparable<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity>, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
    {
        /// <summary>
        /// Callers may pass no message containers at all, since the array is params.
        /// </summary>
        bool CheckGetCompositionTypeDiagrams(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
        torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagrams { get; }
    }
}
