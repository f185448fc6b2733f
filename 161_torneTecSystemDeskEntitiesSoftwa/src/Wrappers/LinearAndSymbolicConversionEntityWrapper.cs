/*
 * Wraps a LinearAndSymbolicConversion from the Datatype namespace for its property dialog. All
 * behaviour besides construction and conversion comes from BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over LinearAndSymbolicConversion for its property dialog.</summary>
    public partial class LinearAndSymbolicConversionEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearAndSymbolicConversion>
    {
        public LinearAndSymbolicConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearAndSymbolicConversion entity)
            : base(entity)
        {
        }

        public static implicit operator LinearAndSymbolicConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearAndSymbolicConversion entity)
        {
            // The null check lets a missing conversion be assigned straight to a wrapper-typed
            // variable as null. Each non-null entity gets its own new wrapper instance.
            return entity == null ? null : new LinearAndSymbolicConversionEntityWrapper(entity);
        }
    }
}
