using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    [ElementInfoAttribute()]
    [InterfaceApplicability(SwComponent = true, SwCalibrationComponent = true, SwComplexDeviceDriverComponent = true, Interface = true, DataType = true, NvBlockComponent = true, RSInterface = true, SensorActuatorSwComponent = true, ServiceComponent = true, ECUAbstractionComponent = true)]
    [ElementCategory(ElementCategory.OTHER)]
    public partial interface IDataTypeValueProperties : IBaseElement, ICloneableEntity, IContainsIcons, EntityFoundation.CustomAttributes.IContainsCustomAttributes, EntityFoundation.IEntityId, EntityFoundation.IPossibleORefTarget
    {
        /// <summary>
        /// Number of rows, columns etc.
        /// </summary>
        [Value(IsOptional = true)]
        System.Nullable<int> ArrayWidth { get; set; }
        /// <summary>
        /// Returns whether the GetArrayWidth check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckGetArrayWidth();
        /// <summary>
        /// Returns whether the element passed the checks done by the SetArrayWidth method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetArrayWidth(System.Nullable<int> value);
        /// <summary>
        /// Tries to get ArrayWidth.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TryGetArrayWidth(out System.Nullable<int> value);
        /// <summary>
        /// Tries to set number of rows, columns etc.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TrySetArrayWidth(System.Nullable<int> value);
        /// <summary>
        /// Min value of the element
        /// </summary>
        [Value(IsOptional = true)]
        Limit? MinValue { get; set; }
        /// <summary>
        /// Returns whether the GetMinValue check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckGetMinValue();
        /// <summary>
        /// Returns whether the element passed the checks done by the SetMinValue method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetMinValue(Limit? value);
        /// <summary>
        /// Tries to get MinValue.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TryGetMinValue(out Limit? value);
        /// <summary>
        /// Tries to set min value of the element
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TrySetMinValue(Limit? value);
        /// <summary>
        /// Max value of the element
        /// </summary>
        [Value(IsOptional = true)]
        Limit? MaxValue { get; set; }
        /// <summary>
        /// Returns whether the GetMaxValue check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckGetMaxValue();
        /// <summary>
        /// Returns whether the element passed the checks done by the SetMaxValue method.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetMaxValue(Limit? value);
        /// <summary>
        /// Tries to get MaxValue.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TryGetMaxValue(out Limit? value);
        /// <summary>
        /// Tries to set max value of the element
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TrySetMaxValue(Limit? value);
        /// <summary>
        /// Getter only. Assign it by reusing an existing element through SetScalingInstance or by
        /// creating one through SetNewScaling, and clear it through RemoveScaling, which returns
        /// false when nothing changed. Each mutator has a Check method that tells in advance
        /// whether it will succeed. TryGetScaling returns a result object instead of relying on the
        /// getter, so it is the route for callers that must handle an unreadable or absent scaling
        /// without failing. Because ArrayWidth, MinValue and MaxValue follow the same pattern of
        /// Check, TryGet and TrySet, prefer the Try methods wherever a failed rule should be
        /// reported rather than assumed away.
        /// </summary>
        ScalingValue Scaling { get; }
        /// <summary>
        /// Tries to get Scaling.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult TryGetScaling(out ScalingValue value);
        /// <summary>
        /// Returns whether the GetScaling check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckGetScaling();
        /// <summary>
        /// Returns whether the SetScalingInstance method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetScalingInstance(ScalingElement scaling);
        /// <summary>
        /// Returns whether the SetNewScaling method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetNewScaling();
        /// <summary>
        /// Adds a new value by assigning an element that already exists.
        /// </summary>
        /// <returns>New value.</returns>
        ScalingValue SetScalingInstance(ScalingElement scaling);
        /// <summary>
        /// Adds a new value.
        /// </summary>
        /// <returns>New value.</returns>
        ScalingValue SetNewScaling();
        /// <summary>
        /// Returns whether the RemoveScaling method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckRemoveScaling();
        /// <summary>
        /// Removes aggregated element.
        /// </summary>
        /// <returns>True if role instances has changed; false - otherwise.</returns>
        bool RemoveScaling();
        /// <summary>
        /// Getter only, following the same rules as Scaling. SetDataTypeInstance links an existing
        /// DataType and SetNewDataType creates a fresh one. RemoveDataType returns true only when
        /// the role instances actually changed, so a false result on an already empty role is not
        /// an error. Run CheckSetDataTypeInstance, CheckSetNewDataType or CheckRemoveDataType
        /// before the matching call when failure must be avoided. The interface has no TryGet for
        /// the data type, so an absent value must be checked for directly.
        /// </summary>
        DataTypeValue DataType { get; }
        /// <summary>
        /// Returns whether the SetDataTypeInstance method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetDataTypeInstance(DataType dataType);
        /// <summary>
        /// Returns whether the SetNewDataType method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckSetNewDataType();
        /// <summary>
        /// Adds a new value by assigning an element that already exists.
        /// </summary>
        /// <returns>New value.</returns>
        DataTypeValue SetDataTypeInstance(DataType dataType);
        /// <summary>
        /// Adds a new value.
        /// </summary>
        /// <returns>New value.</returns>
        DataTypeValue SetNewDataType();
        /// <summary>
        /// Returns whether the RemoveDataType method will succeed if invoked on this instance.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckRemoveDataType();
        /// <summary>
        /// Removes aggregated element.
        /// </summary>
        /// <returns>True if role instances has changed; false - otherwise.</returns>
        bool RemoveDataType();
    }
}
