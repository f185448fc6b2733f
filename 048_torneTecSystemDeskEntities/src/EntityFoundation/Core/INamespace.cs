/*
 * Exposes a namespace's owned members as a named union list of NamedEntity.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

    public interface INamespace
    {
        INamedUnionEntityList<NamedEntity> OwnedMembers { get; }
    }
}
