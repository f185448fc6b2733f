/*
 * Wraps a CalibrationInterfaceType so its property dialog can bind to it, with an implicit
 * conversion from the bare type.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationInterfaceType for its property dialog.</summary>
    public partial class CalibrationInterfaceEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType>
    {
        public CalibrationInterfaceEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A null type gives a null wrapper. Every other conversion constructs a separate new
        /// wrapper over the entity.
        /// </summary>
        public static implicit operator CalibrationInterfaceEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceType entity)
        {
            return entity == null ? null : new CalibrationInterfaceEntityWrapper(entity);
        }
    }
}
