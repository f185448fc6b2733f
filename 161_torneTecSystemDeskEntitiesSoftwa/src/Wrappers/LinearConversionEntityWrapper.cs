/*
 * Wraps a LinearConversion for its property dialog, with construction and an implicit conversion
 * as its only members beyond BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over LinearConversion for its property dialog.</summary>
    public partial class LinearConversionEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion>
    {
        public LinearConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion entity)
            : base(entity)
        {
        }

        public static implicit operator LinearConversionEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion entity)
        {
            // Null in gives null out. Any other entity yields a freshly built wrapper, never one
            // reused from an earlier conversion.
            return entity == null ? null : new LinearConversionEntityWrapper(entity);
        }
    }
}
