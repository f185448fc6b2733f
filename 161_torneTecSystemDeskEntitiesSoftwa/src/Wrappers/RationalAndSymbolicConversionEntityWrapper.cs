/*
 * Wraps a RationalAndSymbolicConversion for dialog binding, with an implicit conversion from the
 * entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RationalAndSymbolicConversion for its property dialog.</summary>
    public partial class RationalAndSymbolicConversionEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalAndSymbolicConversion>
    {
        /// <summary>
        /// The conversion entity is passed to the base wrapper as is, without a null check.
        /// </summary>
        public RationalAndSymbolicConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalAndSymbolicConversion entity)
            : base(entity)
        {
        }

        public static implicit operator RationalAndSymbolicConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalAndSymbolicConversion entity)
        {
            // Null yields null; every other call creates a separate wrapper, so two calls on one
            // entity give two objects.
            return entity == null ? null : new RationalAndSymbolicConversionEntityWrapper(entity);
        }
    }
}
