using System;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>
        /// Registers the namespace's member list under OwnedEntities, so the union lists nested in it
        /// (a value element's Values, a type element's parts) find their parent.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddUnionList(OwnedMembersAttribute.ID, OwnedMembersAttribute.ID.ContainingUnionList);
            return info;
        }

        /// <summary>
        /// The union list of the named members of a namespace; marks the fields that hold them.
        /// The members are owned entities of the namespace, so the list is nested in BaseElement's
        /// OwnedEntities.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        public sealed class OwnedMembersAttribute : UnionListAttribute
        {
            private static OwnedMembersAttribute id;

            public static OwnedMembersAttribute ID
            {
                get
                {
                    if (id == null)
                    {
                        id = new OwnedMembersAttribute();
                    }
                    return id;
                }
            }

            public OwnedMembersAttribute()
                : base(new Guid("{6B0E4A51-7C1D-4F0B-9E33-2F6A1C5D8E70}"), "OwnedMembers", OwnedEntitiesAttribute.ID)
            {
            }
        }
    }
}
