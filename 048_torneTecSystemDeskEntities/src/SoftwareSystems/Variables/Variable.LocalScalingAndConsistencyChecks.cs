using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>
    /// What the newer generation asks of the library variable (the calibration arrays that wrap
    /// one, the variable values that follow one): its own scaling element and address method
    /// beside the older scaling part, and the consistency checks the variable values run on
    /// themselves, done on the variable's own values against its data type.
    /// </summary>
    public partial class Variable : IVariableChecks
    {
        private ScalingElement localScaling;

        /// <summary>
        /// The scaling element stored on the variable itself (the newer generation's scaling;
        /// <see cref="Scaling"/> is the older scaling part, the data type's first).
        /// </summary>
        public ScalingElement LocalScaling
        {
            get { return this.localScaling; }
            set
            {
                if (!object.ReferenceEquals(this.localScaling, value))
                {
                    this.localScaling = value;
                    NotifyPropertyChanged("LocalScaling");
                }
            }
        }

        /// <summary>
        /// The scaling element can be set when the variable can be written (as for the scaling part).
        /// </summary>
        public ElementCheckResult CheckSetLocalScaling(ScalingElement value)
        {
            return ElementCheckResult.FromBool(CheckIsWriteable(ErrorHandlingEnum.MessageList));
        }

        /// <summary>
        /// Makes a new scaling element in the variable's library folder and sets it as the
        /// variable's own scaling.
        /// </summary>
        public ScalingElement SetNewLocalScaling()
        {
            ScalingElement newScaling = new ScalingElement(FindFolder());
            LocalScaling = newScaling;
            return newScaling;
        }

        /// <summary>
        /// The address method the variable refers to (its values make an address method value for
        /// it), or null.
        /// </summary>
        public SwAddrMethod SwAddrMethodRef { get; set; }

        /// <summary>The data type of the variable's data type part, or null.</summary>
        private DataType DataTypeEntity
        {
            get { return this.dataType == null ? null : this.dataType.DataTypeEntityType; }
        }

        /// <summary>Whether the variable has a scaling of its own, of either generation.</summary>
        private bool HasOwnScaling
        {
            get { return this.scaling != null || this.localScaling != null; }
        }

        /// <summary>Fails when both the variable and its data type define an array width.</summary>
        public ElementCheckResult CheckArrayWidthNotDefinedForVariableAndDataType()
        {
            DataType dataTypeEntity = DataTypeEntity;
            if (this.arrayWidth.HasValue && dataTypeEntity != null && dataTypeEntity.CheckGetArrayWidth() && dataTypeEntity.ArrayWidth.HasValue)
            {
                return new ElementCheckResult(
                    () => new CheckArrayWidthNotDefinedForPartAndTypeMessage(),
                    () => new CheckArrayWidthNotDefinedForPartAndTypeException(new CheckArrayWidthNotDefinedForPartAndTypeMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>Fails when both the variable and its data type define a scaling.</summary>
        public ElementCheckResult CheckScalingNotDefinedForVariableAndDataType()
        {
            DataType dataTypeEntity = DataTypeEntity;
            if (HasOwnScaling && dataTypeEntity != null && dataTypeEntity.CheckGetScaling()
                && (dataTypeEntity.Scaling != null || dataTypeEntity.ScalingElement != null))
            {
                return new ElementCheckResult(
                    () => new CheckScalingNotDefinedForPartAndTypeMessage(),
                    () => new CheckScalingNotDefinedForPartAndTypeException(new CheckScalingNotDefinedForPartAndTypeMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Fails when the variable's own minimum exceeds its own maximum, or its own limits lie
        /// outside the limits its data type sets.
        /// </summary>
        public ElementCheckResult CheckMinMaxValueInRange()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            DataType dataTypeEntity = DataTypeEntity;
            if (this.minValue.HasValue)
            {
                if (this.maxValue.HasValue)
                {
                    result = CheckLimitLessOrEqual(this.minValue.Value.Value, this.maxValue.Value.Value);
                }
                if (result && dataTypeEntity != null && dataTypeEntity.CheckGetMinValue() && dataTypeEntity.MinValue.HasValue)
                {
                    result = CheckLimitLessOrEqual(dataTypeEntity.MinValue.Value.Value, this.minValue.Value.Value);
                }
            }
            if (result && this.maxValue.HasValue && dataTypeEntity != null && dataTypeEntity.CheckGetMaxValue() && dataTypeEntity.MaxValue.HasValue)
            {
                result = CheckLimitLessOrEqual(this.maxValue.Value.Value, dataTypeEntity.MaxValue.Value.Value);
            }
            return result;
        }

        private static ElementCheckResult CheckLimitLessOrEqual(double lowerLimit, double upperLimit)
        {
            if (lowerLimit > upperLimit)
            {
                return new ElementCheckResult(
                    () => new CheckVariableMinMaxInDataTypeRangeMessage(),
                    () => new CheckVariableMinMaxInDataTypeRangeException(new CheckVariableMinMaxInDataTypeRangeMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>Fails when the variable has a minimum its data type's base type does not allow.</summary>
        public ElementCheckResult CheckVariableBaseTypeMinValue()
        {
            DataType dataTypeEntity = DataTypeEntity;
            if (this.minValue.HasValue && dataTypeEntity != null && !new VariableBaseTypePropertyStatus(dataTypeEntity.BaseType).MinValueAllowed)
            {
                return new ElementCheckResult(
                    () => new CheckMinValueNotAllowedMessage(),
                    () => new CheckMinValueNotAllowedException(new CheckMinValueNotAllowedMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>Fails when the variable has a maximum its data type's base type does not allow.</summary>
        public ElementCheckResult CheckVariableBaseTypeMaxValue()
        {
            DataType dataTypeEntity = DataTypeEntity;
            if (this.maxValue.HasValue && dataTypeEntity != null && !new VariableBaseTypePropertyStatus(dataTypeEntity.BaseType).MaxValueAllowed)
            {
                return new ElementCheckResult(
                    () => new CheckMaxValueNotAllowedMessage(),
                    () => new CheckMaxValueNotAllowedException(new CheckMaxValueNotAllowedMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>Fails when the variable has a scaling its data type's base type does not allow.</summary>
        public ElementCheckResult CheckVariableBaseTypeScaling()
        {
            DataType dataTypeEntity = DataTypeEntity;
            if (HasOwnScaling && dataTypeEntity != null && !new VariableBaseTypePropertyStatus(dataTypeEntity.BaseType).ScalingAllowed)
            {
                return new ElementCheckResult(
                    () => new CheckScalingNotAllowedMessage(),
                    () => new CheckScalingNotAllowedException(new CheckScalingNotAllowedMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>Fails when the variable has an array width its data type's base type does not allow.</summary>
        public ElementCheckResult CheckVariableBaseTypeArrayWidth()
        {
            DataType dataTypeEntity = DataTypeEntity;
            if (this.arrayWidth.HasValue && dataTypeEntity != null && !new VariableBaseTypePropertyStatus(dataTypeEntity.BaseType).ArrayWidthAllowed)
            {
                return new ElementCheckResult(
                    () => new CheckArrayWidthNotAllowedMessage(),
                    () => new CheckArrayWidthNotAllowedException(new CheckArrayWidthNotAllowedMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>All checks of the variable in a fixed order; the first failure is reported.</summary>
        public ElementCheckResult CheckVariableConsitency()
        {
            ElementCheckResult result = CheckVariableBaseTypeMinValue();
            result = result && CheckVariableBaseTypeMaxValue();
            result = result && CheckVariableBaseTypeArrayWidth();
            result = result && CheckVariableBaseTypeScaling();
            result = result && CheckArrayWidthNotDefinedForVariableAndDataType();
            result = result && CheckScalingNotDefinedForVariableAndDataType();
            result = result && CheckMinMaxValueInRange();
            return result;
        }

        /// <summary>
        /// Drops the variable's own values its data type does not allow or already defines; with
        /// no data type all of them go.
        /// </summary>
        public void SynchronizeToDataType()
        {
            if (DataTypeEntity == null)
            {
                MinValue = null;
                MaxValue = null;
                ArrayWidth = null;
                Scaling = null;
                LocalScaling = null;
                return;
            }
            if (!CheckVariableBaseTypeMinValue())
            {
                MinValue = null;
            }
            if (!CheckVariableBaseTypeMaxValue())
            {
                MaxValue = null;
            }
            if (!CheckVariableBaseTypeArrayWidth() || !CheckArrayWidthNotDefinedForVariableAndDataType())
            {
                ArrayWidth = null;
            }
            if (!CheckVariableBaseTypeScaling() || !CheckScalingNotDefinedForVariableAndDataType())
            {
                Scaling = null;
                LocalScaling = null;
            }
            if (!CheckMinMaxValueInRange())
            {
                MinValue = null;
                MaxValue = null;
            }
        }
    }
}
