using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// A scaling type of the library set on the data interface element the way the 3.x AUTOSAR
    /// import links a COMPU-METHOD: wrapped in a new scaling part, set only when the check passes.
    /// </summary>
    public abstract partial class DataInterfaceElement
    {
        public ElementCheckResult TrySetScalingInstance(ScalingType scaling)
        {
            return TrySetScaling(new ScalingPart(scaling));
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>The same for a variable (inter-runnable variable, argument, calibration parameter).</summary>
    public partial class Variable
    {
        public bool TrySetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages)
        {
            return TrySetScaling(new ScalingPart(scaling), messages);
        }
    }
}
