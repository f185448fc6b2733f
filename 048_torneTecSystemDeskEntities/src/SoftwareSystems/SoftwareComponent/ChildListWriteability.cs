using torneTec.SystemDesk.Entities.EntityFoundation.Core;

// Whether the child lists a property dialog (050) shows can be edited: a value element's child lists are
// synchronized with its library element, so they are writable only while the value is not linked
// (CheckIsSynchronizedPropertyWritable), as InternalBehaviourEntityValue.CheckArePortArgumentListsWriteable.

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class SoftwareComponentValue
    {
        public ElementCheckResult CheckArePortValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class AtomicSoftwareComponentValue
    {
        public ElementCheckResult CheckAreInternalBehavioursWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class CompositionValue
    {
        public ElementCheckResult CheckAreAssemblyConnectionsWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreDelegationConnectionsWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreAtomicSoftwareComponentValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreCalibrationComponentValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreCompositionValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreSoftwareComponentValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class ClientServerInterfaceValue
    {
        public ElementCheckResult CheckAreApplicationErrorsWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreOperationValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class SenderReceiverInterfaceValue
    {
        public ElementCheckResult CheckAreDataElementValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        public ElementCheckResult CheckAreEventMessageValuesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }

    public partial class ModeSwitchInterfaceValue
    {
        public ElementCheckResult CheckAreModeDeclarationGroupValuesWritable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupValue
    {
        public ElementCheckResult CheckAreModeDeclarationsWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        /// <summary>
        /// Whether a new calibration sender (provided calprm) interface value can be given to the port: while
        /// its interface value is writable. The port value dialog (050) offers that kind only then.
        /// </summary>
        public ElementCheckResult CheckSetNewCalibrationSenderInterfaceValue()
        {
            return CheckIsInterfaceValueWriteable();
        }
    }
}
