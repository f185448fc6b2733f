using System.Collections.Generic;

namespace TorneTec.Evdevik.Data.Management
{
    /// <summary>
    /// Meta information of an access: the accesses that serve it in a role, e.g. "Serialization".
    /// </summary>
    public class MetaInfoAspect
    {
        private readonly Access owner;
        private readonly Dictionary<string, Access> related = new Dictionary<string, Access>();

        public MetaInfoAspect(Access owner)
        {
            this.owner = owner;
        }

        /// <summary>The access registered for <paramref name="role"/>; the owner serves any role not registered.</summary>
        public Access GetRelatedAccess(string role)
        {
            Access access;
            return related.TryGetValue(role, out access) ? access : owner;
        }

        public void SetRelatedAccess(string role, Access access)
        {
            related[role] = access;
        }
    }
}
