/*
 * Wraps an IBCalibrationParameter for its property dialog through BaseEntityWrapper, with an
 * implicit conversion from the entity; its InitValue property, in the other part of the class,
 * forwards to the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over IBCalibrationParameter for its property dialog.</summary>
    public partial class IBCalprmParameterEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter>
    {
        public IBCalprmParameterEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter entity)
            : base(entity)
        {
        }

        public static implicit operator IBCalprmParameterEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameter entity)
        {
            // Null converts to null; any other entity gets a new wrapper on each conversion.
            return entity == null ? null : new IBCalprmParameterEntityWrapper(entity);
        }
    }
}
