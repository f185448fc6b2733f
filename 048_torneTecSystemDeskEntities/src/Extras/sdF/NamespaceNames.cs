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
    }
}
