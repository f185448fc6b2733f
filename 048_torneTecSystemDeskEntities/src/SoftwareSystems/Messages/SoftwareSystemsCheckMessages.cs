using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

// Messages and exceptions of the software system checks that the model names and the message
// folder lacks. The codes continue the SoftwareSystems numbering (101/720) after 1267; they are
// this helper's choice, the message database does not hold them.

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>Reported when a scaling is set on a variable value while neither its part nor its type defines one.</summary>
    public class CheckScalingNotDefinedForPartAndTypeMessage : RawMessage
    {
        public CheckScalingNotDefinedForPartAndTypeMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1270;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the calibration parameter of an internal behaviour calibration access cannot be set.</summary>
    public class CheckSetAssociatedIBCalibrationParameterMessage : RawMessage
    {
        public CheckSetAssociatedIBCalibrationParameterMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1271;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the inter-runnable variable of a used variable detail cannot be set.</summary>
    public class CheckSetAssociatedInterRunnableVariableParameterMessage : RawMessage
    {
        public CheckSetAssociatedInterRunnableVariableParameterMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1272;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the interface element cannot be set because it is defined by the port semantic.</summary>
    public class CheckSetAssociatedInterfaceElementMessage : RawMessage
    {
        public CheckSetAssociatedInterfaceElementMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1273;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the operation of the runnable is defined by another client's port semantic.</summary>
    public class CheckSetAssociatedOperationMessage : RawMessage
    {
        public CheckSetAssociatedOperationMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1274;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the operation cannot be set because it is defined in port semantic scope.</summary>
    public class CheckSetAssociatedOperationFromClientMessage : RawMessage
    {
        public CheckSetAssociatedOperationFromClientMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1275;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the trigger event of an RTE event cannot be set.</summary>
    public class CheckSetAssociatedTriggerEventMessage : RawMessage
    {
        public CheckSetAssociatedTriggerEventMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1276;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the block size of an NV block need is invalid.</summary>
    public class CheckSetBlockSizeErrorMessage : RawMessage
    {
        public CheckSetBlockSizeErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1277;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the number of data sets of an NV block need is invalid.</summary>
    public class CheckSetNumberDataSetsErrorMessage : RawMessage
    {
        public CheckSetNumberDataSetsErrorMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1278;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the referenced interface of a provided port assignment cannot be set.</summary>
    public class CheckSetProvidedReferencedInterfaceMessage : RawMessage
    {
        public CheckSetProvidedReferencedInterfaceMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1279;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the referenced interface of a required port assignment cannot be set.</summary>
    public class CheckSetRequiredReferencedInterfaceMessage : RawMessage
    {
        public CheckSetRequiredReferencedInterfaceMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1280;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the writing frequency of an NV block need is invalid.</summary>
    public class CheckSetWritingFrequencyMessage : RawMessage
    {
        public CheckSetWritingFrequencyMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1281;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when the minimum or maximum of a variable lies outside the range of its data type.</summary>
    public class CheckVariableMinMaxInDataTypeRangeMessage : RawMessage
    {
        public CheckVariableMinMaxInDataTypeRangeMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1282;
            this.DialogFormat = DialogFormat.Message;
        }
    }

    /// <summary>Reported when a constant value does not fit its data type.</summary>
    public class ConstantValueIncompatibleToDataTypeMessage : RawMessage
    {
        public ConstantValueIncompatibleToDataTypeMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1283;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>Thrown when a scaling is set on a variable value while neither its part nor its type defines one.</summary>
    public sealed class CheckScalingNotDefinedForPartAndTypeException : BaseEntityException
    {
        public CheckScalingNotDefinedForPartAndTypeException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the calibration parameter of an internal behaviour calibration access cannot be set.</summary>
    public sealed class CheckSetAssociatedIBCalibrationParameterException : BaseEntityException
    {
        public CheckSetAssociatedIBCalibrationParameterException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the inter-runnable variable of a used variable detail cannot be set.</summary>
    public sealed class CheckSetAssociatedInterRunnableVariableParameterException : BaseEntityException
    {
        public CheckSetAssociatedInterRunnableVariableParameterException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the interface element cannot be set because it is defined by the port semantic.</summary>
    public sealed class CheckSetAssociatedInterfaceElementException : BaseEntityException
    {
        public CheckSetAssociatedInterfaceElementException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the operation of the runnable is defined by another client's port semantic.</summary>
    public sealed class CheckSetAssociatedOperationException : BaseEntityException
    {
        public CheckSetAssociatedOperationException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the operation cannot be set because it is defined in port semantic scope.</summary>
    public sealed class CheckSetAssociatedOperationFromClientException : BaseEntityException
    {
        public CheckSetAssociatedOperationFromClientException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the trigger event of an RTE event cannot be set.</summary>
    public sealed class CheckSetAssociatedTriggerEventException : BaseEntityException
    {
        public CheckSetAssociatedTriggerEventException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the block size of an NV block need is invalid.</summary>
    public sealed class CheckSetBlockSizeException : BaseEntityException
    {
        public CheckSetBlockSizeException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the number of data sets of an NV block need is invalid.</summary>
    public sealed class CheckSetNumberDataSetsErrorException : BaseEntityException
    {
        public CheckSetNumberDataSetsErrorException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the referenced interface of a provided port assignment cannot be set.</summary>
    public sealed class CheckSetProvidedReferencedInterfaceException : BaseEntityException
    {
        public CheckSetProvidedReferencedInterfaceException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the referenced interface of a required port assignment cannot be set.</summary>
    public sealed class CheckSetRequiredReferencedInterfaceException : BaseEntityException
    {
        public CheckSetRequiredReferencedInterfaceException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the writing frequency of an NV block need is invalid.</summary>
    public sealed class CheckSetWritingFrequencyException : BaseEntityException
    {
        public CheckSetWritingFrequencyException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when the minimum or maximum of a variable lies outside the range of its data type.</summary>
    public sealed class CheckVariableMinMaxInDataTypeRangeException : BaseEntityException
    {
        public CheckVariableMinMaxInDataTypeRangeException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }

    /// <summary>Thrown when a constant value does not fit its data type.</summary>
    public sealed class ConstantValueIncompatibleToDataTypeException : BaseEntityException
    {
        public ConstantValueIncompatibleToDataTypeException(RawMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
