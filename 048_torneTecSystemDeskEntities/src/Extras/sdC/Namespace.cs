using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>
        /// Whether <paramref name="name"/> is free in this namespace for <paramref name="item"/>
        /// (no other member carries it), as the owned members list decides it.
        /// </summary>
        public bool CheckUniqueName(INamedEntity item, string name)
        {
            return ((OwnedMembersList)OwnedMembers).CheckUniqueName(item, name);
        }

        /// <summary>
        /// A new member name for <paramref name="owner"/>: the prefix with the next free number.
        /// </summary>
        public static string CreateNewDefaultName(Namespace owner, string namePrefix)
        {
            return CreateNewDefaultName(owner, namePrefix, null);
        }
    }
}
