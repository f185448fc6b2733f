using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class DataElementValue
    {
        /// <summary>
        /// How a calibration tool may access the data element: that of its measurement data, NotAccessible
        /// without (as DataElement.CalibrationAccess).
        /// </summary>
        public CalibrationAccessKind CalibrationAccess
        {
            get { return this.MeasurementData != null ? this.MeasurementData.CalibrationAccess : CalibrationAccessKind.NotAccessible; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Type equality of interface element values asked through the interface (the assembly connector
    /// dialog, 050): SynchronizableValueElement.IsTypeEqualValue; false for an element that is none.
    /// </summary>
    public static class InterfaceElementValueTypes
    {
        public static bool IsTypeEqualValue(this IInterfaceElementValue value, EntityFoundation.TypedElements.SynchronizableValueElement other)
        {
            EntityFoundation.TypedElements.SynchronizableValueElement element = value as EntityFoundation.TypedElements.SynchronizableValueElement;
            return element != null && element.IsTypeEqualValue(other);
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>
        /// The checks of the variable the element wraps (as DataInterfaceElement.VariableChecks); null
        /// without a variable.
        /// </summary>
        public Variables.IVariableChecks VariableChecks
        {
            get { return this.WrappedVariable; }
        }

        /// <summary>
        /// Whether GetMergedDataType can be asked: always (it answers null without a declared type), as
        /// DataInterfaceElement.CheckGetMergedDataType.
        /// </summary>
        public EntityFoundation.Core.ElementCheckResult CheckGetMergedDataType()
        {
            return EntityFoundation.Core.ElementCheckResult.Empty;
        }
    }
}
