/*
 * Defines one message class per translation problem. Each class only forwards its values to
 * BaseMessage, together with a fixed severity and a number from 1 to 118. The numbers follow the
 * order of the classes, and each number is used once. Some conditions have both an error class and
 * a warning class with separate numbers, so the caller picks the severity by picking the class.
 */
namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages
{
    using torneTec.Common.MessageHandler;

    // The messages of the TL view translation. Each is a message of module TLView with its own
    // code; its severity follows its kind (ErrMessage, WarnMessage, InfoMessage, HintMessage) and
    // its values, in the order given, fill the placeholders of its text.

    public class CSFoundMulitplyServerErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 1; when no values are passed, the params array is empty, not null.
        /// </summary>
        public CSFoundMulitplyServerErrMessage(params object[] values)
            : base(Severity.Error, 1, values)
        {
        }
    }

    public class CSServerRunnableMustBeMappedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 2.
        /// </summary>
        public CSServerRunnableMustBeMappedErrMessage(params object[] values)
            : base(Severity.Error, 2, values)
        {
        }
    }

    public class Cat2RunnableIsTriggeredByModeSwitchOrRteEventsWithModeDependenciesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 3.
        /// </summary>
        public Cat2RunnableIsTriggeredByModeSwitchOrRteEventsWithModeDependenciesErrMessage(params object[] values)
            : base(Severity.Error, 3, values)
        {
        }
    }

    public class Cat2RunnableWithModeDependenciesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 4.
        /// </summary>
        public Cat2RunnableWithModeDependenciesErrMessage(params object[] values)
            : base(Severity.Error, 4, values)
        {
        }
    }

    public class Cat2RunnablesHaveToBeMappedToExtendedTasksErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 5.
        /// </summary>
        public Cat2RunnablesHaveToBeMappedToExtendedTasksErrMessage(params object[] values)
            : base(Severity.Error, 5, values)
        {
        }
    }

    public class ClientServerSameTaskErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 6.
        /// </summary>
        public ClientServerSameTaskErrMessage(params object[] values)
            : base(Severity.Error, 6, values)
        {
        }
    }

    public class CodeGenerationForCalParameterFailedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 7.
        /// </summary>
        public CodeGenerationForCalParameterFailedErrMessage(params object[] values)
            : base(Severity.Error, 7, values)
        {
        }
    }

    public class CodeGenerationForClientPortFailedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 8.
        /// </summary>
        public CodeGenerationForClientPortFailedErrMessage(params object[] values)
            : base(Severity.Error, 8, values)
        {
        }
    }

    public class CodeGenerationForPimFailedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 9.
        /// </summary>
        public CodeGenerationForPimFailedErrMessage(params object[] values)
            : base(Severity.Error, 9, values)
        {
        }
    }

    public class ComAckErrNotificationCallbackIsNeededErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 10.
        /// </summary>
        public ComAckErrNotificationCallbackIsNeededErrMessage(params object[] values)
            : base(Severity.Error, 10, values)
        {
        }
    }

    public class ComAckNotificationCallbackIsNeededErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 11.
        /// </summary>
        public ComAckNotificationCallbackIsNeededErrMessage(params object[] values)
            : base(Severity.Error, 11, values)
        {
        }
    }

    public class ComAckTimeoutNotificationCallbackIsNeededErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 12.
        /// </summary>
        public ComAckTimeoutNotificationCallbackIsNeededErrMessage(params object[] values)
            : base(Severity.Error, 12, values)
        {
        }
    }

    public class ComCallbackIsNeededErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 13.
        /// </summary>
        public ComCallbackIsNeededErrMessage(params object[] values)
            : base(Severity.Error, 13, values)
        {
        }
    }

    public class CreationOfScalingForDataTypeFailedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 14.
        /// </summary>
        public CreationOfScalingForDataTypeFailedErrMessage(params object[] values)
            : base(Severity.Error, 14, values)
        {
        }
    }

    public class DataReceivedEventRunnablesOfDifferentSendersMappedToTheSameBasicTaskErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 15.
        /// </summary>
        public DataReceivedEventRunnablesOfDifferentSendersMappedToTheSameBasicTaskErrMessage(params object[] values)
            : base(Severity.Error, 15, values)
        {
        }
    }

    public class DataSendCompletedWithoutAckComSpecSetWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 16, the first warning in the sequence.
        /// </summary>
        public DataSendCompletedWithoutAckComSpecSetWarnMessage(params object[] values)
            : base(Severity.Warning, 16, values)
        {
        }
    }

    public class DifferentRteEventsOfRunnablesMappedToABasicTaskErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 17.
        /// </summary>
        public DifferentRteEventsOfRunnablesMappedToABasicTaskErrMessage(params object[] values)
            : base(Severity.Error, 17, values)
        {
        }
    }

    public class EnumerationNameAmbiguityErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 18; the class with the same name ending in Warn carries code 19.
        /// </summary>
        public EnumerationNameAmbiguityErrMessage(params object[] values)
            : base(Severity.Error, 18, values)
        {
        }
    }

    public class EnumerationNameAmbiguityWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 19, the warning twin of code 18.
        /// </summary>
        public EnumerationNameAmbiguityWarnMessage(params object[] values)
            : base(Severity.Warning, 19, values)
        {
        }
    }

    public class EventInvalidSampleTimeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 20.
        /// </summary>
        public EventInvalidSampleTimeErrMessage(params object[] values)
            : base(Severity.Error, 20, values)
        {
        }
    }

    public class ExclusiveAreaNonPreemtiveTaskCheckErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 21.
        /// </summary>
        public ExclusiveAreaNonPreemtiveTaskCheckErrMessage(params object[] values)
            : base(Severity.Error, 21, values)
        {
        }
    }

    public class ExclusiveAreaNonPreemtiveTaskMappingCheckErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 22.
        /// </summary>
        public ExclusiveAreaNonPreemtiveTaskMappingCheckErrMessage(params object[] values)
            : base(Severity.Error, 22, values)
        {
        }
    }

    public class FailedToCreateTaskErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 23.
        /// </summary>
        public FailedToCreateTaskErrMessage(params object[] values)
            : base(Severity.Error, 23, values)
        {
        }
    }

    public class FileNotFoundErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 24.
        /// </summary>
        public FileNotFoundErrMessage(params object[] values)
            : base(Severity.Error, 24, values)
        {
        }
    }

    public class FoundIncompatibleDataElementScalingsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 25.
        /// </summary>
        public FoundIncompatibleDataElementScalingsErrMessage(params object[] values)
            : base(Severity.Error, 25, values)
        {
        }
    }

    public class FoundIncompatibleWaitPointsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 26.
        /// </summary>
        public FoundIncompatibleWaitPointsErrMessage(params object[] values)
            : base(Severity.Error, 26, values)
        {
        }
    }

    public class FoundInvalidComSignalIDErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 27.
        /// </summary>
        public FoundInvalidComSignalIDErrMessage(params object[] values)
            : base(Severity.Error, 27, values)
        {
        }
    }

    public class FoundInvalidElementScalingErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 28.
        /// </summary>
        public FoundInvalidElementScalingErrMessage(params object[] values)
            : base(Severity.Error, 28, values)
        {
        }
    }

    public class FoundInvalidModeDeclarationGroupErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 29.
        /// </summary>
        public FoundInvalidModeDeclarationGroupErrMessage(params object[] values)
            : base(Severity.Error, 29, values)
        {
        }
    }

    public class FoundInvalidObjectErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 30.
        /// </summary>
        public FoundInvalidObjectErrMessage(params object[] values)
            : base(Severity.Error, 30, values)
        {
        }
    }

    public class FoundInvalidOperationArgumentsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 31.
        /// </summary>
        public FoundInvalidOperationArgumentsErrMessage(params object[] values)
            : base(Severity.Error, 31, values)
        {
        }
    }

    public class FoundInvalidScalingErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 32.
        /// </summary>
        public FoundInvalidScalingErrMessage(params object[] values)
            : base(Severity.Error, 32, values)
        {
        }
    }

    public class FoundIvalidDREventRunnableTaskMappingErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 33.
        /// </summary>
        public FoundIvalidDREventRunnableTaskMappingErrMessage(params object[] values)
            : base(Severity.Error, 33, values)
        {
        }
    }

    public class FoundMixedStartOnRunnablesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 34.
        /// </summary>
        public FoundMixedStartOnRunnablesErrMessage(params object[] values)
            : base(Severity.Error, 34, values)
        {
        }
    }

    public class FoundUnmappedRunnableErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 35.
        /// </summary>
        public FoundUnmappedRunnableErrMessage(params object[] values)
            : base(Severity.Error, 35, values)
        {
        }
    }

    public class FunctionOptimizationDisabledMissingLicenseWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 36.
        /// </summary>
        public FunctionOptimizationDisabledMissingLicenseWarnMessage(params object[] values)
            : base(Severity.Warning, 36, values)
        {
        }
    }

    public class ImplicitAccessToEventMessageErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 37.
        /// </summary>
        public ImplicitAccessToEventMessageErrMessage(params object[] values)
            : base(Severity.Error, 37, values)
        {
        }
    }

    public class IncompatibleInterfaceWithEqualNamesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 38.
        /// </summary>
        public IncompatibleInterfaceWithEqualNamesErrMessage(params object[] values)
            : base(Severity.Error, 38, values)
        {
        }
    }

    public class IncompliantXMLfileErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 39.
        /// </summary>
        public IncompliantXMLfileErrMessage(params object[] values)
            : base(Severity.Error, 39, values)
        {
        }
    }

    public class IndentifierStartsWithRteNamespaceErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 40.
        /// </summary>
        public IndentifierStartsWithRteNamespaceErrMessage(params object[] values)
            : base(Severity.Error, 40, values)
        {
        }
    }

    public class InitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 41.
        /// </summary>
        public InitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage(params object[] values)
            : base(Severity.Error, 41, values)
        {
        }
    }

    public class InitalValueForCalParameterNotSpecifiedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 42.
        /// </summary>
        public InitalValueForCalParameterNotSpecifiedWarnMessage(params object[] values)
            : base(Severity.Warning, 42, values)
        {
        }
    }

    public class InitialValueHasNotBeenSpecifiedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 43.
        /// </summary>
        public InitialValueHasNotBeenSpecifiedWarnMessage(params object[] values)
            : base(Severity.Warning, 43, values)
        {
        }
    }

    public class InternalErrorErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 44.
        /// </summary>
        public InternalErrorErrMessage(params object[] values)
            : base(Severity.Error, 44, values)
        {
        }
    }

    public class InternalErrorInvalidPortConnectionErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 45.
        /// </summary>
        public InternalErrorInvalidPortConnectionErrMessage(params object[] values)
            : base(Severity.Error, 45, values)
        {
        }
    }

    public class InternalExceptionErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 46.
        /// </summary>
        public InternalExceptionErrMessage(params object[] values)
            : base(Severity.Error, 46, values)
        {
        }
    }

    public class InterventionServiceDapSignalNotFoundWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 47.
        /// </summary>
        public InterventionServiceDapSignalNotFoundWarnMessage(params object[] values)
            : base(Severity.Warning, 47, values)
        {
        }
    }

    public class InvalidCIndentifierErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 48.
        /// </summary>
        public InvalidCIndentifierErrMessage(params object[] values)
            : base(Severity.Error, 48, values)
        {
        }
    }

    public class InvalidDataTypeScalingErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 49.
        /// </summary>
        public InvalidDataTypeScalingErrMessage(params object[] values)
            : base(Severity.Error, 49, values)
        {
        }
    }

    public class InvalidElementConnectionErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 50.
        /// </summary>
        public InvalidElementConnectionErrMessage(params object[] values)
            : base(Severity.Error, 50, values)
        {
        }
    }

    public class InvalidPortElementErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 51.
        /// </summary>
        public InvalidPortElementErrMessage(params object[] values)
            : base(Severity.Error, 51, values)
        {
        }
    }

    public class InvalidRunnableTaskMappingErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 52.
        /// </summary>
        public InvalidRunnableTaskMappingErrMessage(params object[] values)
            : base(Severity.Error, 52, values)
        {
        }
    }

    public class InvalidScalingDisplayFormatWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 53.
        /// </summary>
        public InvalidScalingDisplayFormatWarnMessage(params object[] values)
            : base(Severity.Warning, 53, values)
        {
        }
    }

    public class InvalidScalingOfTlTypesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 54.
        /// </summary>
        public InvalidScalingOfTlTypesErrMessage(params object[] values)
            : base(Severity.Error, 54, values)
        {
        }
    }

    public class InvalidValueIsMissingErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 55.
        /// </summary>
        public InvalidValueIsMissingErrMessage(params object[] values)
            : base(Severity.Error, 55, values)
        {
        }
    }

    public class IrvDoubleAccessDefinitionWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 56.
        /// </summary>
        public IrvDoubleAccessDefinitionWarnMessage(params object[] values)
            : base(Severity.Warning, 56, values)
        {
        }
    }

    public class IrvVarNeverBeReadWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 57.
        /// </summary>
        public IrvVarNeverBeReadWarnMessage(params object[] values)
            : base(Severity.Warning, 57, values)
        {
        }
    }

    public class IrvVarNeverBeWrittenWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 58.
        /// </summary>
        public IrvVarNeverBeWrittenWarnMessage(params object[] values)
            : base(Severity.Warning, 58, values)
        {
        }
    }

    public class LimitationCalibrationMethodeNotSupportedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 59.
        /// </summary>
        public LimitationCalibrationMethodeNotSupportedErrMessage(params object[] values)
            : base(Severity.Error, 59, values)
        {
        }
    }

    public class LimitationScalingNotSupportedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 60.
        /// </summary>
        public LimitationScalingNotSupportedErrMessage(params object[] values)
            : base(Severity.Error, 60, values)
        {
        }
    }

    public class MemoryMappingDisabledMissingLicenseWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 61.
        /// </summary>
        public MemoryMappingDisabledMissingLicenseWarnMessage(params object[] values)
            : base(Severity.Warning, 61, values)
        {
        }
    }

    public class ModeSwitchEventMixedWithOtherRteEventsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 62.
        /// </summary>
        public ModeSwitchEventMixedWithOtherRteEventsErrMessage(params object[] values)
            : base(Severity.Error, 62, values)
        {
        }
    }

    public class ModeSwitchEventRunnablesHasBeenMappedWithOtherRunnablesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 63.
        /// </summary>
        public ModeSwitchEventRunnablesHasBeenMappedWithOtherRunnablesErrMessage(params object[] values)
            : base(Severity.Error, 63, values)
        {
        }
    }

    public class MultiInstRunnableNameIsDifferentErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 64.
        /// </summary>
        public MultiInstRunnableNameIsDifferentErrMessage(params object[] values)
            : base(Severity.Error, 64, values)
        {
        }
    }

    public class MultipleRunnableEntitiesSharingSameEntryPointErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 65.
        /// </summary>
        public MultipleRunnableEntitiesSharingSameEntryPointErrMessage(params object[] values)
            : base(Severity.Error, 65, values)
        {
        }
    }

    public class NameAmbiguitySwcRunnableErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 66.
        /// </summary>
        public NameAmbiguitySwcRunnableErrMessage(params object[] values)
            : base(Severity.Error, 66, values)
        {
        }
    }

    public class NameAmbiguityTaskRunnableErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 67.
        /// </summary>
        public NameAmbiguityTaskRunnableErrMessage(params object[] values)
            : base(Severity.Error, 67, values)
        {
        }
    }

    public class NameAmbiguityTaskSwcErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 68.
        /// </summary>
        public NameAmbiguityTaskSwcErrMessage(params object[] values)
            : base(Severity.Error, 68, values)
        {
        }
    }

    public class NoAutosarCallbackNameWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 69.
        /// </summary>
        public NoAutosarCallbackNameWarnMessage(params object[] values)
            : base(Severity.Warning, 69, values)
        {
        }
    }

    public class OperationInvokedEventMixedWithOtherRteEventsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 70.
        /// </summary>
        public OperationInvokedEventMixedWithOtherRteEventsErrMessage(params object[] values)
            : base(Severity.Error, 70, values)
        {
        }
    }

    public class OperationInvokedEventWithModeDependencyErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 71.
        /// </summary>
        public OperationInvokedEventWithModeDependencyErrMessage(params object[] values)
            : base(Severity.Error, 71, values)
        {
        }
    }

    public class PerInstanceTypeInCodeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 72.
        /// </summary>
        public PerInstanceTypeInCodeErrMessage(params object[] values)
            : base(Severity.Error, 72, values)
        {
        }
    }

    public class PhysicalToInternalConversionNotSetErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 73.
        /// </summary>
        public PhysicalToInternalConversionNotSetErrMessage(params object[] values)
            : base(Severity.Error, 73, values)
        {
        }
    }

    public class PortDataElementIsNotConnectedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 74; the warning class of the same name carries code 75.
        /// </summary>
        public PortDataElementIsNotConnectedErrMessage(params object[] values)
            : base(Severity.Error, 74, values)
        {
        }
    }

    public class PortDataElementIsNotConnectedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 75, the warning twin of code 74.
        /// </summary>
        public PortDataElementIsNotConnectedWarnMessage(params object[] values)
            : base(Severity.Warning, 75, values)
        {
        }
    }

    public class PortHasAlreadyBeenRegistedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 76.
        /// </summary>
        public PortHasAlreadyBeenRegistedWarnMessage(params object[] values)
            : base(Severity.Warning, 76, values)
        {
        }
    }

    public class PortIsNotConnectedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 77; the warning class of the same name carries code 78.
        /// </summary>
        public PortIsNotConnectedErrMessage(params object[] values)
            : base(Severity.Error, 77, values)
        {
        }
    }

    public class PortIsNotConnectedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 78, the warning twin of code 77.
        /// </summary>
        public PortIsNotConnectedWarnMessage(params object[] values)
            : base(Severity.Warning, 78, values)
        {
        }
    }

    public class PropertyValueIgnoredWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 79.
        /// </summary>
        public PropertyValueIgnoredWarnMessage(params object[] values)
            : base(Severity.Warning, 79, values)
        {
        }
    }

    public class QueueLengthServerPortIsNotSpecifiedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 80.
        /// </summary>
        public QueueLengthServerPortIsNotSpecifiedErrMessage(params object[] values)
            : base(Severity.Error, 80, values)
        {
        }
    }

    public class RequireCalprmPortIsConnectedWithMoreThanOneCalprmComponentsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 81.
        /// </summary>
        public RequireCalprmPortIsConnectedWithMoreThanOneCalprmComponentsErrMessage(params object[] values)
            : base(Severity.Error, 81, values)
        {
        }
    }

    public class RteSwc3014_1ErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 82.
        /// </summary>
        public RteSwc3014_1ErrMessage(params object[] values)
            : base(Severity.Error, 82, values)
        {
        }
    }

    public class RteSwc3014_2ErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 83.
        /// </summary>
        public RteSwc3014_2ErrMessage(params object[] values)
            : base(Severity.Error, 83, values)
        {
        }
    }

    public class RteSwc3764ErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 84.
        /// </summary>
        public RteSwc3764ErrMessage(params object[] values)
            : base(Severity.Error, 84, values)
        {
        }
    }

    public class RunnableIsTriggeredByOperationWithDifferentArgumentsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 85.
        /// </summary>
        public RunnableIsTriggeredByOperationWithDifferentArgumentsErrMessage(params object[] values)
            : base(Severity.Error, 85, values)
        {
        }
    }

    public class RunnableMultiplyTriggedHasBeenMapWithOtherRunnablesErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 86.
        /// </summary>
        public RunnableMultiplyTriggedHasBeenMapWithOtherRunnablesErrMessage(params object[] values)
            : base(Severity.Error, 86, values)
        {
        }
    }

    public class RunnableShouldBeStartedByMultipleOsEventsErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 87.
        /// </summary>
        public RunnableShouldBeStartedByMultipleOsEventsErrMessage(params object[] values)
            : base(Severity.Error, 87, values)
        {
        }
    }

    public class ScaledInitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 88.
        /// </summary>
        public ScaledInitValueIsNotCoveredByTheAssociatedDataTypeRangeErrMessage(params object[] values)
            : base(Severity.Error, 88, values)
        {
        }
    }

    public class ServerHasBeenMapWithOtherRunnablesToABasicTaskErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 89.
        /// </summary>
        public ServerHasBeenMapWithOtherRunnablesToABasicTaskErrMessage(params object[] values)
            : base(Severity.Error, 89, values)
        {
        }
    }

    public class StartOfTheServerRunnableOmittedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 90.
        /// </summary>
        public StartOfTheServerRunnableOmittedWarnMessage(params object[] values)
            : base(Severity.Warning, 90, values)
        {
        }
    }

    public class TLViewDDErrorMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 91.
        /// </summary>
        public TLViewDDErrorMessage(params object[] values)
            : base(Severity.Error, 91, values)
        {
        }
    }

    public class TaskBodyGenerationOmittedInfoMessage : BaseMessage
    {
        /// <summary>
        /// Information, code 92, the only message with this severity.
        /// </summary>
        public TaskBodyGenerationOmittedInfoMessage(params object[] values)
            : base(Severity.Information, 92, values)
        {
        }
    }

    public class TaskInvalidSampleTimeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 93.
        /// </summary>
        public TaskInvalidSampleTimeErrMessage(params object[] values)
            : base(Severity.Error, 93, values)
        {
        }
    }

    public class TaskMustBeExtendedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 94.
        /// </summary>
        public TaskMustBeExtendedErrMessage(params object[] values)
            : base(Severity.Error, 94, values)
        {
        }
    }

    public class TheRunnableSymbolNameIsNotSpezifiedErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 95.
        /// </summary>
        public TheRunnableSymbolNameIsNotSpezifiedErrMessage(params object[] values)
            : base(Severity.Error, 95, values)
        {
        }
    }

    public class TimeoutValueInvalidErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 96.
        /// </summary>
        public TimeoutValueInvalidErrMessage(params object[] values)
            : base(Severity.Error, 96, values)
        {
        }
    }

    public class TimingEventPeriodIsNotBasicTaskSampleTimeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 97.
        /// </summary>
        public TimingEventPeriodIsNotBasicTaskSampleTimeErrMessage(params object[] values)
            : base(Severity.Error, 97, values)
        {
        }
    }

    public class TlViewCSApplicationErrorOutOfRangeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 98.
        /// </summary>
        public TlViewCSApplicationErrorOutOfRangeErrMessage(params object[] values)
            : base(Severity.Error, 98, values)
        {
        }
    }

    public class TlViewCSClientMustBePreemptableErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 99.
        /// </summary>
        public TlViewCSClientMustBePreemptableErrMessage(params object[] values)
            : base(Severity.Error, 99, values)
        {
        }
    }

    public class TlViewCSClientsMustBeMappedToExtendedTasksErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 100.
        /// </summary>
        public TlViewCSClientsMustBeMappedToExtendedTasksErrMessage(params object[] values)
            : base(Severity.Error, 100, values)
        {
        }
    }

    public class TlViewCSPortDefineArgumentMismatchErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 101.
        /// </summary>
        public TlViewCSPortDefineArgumentMismatchErrMessage(params object[] values)
            : base(Severity.Error, 101, values)
        {
        }
    }

    public class TlViewInvalidComponentDataStructuresErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 102.
        /// </summary>
        public TlViewInvalidComponentDataStructuresErrMessage(params object[] values)
            : base(Severity.Error, 102, values)
        {
        }
    }

    public class TlViewInvalidDapSignalTypeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 103.
        /// </summary>
        public TlViewInvalidDapSignalTypeErrMessage(params object[] values)
            : base(Severity.Error, 103, values)
        {
        }
    }

    public class TlViewInvalidPortDataStructuresErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 104.
        /// </summary>
        public TlViewInvalidPortDataStructuresErrMessage(params object[] values)
            : base(Severity.Error, 104, values)
        {
        }
    }

    public class TlViewInvalidRteViewObjectErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 105.
        /// </summary>
        public TlViewInvalidRteViewObjectErrMessage(params object[] values)
            : base(Severity.Error, 105, values)
        {
        }
    }

    public class TlViewSchMParameterMustBeBetween0And255ErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 106; the class of the same name spelled with a lowercase first letter
        /// carries code 118, so the two are reported under different numbers.
        /// </summary>
        public TlViewSchMParameterMustBeBetween0And255ErrMessage(params object[] values)
            : base(Severity.Error, 106, values)
        {
        }
    }

    public class TlViewServerRunnableMustHaveHigherPriorityErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 107.
        /// </summary>
        public TlViewServerRunnableMustHaveHigherPriorityErrMessage(params object[] values)
            : base(Severity.Error, 107, values)
        {
        }
    }

    public class TlViewServerRunnableMustHaveLowerPriorityErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 108.
        /// </summary>
        public TlViewServerRunnableMustHaveLowerPriorityErrMessage(params object[] values)
            : base(Severity.Error, 108, values)
        {
        }
    }

    public class TlViewServerRunnableWithImplicitDataAccessIsCalledFromDifferentTasksErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 109.
        /// </summary>
        public TlViewServerRunnableWithImplicitDataAccessIsCalledFromDifferentTasksErrMessage(params object[] values)
            : base(Severity.Error, 109, values)
        {
        }
    }

    public class TlViewSwcInvalidNameErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 110.
        /// </summary>
        public TlViewSwcInvalidNameErrMessage(params object[] values)
            : base(Severity.Error, 110, values)
        {
        }
    }

    public class TlViewTestServiceInvalidDataAccessErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 111.
        /// </summary>
        public TlViewTestServiceInvalidDataAccessErrMessage(params object[] values)
            : base(Severity.Error, 111, values)
        {
        }
    }

    public class TllViewFoundInvalidPortDefineArgumentTypeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 112.
        /// </summary>
        public TllViewFoundInvalidPortDefineArgumentTypeErrMessage(params object[] values)
            : base(Severity.Error, 112, values)
        {
        }
    }

    public class TriggerConditionCouldNotBeCheckBecauseOfAnUnconnectedReceiverErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 113.
        /// </summary>
        public TriggerConditionCouldNotBeCheckBecauseOfAnUnconnectedReceiverErrMessage(params object[] values)
            : base(Severity.Error, 113, values)
        {
        }
    }

    public class UniqueA2LNameCheckWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 114.
        /// </summary>
        public UniqueA2LNameCheckWarnMessage(params object[] values)
            : base(Severity.Warning, 114, values)
        {
        }
    }

    public class UnsupportedNameMacroWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 115.
        /// </summary>
        public UnsupportedNameMacroWarnMessage(params object[] values)
            : base(Severity.Warning, 115, values)
        {
        }
    }

    public class UnsupportedScalingRangeErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 116.
        /// </summary>
        public UnsupportedScalingRangeErrMessage(params object[] values)
            : base(Severity.Error, 116, values)
        {
        }
    }

    public class WriteCalprmOmittedWarnMessage : BaseMessage
    {
        /// <summary>
        /// Warning, code 117.
        /// </summary>
        public WriteCalprmOmittedWarnMessage(params object[] values)
            : base(Severity.Warning, 117, values)
        {
        }
    }

    public class tlViewSchMParameterMustBeBetween0And255ErrMessage : BaseMessage
    {
        /// <summary>
        /// Error, code 118, the highest number used; the name matches code 106 except for the case
        /// of its first letter.
        /// </summary>
        public tlViewSchMParameterMustBeBetween0And255ErrMessage(params object[] values)
            : base(Severity.Error, 118, values)
        {
        }
    }
}
