using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core.EnumDescriptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region Value based enum types



    /// <summary>
    /// Member values 0 to 2 are fixed explicitly. undefined is 0, so a default-initialized field
    /// means no invalid-value handling was chosen rather than keep.
    /// </summary>
    [ElementInfoAttribute()]
    public enum HandleInvalidTypeEnum
    {
        /// <summary>
        /// The display text comes from the description id in the Enum category, not from the member
        /// name. Renaming the member leaves the shown text unchanged.
        /// </summary>
        [Description(DescriptionId = 1101, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        undefined = 0,
        /// <summary>
        /// Description ids are independent per member, so they need not follow the numeric order of
        /// the values.
        /// </summary>
        [Description(DescriptionId = 7888, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        keep = 1,
        /// <summary>
        /// Each member uses the blank image index, so the enum shows no distinguishing icon.
        /// </summary>
        [Description(DescriptionId = 7003, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        replace = 2,
    }

    #endregion

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARUnqueuedReceiverComSpec : IARReceiverComSpec, IARUnqueuedComSpec
    {
        /// <summary>
        /// A time window given in float seconds without any reception indicates that the interface is no longer alive. In detail, the decision is based on a sliding window that is restarted upon every successful reception. Default is 0.0.Invalid value is -1.0.
        /// </summary>
        [Value(GenerateBase = true, IsOptional = true)]
        new System.Nullable<float> ReceiverAliveTimeout { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetReceiverAliveTimeout method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetReceiverAliveTimeout(System.Nullable<float> value);
        /// <summary>
        /// ReceiverHandleInvalid selects the invalid value handling mechanism used for receiver data acceptance.
        /// </summary>
        [Value(GenerateBase = true, IsOptional = true)]
        new HandleInvalidTypeEnum ReceiverHandleInvalid { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetReceiverHandleInvalid method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetReceiverHandleInvalid(HandleInvalidTypeEnum value);
        /// <summary>
        /// After loss of communication, this specifies the guaranteed minimum recovery period. It is a derived as the minimum of the RecentReceivedTimeThreshold of the receiving processes. Default is 0.0.
        /// </summary>
        [Value(GenerateBase = true, IsOptional = true)]
        new System.Nullable<float> ReceiverResyncTime { get; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetReceiverResyncTime method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetReceiverResyncTime(System.Nullable<float> value);
    }

	public partial interface IARUnqueuedReceiverComSpec : IARReceiverComSpec, IARUnqueuedComSpec
	{
		/// <summary>
		/// This second partial declaration repeats the same base interfaces, and the compiler
		/// merges it with the one above. This property is the only one here marked
		/// IsRuntimeModifying, so changing it is treated differently from the other optional values
		/// of this spec. It is a plain bool, so unlike the nullable timeouts it cannot express "not
		/// set" apart from false.
		/// </summary>
		[Value(GenerateBase = true, IsRuntimeModifying = true, IsOptional = true)]
		bool HandleNeverReceived { get; set; }
	}

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARUnqueuedSenderComSpec : IARSenderComSpec, IARUnqueuedComSpec
    {
        /// <summary>
        /// With true allows invalidation of data elements. Default is false.
        /// </summary>
        [Value(GenerateBase = true)]
        new bool SenderCanInvalidate { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetSenderCanInvalidate method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetSenderCanInvalidate(bool value);
    }

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARUnqueuedComSpec
    {
        /// <summary>
        /// Initial value specification
        /// </summary>
        [ElementAggregation(GenerateBase = true, TypePattern = "ConstantValue", MinOccurrence = "0")]
        SoftwareSystems.Variables.ConstantValue InitValue { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetNewOrUpdateInitValue method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetNewOrUpdateInitValue();
        /// <summary>
        /// Sets a new initial value or updates the existing one.
        /// </summary>
        /// <returns>New value.</returns>
        SoftwareSystems.Variables.ConstantValueBase SetNewOrUpdateInitValue();
        /// <summary>
        /// Returns whether the element passed the checks done by the SetInitValue method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetInitValue(SoftwareSystems.Variables.ConstantValue value);
    }

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARModeSwitchComSpec
    {
        /// <summary>
        /// The declared initial value is 0. For this mode switch spec that default means no queue
        /// depth is set, unlike the receiver and server queue lengths, which start at 1. Values
        /// intended for the queue length should be validated through CheckSetModeSwitchQueueLength
        /// before assignment, because the setter's own checks are reported through that method.
        /// </summary>
        [Value(GenerateBase = true, InitialValue = "0", IsOptional = true)]
        int ModeSwitchQueueLength { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetModeSwitchQueueLength method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetModeSwitchQueueLength(int value);
        /// <summary>
        /// The property has a getter only. It is created through SetNewModeSwitchAcknowledgement
        /// and cleared through RemoveModeSwitchAcknowledgement. With MinOccurrence 0 it may be
        /// absent, so callers must allow for an empty value. Call the matching Check method first
        /// to learn whether creating or removing will succeed.
        /// </summary>
        [ElementAggregation(GenerateBase = true, TypePattern = "AcknowledgementRequest", MinOccurrence = "0")]
        AcknowledgementRequest ModeSwitchAcknowledgement { get; }
        /// <summary>
        /// Returns whether the SetNewModeSwitchAcknowledgement method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetNewModeSwitchAcknowledgement();
        /// <summary>
        /// Returns whether the RemoveModeSwitchAcknowledgement method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckRemoveModeSwitchAcknowledgement();
        /// <summary>
        /// Sets a new value for a proper value role. If the current value is an aggregated element containing ObjectReference properties the target of the reference should be moved inside the aggregation.
        /// </summary>
        /// <returns>New value.</returns>
        AcknowledgementRequest SetNewModeSwitchAcknowledgement();
        /// <summary>
        /// Removes aggregated element.
        /// </summary>
        void RemoveModeSwitchAcknowledgement();
    }

    public partial interface IARQueuedReceiverComSpec : IARReceiverComSpec, IARQueuedComSpec
    {
    }

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARQueuedReceiverComSpec
    {
        /// <summary>
        /// Starts at 1 rather than 0, so a freshly created queued receiver already holds one entry.
        /// Check new lengths with CheckSetReceiverQueueLength, since the setter applies the same
        /// checks.
        /// </summary>
        [Value(GenerateBase = true, InitialValue = "1", IsOptional = true)]
        int ReceiverQueueLength { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetReceiverQueueLength method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetReceiverQueueLength(int value);
    }

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARReceiverComSpec
    {
        /// <summary>
        /// Read-only aggregation that is marked IsOptional instead of MinOccurrence. Replace it
        /// only through SetNewReceiverFilter, which by its contract moves any referenced targets
        /// into the new aggregation. Clear it through RemoveReceiverFilter. It can be absent, so
        /// readers must handle a missing filter.
        /// </summary>
        [ElementAggregation(GenerateBase = true, TypePattern = "DataFilter", IsOptional = true)]
        DataFilter ReceiverFilter { get; }
        /// <summary>
        /// Returns whether the SetNewReceiverFilter method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetNewReceiverFilter();
        /// <summary>
        /// Returns whether the RemoveReceiverFilter method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckRemoveReceiverFilter();
        /// <summary>
        /// Sets a new value for a proper value role. If the current value is an aggregated element containing ObjectReference properties the target of the reference should be moved inside the aggregation.
        /// </summary>
        /// <returns>New value.</returns>
        DataFilter SetNewReceiverFilter();
        /// <summary>
        /// Removes aggregated element.
        /// </summary>
        void RemoveReceiverFilter();
    }

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARSenderComSpec
    {
        /// <summary>
        /// Getter only, with MinOccurrence 0, so it may be absent. Create it with
        /// SetNewSenderAcknowledgement and drop it with RemoveSenderAcknowledgement, checking with
        /// the paired Check methods first.
        /// </summary>
        [ElementAggregation(GenerateBase = true, TypePattern = "AcknowledgementRequest", MinOccurrence = "0")]
        AcknowledgementRequest SenderAcknowledgement { get; }
        /// <summary>
        /// Returns whether the SetNewSenderAcknowledgement method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetNewSenderAcknowledgement();
        /// <summary>
        /// Returns whether the RemoveSenderAcknowledgement method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckRemoveSenderAcknowledgement();
        /// <summary>
        /// Sets a new value for a proper value role. If the current value is an aggregated element containing ObjectReference properties the target of the reference should be moved inside the aggregation.
        /// </summary>
        /// <returns>New value.</returns>
        AcknowledgementRequest SetNewSenderAcknowledgement();
        /// <summary>
        /// Removes aggregated element.
        /// </summary>
        void RemoveSenderAcknowledgement();
    }

    public partial interface IARServerComSpec
    {
    }

    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IARServerComSpec
    {
        /// <summary>
        /// Starts at 1, the same as the receiver queue length, so a new server spec has room for
        /// one queued request. Check new values with CheckSetServerQueueLength.
        /// </summary>
        [Value(GenerateBase = true, InitialValue = "1", IsOptional = true)]
        int ServerQueueLength { get; set; }
        /// <summary>
        /// Returns whether the element passed the checks done by the SetServerQueueLength method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetServerQueueLength(int value);
    }
}
