using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>
        /// Whether a named item can be a member of this namespace: no other member may have its
        /// name (the item itself may already be one).
        /// </summary>
        protected ElementCheckResult CheckNamespaceItem(INamedEntity item)
        {
            if (item != null && OwnedMembers.ContainsKey(item.Name) && !ReferenceEquals(OwnedMembers[item.Name], item))
            {
                return new ElementCheckResult(null,
                    () => new InvalidNamespaceListItemException(item, EntityFoundationResources.InvalidNamespaceListItemErrorMessage));
            }
            return ElementCheckResult.Empty;
        }
    }
}
