/*
 * Gives each editable property its own check, and each check is a one-line delegation. Value
 * elements (interface values, data element values, mode declaration groups, port values and atomic
 * component values) return the ElementCheckResult of CheckIsSynchronizedPropertyWritable.
 * ApplicationError and ExclusiveArea return the bool of CheckIsWriteable.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

// The "can this property be edited" checks the property dialogs (part 050) ask per property. A value element's
// properties that are synchronized with its library element are writable only while the value is not linked
// (CheckIsSynchronizedPropertyWritable); a library element's properties while the element is not locked.

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public abstract partial class InterfaceValue
    {
        /// <summary>
        /// Both checks of the interface value call the same rule, so at any one moment they answer
        /// alike for a given value.
        /// </summary>
        public ElementCheckResult CheckIsARPortNameWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckIsIsServiceWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class ApplicationError
    {
        public bool CheckIsErrorCodeWriteable()
        {
            // An empty array has no slots, so no message can come back through it; the caller gets
            // only the bool.
            return CheckIsWriteable(new EntityMessageContainer[0]);
        }

        public bool CheckIsErrorKindWriteable()
        {
            return CheckIsWriteable(new EntityMessageContainer[0]);
        }

        public bool CheckIsTemporalBehaviourWriteable()
        {
            return CheckIsWriteable(new EntityMessageContainer[0]);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class ExclusiveArea
    {
        /// <summary>
        /// The answer does not depend on the optimization value itself; it depends only on whether
        /// the exclusive area as a whole may be written.
        /// </summary>
        public bool CheckIsOptimizationWriteable()
        {
            return CheckIsWriteable(new EntityMessageContainer[0]);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class DataElementValue
    {
        public ElementCheckResult CheckIsCalibrationAccessWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>
        /// Provided and required com-spec availability go through the same check, so they are
        /// either writable together or not at all.
        /// </summary>
        public ElementCheckResult CheckIsIsProvidedComSpecAvailableWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckIsIsRequiredComSpecAvailableWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class ModeDeclarationGroupValue
    {
        public ElementCheckResult CheckIsDefaultModeWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        public ElementCheckResult CheckIsInterfaceValueWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class AtomicSoftwareComponentValue
    {
        public ElementCheckResult CheckIsBasicSoftwareComponentKindWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}
