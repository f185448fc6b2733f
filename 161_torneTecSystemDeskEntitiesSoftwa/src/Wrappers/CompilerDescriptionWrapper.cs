/*
 * Wraps a CompilerDescription so its property dialog can bind to it, with an implicit conversion
 * from the bare description.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CompilerDescription for its property dialog.</summary>
    public partial class CompilerDescriptionWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CompilerDescription>
    {
        public CompilerDescriptionWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CompilerDescription entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null converts to null. Otherwise each conversion constructs a new wrapper around the
        /// description.
        /// </summary>
        public static implicit operator CompilerDescriptionWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CompilerDescription entity)
        {
            return entity == null ? null : new CompilerDescriptionWrapper(entity);
        }
    }
}
