/*
 * Wraps a RationalConversion in the base wrapper and adds an implicit conversion from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RationalConversion for its property dialog.</summary>
    public partial class RationalConversionEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion>
    {
        /// <summary>
        /// Passes the entity on to the base; null is not rejected here.
        /// </summary>
        public RationalConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion entity)
            : base(entity)
        {
        }

        public static implicit operator RationalConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion entity)
        {
            // Null maps to null, anything else to a new wrapper.
            return entity == null ? null : new RationalConversionEntityWrapper(entity);
        }
    }
}
