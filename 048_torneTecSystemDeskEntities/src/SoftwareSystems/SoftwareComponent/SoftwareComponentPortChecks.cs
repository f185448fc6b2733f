using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class SoftwareComponentType
    {
        /// <summary>
        /// Checks whether the given port may be added to this component type: by default every
        /// port; component kinds with own rules (calibration components) override it.
        /// Writeability is checked by the add methods themselves.
        /// </summary>
        public virtual ElementCheckResult CheckAddPort(PortElement port)
        {
            return ElementCheckResult.Empty;
        }
    }
}
