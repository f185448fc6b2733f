/*
 * Exposes the parts of an entity type as a union list of EntityPart.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

    public interface IEntityType
    {
        IUnionEntityList<EntityPart> EntityParts { get; }
    }
}
