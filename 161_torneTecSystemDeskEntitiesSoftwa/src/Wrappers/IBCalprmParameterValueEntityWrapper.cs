/*
 * Wraps an IBCalibrationParameterValue for its property dialog through BaseEntityWrapper, with an
 * implicit conversion from the entity; its InitValue property, in the other part of the class,
 * forwards to the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over IBCalibrationParameterValue for its property dialog.</summary>
    public partial class IBCalprmParameterValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue>
    {
        public IBCalprmParameterValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue entity)
            : base(entity)
        {
        }

        public static implicit operator IBCalprmParameterValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.IBCalibrationParameterValue entity)
        {
            // Null converts to null; any other entity gets a new wrapper on each conversion, never
            // a shared one.
            return entity == null ? null : new IBCalprmParameterValueEntityWrapper(entity);
        }
    }
}
