/*
 * Defines two private field attributes nested in CommunicationFolderValue, AllFrames and IPdus,
 * each passing UnionListAttribute a fixed Guid, its name and OwnedMembersAttribute.ID. Each class
 * keeps one shared instance, created on first use and reached through its ID property.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// A folder containing communication elements like e.g. frames, signals.
    /// </summary>
    public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity
    {
        /// <summary>
        /// AllowMultiple = true lets one field carry this attribute more than once, and Inherited =
        /// false keeps it from passing to overriding members.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        private sealed class AllFramesAttribute : UnionListAttribute
        {
            private static AllFramesAttribute id;

            public static AllFramesAttribute ID
            {
                get
                {
                    // The first read of ID builds the instance, and every later read returns that
                    // same object.
                    if (id == null)
                    {
                        id = new AllFramesAttribute();
                    }
                    return id;
                }
            }

            /// <summary>
            /// This constructor is public, so applying [AllFrames] to a field builds a separate
            /// instance from the one ID returns.
            /// </summary>
            public AllFramesAttribute()
                : base(new Guid("{3CE9E3D6-2D57-43aa-974F-9DF4FB9DC105}"), "AllFrames", OwnedMembersAttribute.ID)
            {
            }
        }

        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        private sealed class IPdusAttribute : UnionListAttribute
        {
            private static IPdusAttribute id;

            public static IPdusAttribute ID
            {
                get
                {
                    if (id == null)
                    {
                        id = new IPdusAttribute();
                    }
                    return id;
                }
            }

            /// <summary>
            /// Same setup as AllFramesAttribute, with its own Guid and the name "IPdus".
            /// </summary>
            public IPdusAttribute()
                : base(new Guid("{B790B442-8468-4b2a-BE2C-FF18768DFF62}"), "IPdus", OwnedMembersAttribute.ID)
            {
            }
        }
    }
}
