using System;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class HierarchicallyEntity
    {
        /// <summary>
        /// The union list of all entities an entity owns directly; marks the fields that hold
        /// them. It has the id of BaseElement's union list of the same name, so both generations
        /// of elements name one union list.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        protected internal sealed class OwnedEntitiesAttribute : UnionListAttribute
        {
            private static OwnedEntitiesAttribute id;

            public static OwnedEntitiesAttribute ID
            {
                get
                {
                    if (id == null)
                    {
                        id = new OwnedEntitiesAttribute();
                    }
                    return id;
                }
            }

            public OwnedEntitiesAttribute()
                : base(new Guid("{EB1F2046-2B0C-4e21-8080-C74E9099D5A1}"), "OwnedEntities", null)
            {
            }
        }
    }

    public abstract partial class Namespace
    {
        /// <summary>
        /// The union list of the named members of a namespace; marks the fields that hold them.
        /// The members are owned entities of the namespace, so the list is nested in OwnedEntities.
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
