using torneTec.SystemDesk.Core;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>
        /// A default C identifier name in the owner that is also free in the further name sets
        /// given: the owner's default, with a number appended when one of the sets holds it.
        /// </summary>
        public static string CreateNewDefaultNameCIdentifier(Namespace owner, string namePrefix, string proposalName, params IEnumerable[] lists)
        {
            string defaultName = CreateNewDefaultNameCIdentifier(owner, namePrefix, proposalName);
            if (lists == null || lists.Length == 0)
            {
                return defaultName;
            }
            List<IEnumerable> nameSets = new List<IEnumerable>(lists);
            nameSets.Add(owner.OwnedMembers);
            return CreateNewDefaultName(defaultName, defaultName, nameSets.ToArray());
        }

        /// <summary>
        /// A default name for a new element of an owner that may be of the older model (an entity
        /// value, not a namespace): a namespace names it as usual; any other owner gives the
        /// proposal when none of its owned entities has that name, else the prefix with the next
        /// free number.
        /// </summary>
        public static string CreateNewDefaultName(BaseElement owner, string namePrefix, string proposalName)
        {
            Namespace ownerNamespace = owner as Namespace;
            if (ownerNamespace != null)
            {
                return CreateNewDefaultName(ownerNamespace, namePrefix, proposalName);
            }
            DoAssert.IfArgumentNull(owner, "owner");
            HierarchicallyEntity hierarchicalOwner = owner as HierarchicallyEntity;
            IEnumerable[] nameSets = hierarchicalOwner == null
                ? new IEnumerable[0]
                : new IEnumerable[] { hierarchicalOwner.OwnedEntities };
            return CreateNewDefaultName(namePrefix ?? string.Empty, proposalName, nameSets);
        }
    }
}
