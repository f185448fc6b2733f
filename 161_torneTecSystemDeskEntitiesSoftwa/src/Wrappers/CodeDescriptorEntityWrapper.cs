/*
 * Wraps a CodeDescriptor so its property dialog can bind to it, with an implicit conversion from
 * the bare descriptor.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CodeDescriptor for its property dialog.</summary>
    public partial class CodeDescriptorEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeDescriptor>
    {
        public CodeDescriptorEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeDescriptor entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A null descriptor gives null. Any other descriptor is wrapped in a new object on every
        /// conversion.
        /// </summary>
        public static implicit operator CodeDescriptorEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeDescriptor entity)
        {
            return entity == null ? null : new CodeDescriptorEntityWrapper(entity);
        }
    }
}
