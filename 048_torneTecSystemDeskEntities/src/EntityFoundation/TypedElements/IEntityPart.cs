/*
 * Gives a typed part its entity type and its owner's type, with Check and Try forms taking message
 * containers.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    public interface IEntityPart
    {
        EntityType EntityType { get; }

        EntityType OwnerType { get; }

        bool CheckGetOwnerType(params EntityMessageContainer[] messages);

        bool TryGetEntityType(out EntityType value, params EntityMessageContainer[] messages);
    }
}
