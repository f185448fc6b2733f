/*
 * Holds one variable's instance settings and reconciles them with its data type: an optional data
 * type, local min/max limits, scaling, array width and a software address method. Each setting
 * follows one chain: a Check method validates, a Try method runs it and then the private or
 * internal Get/Set, and the public property calls Try. The getters for min, max and array width
 * return null on a failed check, while the Scaling getter and all setters throw through
 * EvaluateResultForException. Local min/max win over the data type's, while the data type's
 * scaling and array width win over local ones. A PropertyChanged subscription, kept on the current
 * data type, forwards its changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Resources;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>
    /// Synchronizable Value Element of 'Variable'
    /// </summary>
    [DomainClassInfo]
    [ElementTypeName("VariableValue")]
    [ContextID(101, 720, 298)]
    [PersistentAttribute]
    [Serializable]
    public class VariableValue
    : SynchronizableValueElement, IDataTypeValueProperties, IVariableChecks
    {
        /// <summary>
        /// Owned data type instance; null means no data type. Only SetDataType may replace it once
        /// constructed, because that is where the PropertyChanged subscription moves with it.
        /// </summary>
        [BaseElement.OwnedEntities]
        private DataTypeValue dataType;

        /// <summary>
        /// Local lower limit; ORLimit.NULL marks it as unset, and in that case reads fall back to
        /// the data type's MinValue.
        /// </summary>
        private ORLimit minValue;

        /// <summary>
        /// Local upper limit, with the same ORLimit.NULL convention and fallback as minValue.
        /// </summary>
        private ORLimit maxValue;

        /// <summary>
        /// Locally owned scaling; it is hidden by the data type's scaling whenever that one is
        /// non-null.
        /// </summary>
        [Namespace.OwnedMembers]
        private ScalingValue scaling;

        /// <summary>
        /// Local array width; null means unset, and the data type's array width takes precedence
        /// when it has a value.
        /// </summary>
        private int? arrayWidth;

        /// <summary>
        /// Software address method instance, created from a library element by
        /// SetSwAddrMethodInstance.
        /// </summary>
        [BaseElement.OwnedEntities]
        private SwAddrMethodValue swAddrMethod;

        #region Implementation of IVariableChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckGetMinValue()
        {
            // Empty is the passing result; with no data type every read is allowed and nothing
            // further is checked.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (DataType != null)
            {
                // The && chain runs later checks only while earlier ones pass, so the data type's
                // own read check is asked only after availability is confirmed.
                result = result && CheckDataTypeEntityTypeAvailableNotNull();
                result = result && DataType.CheckGetMinValue();
            }
            return result;
        }

        #endregion

        #region Implementation of IVariableWriteChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckSetMinValue(Limit? value)
        {
            // Writability comes first; the data type condition only adds a requirement when a data
            // type exists, and the value itself is not range-checked here.
            var result = CheckIsMinValueWriteable();
            if (this.DataType != null)
            {
                result = result && CheckDataTypeEntityTypeAvailableNotNull();
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckIsMinValueWriteable()
        {
            // Min value writability reduces to the base class's synchronized-property rule, so it
            // follows whatever that rule enforces for library-linked elements.
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region Implementation of IVariableValueProperties

        /// <inheritdoc/>
        [Category("Debug")]
        [PropertyChangedEvent]
        public Limit? MinValue
        {
            get
            {
                // The check result is discarded, so a failed read yields null instead of throwing;
                // only the setter surfaces failures.
                Limit? value;
                TryGetMinValue(out value);
                return value;
            }
            set
            {
                var result = TrySetMinValue(value);
                // Throws when the check fails, so assigning MinValue either stores the value or
                // raises an exception, never fails silently.
                EvaluateResultForException(result);
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        internal Limit? LocalMinValue
        {
            // Returns the raw stored limit with no data type fallback and no checks; the
            // consistency checks use this to judge only what this variable defines itself.
            get { return (Limit?)this.minValue; }
        }

        #endregion

        #region Implementation of IVariableTryValueProperties

        /// <inheritdoc/>
        public ElementCheckResult TryGetMinValue(out Limit? value)
        {
            // The getter chain: check readability, then compute the effective value, and report
            // null when the check fails.
            var result = CheckGetMinValue();
            if (result)
            {
                value = GetMinValue();
            }
            else
            {
                value = null;
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySetMinValue(Limit? value)
        {
            // Nothing is stored unless CheckSetMinValue passes, so callers can test the returned
            // result instead of catching an exception.
            var result = CheckSetMinValue(value);
            if (result)
            {
                SetMinValue(value);
            }
            return result;
        }

        #endregion

        #region Implementation of IGetVariableValueProperties

        /// <summary>
        ///  Gets the attribute element 'MinValue'.
        /// </summary>
        private Limit? GetMinValue()
        {
            // A locally set limit always wins; only when minValue is ORLimit.NULL does the data
            // type's MinValue apply, and only if the data type allows reading it. Example: local
            // unset and type min -10 gives -10, while local 0 gives 0 whatever the type says.
            return this.minValue == ORLimit.NULL
                       ? (DataType != null && DataType.CheckGetMinValue() && DataType.MinValue != null)
                             ? DataType.MinValue
                             : null
                       : (Limit?)this.minValue;
        }

        #endregion

        #region Implementation of ISetVariableValueProperties

        /// <summary>
        /// Sets the attribute element 'MinValue' to a value.
        /// </summary>
        internal void SetMinValue(Limit? value)
        {
            // Comparing first avoids a change notification and update-counter bump when the same
            // value is written again.
            if ((Limit?)this.minValue != value)
            {
                // Storing null converts to the unset marker, so clearing the limit makes
                // GetMinValue fall back to the data type again.
                this.minValue = (ORLimit)value;
                // UpdateCounter relevance marks the change as one to be counted for
                // synchronization rather than ignored.
                UpdateAfterPrimitiveChange("MinValue",
                                           SynchronizationRelevanceKind.UpdateCounter

                );
            }
        }

        #endregion

        #region Implementation of IVariableChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckGetMaxValue()
        {
            // Mirrors CheckGetMinValue for the upper limit: unrestricted without a data type,
            // otherwise delegated to it.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (this.DataType != null)
            {
                result = result && this.CheckDataTypeEntityTypeAvailableNotNull();
                result = result && this.DataType.CheckGetMaxValue();
            }
            return result;
        }

        #endregion

        #region Implementation of IVariableWriteChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckSetMaxValue(Limit? value)
        {
            // As with the minimum, the written value is not compared with anything here; range
            // consistency is left to CheckMinMaxValueInRange.
            var result = CheckIsMaxValueWriteable();
            if (DataType != null)
            {
                result = result && CheckDataTypeEntityTypeAvailableNotNull();
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckIsMaxValueWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region Implementation of IVariableValueProperties

        /// <inheritdoc/>
        [PropertyChangedEvent]
        [Category("Debug")]
        public Limit? MaxValue
        {
            get
            {
                // As for MinValue, a failed read returns null and does not throw.
                Limit? value;
                TryGetMaxValue(out value);
                return value;
            }
            set
            {
                var result = TrySetMaxValue(value);
                EvaluateResultForException(result);
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        internal Limit? LocalMaxValue
        {
            // Raw local upper limit without fallback to the data type.
            get { return (Limit?)this.maxValue; }
        }

        #endregion

        #region Implementation of IVariableTryValueProperties

        /// <inheritdoc/>
        public ElementCheckResult TryGetMaxValue(out Limit? value)
        {
            // Reads are gated by CheckGetMaxValue; on failure the out value is null.
            var result = CheckGetMaxValue();
            if (result)
            {
                value = GetMaxValue();
            }
            else
            {
                value = null;
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySetMaxValue(Limit? value)
        {
            // The value is stored only after the write check passes.
            var result = CheckSetMaxValue(value);
            if (result)
            {
                SetMaxValue(value);
            }
            return result;
        }

        #endregion

        #region Implementation of IGetVariableValueProperties

        /// <summary>
        ///  Gets the attribute element 'MaxValue'.
        /// </summary>
        private Limit? GetMaxValue()
        {
            // Same precedence as GetMinValue: a local upper limit overrides the data type's;
            // otherwise the data type's value is used when readable and non-null.
            return this.maxValue == ORLimit.NULL
                       ? (DataType != null && DataType.CheckGetMaxValue() && DataType.MaxValue != null)
                             ? DataType.MaxValue
                             : null
                       : (Limit?)this.maxValue;
        }

        #endregion

        #region Implementation of ISetVariableValueProperties

        /// <summary>
        /// Sets the attribute element 'MaxValue' to a value.
        /// </summary>
        internal void SetMaxValue(Limit? value)
        {
            // Skips the write and notification when the value is unchanged.
            if ((Limit?)this.maxValue != value)
            {
                this.maxValue = (ORLimit)value;
                UpdateAfterPrimitiveChange("MaxValue",
                                           SynchronizationRelevanceKind.UpdateCounter

                );
            }
        }

        #endregion

        #region Implementation of IVariableChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckGetScaling()
        {
            // Scaling readability depends only on the data type when one is present.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (DataType != null)
            {
                result = result && CheckDataTypeEntityTypeAvailableNotNull();
                result = result && DataType.CheckGetScaling();
            }
            return result;
        }

        #endregion

        #region Implementation of IVariableWriteChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckSetScaling()
        {
            // Probes writability for an unspecified new scaling by building a throwaway
            // ScalingValue inside TempElementCreation and checking it as a concrete candidate.
            ElementCheckResult result = ElementCheckResult.Empty;
            using (TempElementCreation())
            {
                var newOwnedMember = new ScalingValue("dummy", this);
                result = CheckSetScaling(newOwnedMember);
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSetScaling(ScalingValue value)
        {
            // A null value, which means removing the scaling, passes once writability holds, even
            // if the data type defines scaling.
            var result = CheckIsScalingWriteable();
            if (result && DataType != null)
            {
                result = result && CheckDataTypeEntityTypeAvailableNotNull();
                if (value != null)
                {
                    result = result && DataType.CheckGetScaling();
                    // A non-null local scaling is refused when the data type already defines one,
                    // because GetScaling would hide it behind the data type's scaling anyway.
                    if (result && DataType.Scaling != null)
                    {
                        // The failure carries factories for both a message and an exception, so
                        // callers can report it or throw it later.
                        result = new ElementCheckResult(
                            () => new DataTypePartScalingDefinedForTypeElementMessage(),
                            () =>
                            new DataTypePartScalingDefinedForTypeElementException(
                                new DataTypePartScalingDefinedForTypeElementMessage()));
                    }
                }
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckIsScalingWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region Implementation of IVariableValueProperties

        /// <inheritdoc/>
        [Category("Debug")]
        [PropertyChangedEvent]
        public ScalingValue Scaling
        {
            get
            {
                ScalingValue value;
                // Unlike the limit properties, a failed scaling read throws instead of returning
                // null.
                var result = TryGetScaling(out value);
                EvaluateResultForException(result);
                return value;
            }
            set
            {
                var result = TrySetScaling(value);
                EvaluateResultForException(result);
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        internal ScalingValue LocalScaling
        {
            // Raw local scaling, ignoring any scaling the data type defines; GetMergedDataType
            // uses it to copy only this variable's own scaling.
            get { return scaling; }
        }

        #endregion

        #region Implementation of IVariableTryValueProperties

        /// <inheritdoc/>
        public ElementCheckResult TryGetScaling(out ScalingValue value)
        {
            // Readability check first, then the effective scaling from GetScaling.
            var result = CheckGetScaling();
            if (result)
            {
                value = GetScaling();
            }
            else
            {
                value = null;
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySetScaling(ScalingValue value)
        {
            // Writes only after CheckSetScaling accepts the value, which includes the rule against
            // duplicating a data type scaling.
            var result = CheckSetScaling(value);
            if (result)
            {
                SetScaling(value);
            }
            return result;
        }

        #endregion

        #region Implementation of IGetVariableValueProperties

        /// <summary>
        ///  Gets the attribute element 'Scaling'.
        /// </summary>
        private ScalingValue GetScaling()
        {
            // The data type's scaling takes precedence here, the reverse of the min/max rule. A
            // local scaling only shows when the data type has none or there is no data type.
            return DataType != null && DataType.Scaling != null
                       ? DataType.Scaling
                       : scaling;
        }

        #endregion

        #region Implementation of ISetVariableValueProperties

        /// <summary>
        /// Sets the attribute element 'Scaling' to a value.
        /// </summary>
        internal void SetScaling(ScalingValue value)
        {
            // Reference comparison; assigning the same instance again does nothing.
            if (scaling != value)
            {
                var oldValue = scaling;
                scaling = value;
                // Old and new values are both passed so the base class can handle the replaced
                // child as well as the new one.
                UpdateAfterPropertyChange(oldValue, value,
                                          "Scaling");
            }
        }

        #endregion

        #region Implementation of ISetScalingDefinitionProperties

        /// <summary>
        /// Checks whether a new attribute element 'Scaling' of the type 'ScalingValue' can be set.
        /// </summary>
        public ElementCheckResult CheckSetNewScaling()
        {
            // Validates a prospective new scaling by checking a temporary "dummy" instance, the
            // same probe CheckSetScaling() makes.
            var newOwnedMember = new ScalingValue("dummy", this);
            return CheckSetScaling(newOwnedMember);
        }

        /// <summary>
        /// Sets the new attribute element 'LocalScaling' of the type 'ScalingValue'.
        /// Creates it.
        /// </summary>
        public ScalingValue SetNewScaling()
        {
            // The probe check must pass before the real instance is created, so a rejected call
            // leaves the current scaling untouched.
            var result = CheckSetScaling();
            EvaluateResultForException(result);
            // The new instance is named "Scaling", is owned by this variable, and replaces any
            // existing local scaling.
            var newOwnedMember = new ScalingValue("Scaling", this);
            SetScaling(newOwnedMember);
            return newOwnedMember;
        }

        #endregion

        #region Implementation of IRemoveScalingDefinitionProperties

        /// <summary>
        /// Checks the possible deletion of the attribute element 'Scaling'.
        /// </summary>
        public ElementCheckResult CheckRemoveScaling()
        {
            // Removal is validated as setting null, which CheckSetScaling accepts whenever the
            // property is writable.
            return CheckSetScaling((ScalingValue)null);
        }

        /// <summary>
        /// Removes the attribute element 'Scaling'.
        /// </summary>
        public bool RemoveScaling()
        {
            // Returns false instead of throwing when removal is not allowed.
            if (CheckRemoveScaling())
            {
                SetScaling(null);
                return true;
            }
            return false;
        }

        #endregion

        #region Implementation of IVariableChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckGetArrayWidth()
        {
            // Array width readability is decided by the data type when one exists.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (DataType != null)
            {
                result = result && CheckDataTypeEntityTypeAvailableNotNull();
                result = result && DataType.CheckGetArrayWidth();
            }
            return result;
        }

        #endregion

        #region Implementation of IVariableWriteChecks

        /// <inheritdoc/>
        public ElementCheckResult CheckSetArrayWidth(int? value)
        {
            // The data type conflict is checked only for a non-null value, so clearing the local
            // array width is always allowed once writable.
            var result = CheckIsArrayWidthWriteable();
            if (this.DataType != null && value.HasValue)
            {
                result = result && DataType.CheckGetArrayWidth();
                // Rejects a local array width when the data type defines one, matching
                // GetArrayWidth, where the data type's width wins.
                if (result && DataType.ArrayWidth.HasValue)
                {
                    result = result && new ElementCheckResult(
                        () => new DataTypePartArrayWidthDefinedForTypeElementMessage(),
                        () =>
                        new DataTypePartArrayWidthDefinedForTypeElementException(
                            new DataTypePartArrayWidthDefinedForTypeElementMessage()));
                }
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckIsArrayWidthWriteable()
        {
            // Shares the synchronized-property writability rule with the other local settings.
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSetArrayWidth()
        {
            // Uses 1 as a representative non-null width, so the probe also runs the data-type
            // conflict check that a null value would skip.
            int? value = 1;
            return CheckSetArrayWidth(value);
        }

        #endregion

        #region Implementation of IVariableValueProperties

        /// <inheritdoc/>
        [PropertyChangedEvent]
        [Category("Debug")]
        public int? ArrayWidth
        {
            get
            {
                int? value;
                // A failed check leaves the value null and does not throw.
                TryGetArrayWidth(out value);
                return value;
            }
            set
            {
                var result = TrySetArrayWidth(value);
                EvaluateResultForException(result);
            }
        }

        /// <inheritdoc/>
        [UncheckedGetter]
        internal int? LocalArrayWidth
        {
            // Raw local width, without the data type override.
            get { return arrayWidth; }
        }

        #endregion

        #region Implementation of IVariableTryValueProperties

        /// <inheritdoc/>
        public ElementCheckResult TryGetArrayWidth(out int? value)
        {
            // The check gates the computed width; on failure the result is a null int?.
            var result = CheckGetArrayWidth();
            if (result)
            {
                value = GetArrayWidth();
            }
            else
            {
                value = new int?();
            }
            return result;
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySetArrayWidth(int? value)
        {
            // Stores the width only when CheckSetArrayWidth passes.
            var result = CheckSetArrayWidth(value);
            if (result)
            {
                SetArrayWidth(value);
            }
            return result;
        }

        #endregion

        #region Implementation of IGetVariableValueProperties

        /// <summary>
        ///  Gets the attribute element 'ArrayWidth'.
        /// </summary>
        private int? GetArrayWidth()
        {
            // Example: the data type defines width 4 and the local width is 8, so the result is 4;
            // with no data type width the local 8 is returned.
            return DataType != null && DataType.ArrayWidth.HasValue
                       ? DataType.ArrayWidth
                       : arrayWidth;
        }

        #endregion

        #region Implementation of ISetVariableValueProperties

        /// <summary>
        /// Sets the attribute element 'ArrayWidth' to a value.
        /// </summary>
        internal void SetArrayWidth(int? value)
        {
            // Nullable comparison, so null to null and equal widths skip the update.
            if (this.arrayWidth != value)
            {
                this.arrayWidth = (value);
                // Counts the change for synchronization, like the min/max setters.
                UpdateAfterPrimitiveChange("ArrayWidth",
                                           SynchronizationRelevanceKind.UpdateCounter

                );
            }
        }

        #endregion

        #region SwAddrMethod

        /// <summary>
        /// Gets the software address method of this variable.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public SwAddrMethodValue SwAddrMethod
        {
            // Returns the field directly; there is no setter, and changes go through
            // SetNewSwAddrMethodInstance or library synchronization.
            get { return this.swAddrMethod; }
        }

        /// <summary>
        /// Creates a new software address method instance for the given library element.
        /// </summary>
        public SwAddrMethodValue SetNewSwAddrMethodInstance(SwAddrMethod libraryElement)
        {
            // Throws when the property is not writable, before any instance is created.
            EvaluateResultForException(CheckSetNewSwAddrMethodInstance(libraryElement));
            SetSwAddrMethodInstance(libraryElement);
            // The notification always reports null as the old value, whatever instance was
            // replaced.
            UpdateAfterPropertyChange((BaseElement)null, this.swAddrMethod, "SwAddrMethod");
            return this.swAddrMethod;
        }

        /// <summary>
        /// Checks whether a new software address method instance can be created.
        /// </summary>
        public ElementCheckResult CheckSetNewSwAddrMethodInstance(SwAddrMethod libraryElement)
        {
            // Only writability is checked; the library element argument is not inspected.
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Creates the instance from the library element, or clears it for null, with no checks or
        /// notification; callers handle those.
        /// </summary>
        private SwAddrMethodValue SetSwAddrMethodInstance(SwAddrMethod libraryElement)
        {
            if (libraryElement != null)
            {
                this.swAddrMethod = SwAddrMethodValue.CreateNew(this, libraryElement);
            }
            else
            {
                this.swAddrMethod = null;
            }
            return this.swAddrMethod;
        }

        #endregion

        #region DataType

        /// <summary>
        /// Gets whether a data type is defined.
        /// </summary>
        [UncheckedGetter]
        public bool IsDataTypeDefined
        {
            // True whenever a data type instance is attached, whether or not its properties are
            // readable.
            get { return DataType != null; }
        }

        /// <summary>
        /// Gets the data type of this variable.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public DataTypeValue DataType
        {
            // Reading is unchecked; writing goes through TrySetDataType and throws on failure.
            get { return this.dataType; }
            internal set
            {
                var result = TrySetDataType(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Removes the attribute element 'DataType'.
        /// </summary>
        public bool RemoveDataType()
        {
            // A false result means the data type could not be removed because the property is not
            // writable.
            if (CheckRemoveDataType())
            {
                // SetDataType(null) also unhooks the change forwarding from the old data type.
                SetDataType(null);
                return true;
            }
            return false;
        }

        #endregion

        /// <inheritdoc />
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Each owned child is matched by reference; a match returns true so the base class
            // does not handle it again.
            if ((object)child == this.dataType)
            {
                // Goes through the DataType setter, so the writability check and property change
                // handling still run.
                DataType = null;
                return true;
            }
            if ((object)child == this.scaling)
            {
                // Uses the Scaling setter, so the removal is checked and notified like any other
                // change.
                Scaling = null;
                return true;
            }
            if ((object)child == this.swAddrMethod)
            {
                // The address method is cleared on the field directly, with no check and no
                // notification.
                this.swAddrMethod = null;
                return true;
            }
            // Anything not owned as a property here is left to the base implementation.
            return base.DeletePropertyChild(child);
        }

        #region Name

        /// <inheritdoc />
        [PropertyChangedEvent]
        [Category("Debug")]
        public override string Name
        {
            // The name is taken from the owner context rather than stored here in some cases; see
            // GetName.
            get { return GetName(); }
            set { SetNameToOwner(value); }
        }

        /// <summary>
        /// For a variable inside a data interface element, the name comes from Namespace. For one
        /// inside a calibration array, it comes from the array's owner when that is a
        /// CalibrationElementValue or IBCalibrationParameterValue. Otherwise the base name is used.
        /// </summary>
        private string GetName()
        {
            if (Owner is DataInterfaceElementValue)
            {
                return Namespace.Name;
            }
            if (Owner is CalibrationArrayValue)
            {
                // A calibration array owned by neither of the two checked types falls through to
                // base.Name.
                var calibrationElement = Owner.Owner as CalibrationElementValue;
                if (calibrationElement != null)
                {
                    return calibrationElement.Name;
                }
                var calibrationParameter = Owner.Owner as IBCalibrationParameterValue;
                if (calibrationParameter != null)
                {
                    return calibrationParameter.Name;
                }
            }
            return base.Name;
        }

        /// <summary>
        /// Writes the name to the same place GetName reads it from, so a read after a write returns
        /// what was set.
        /// </summary>
        private void SetNameToOwner(string name)
        {
            if (Owner is DataInterfaceElementValue)
            {
                Namespace.Name = name;
                return;
            }
            if (Owner is CalibrationArrayValue)
            {
                var calibrationElement = Owner.Owner as CalibrationElementValue;
                if (calibrationElement != null)
                {
                    calibrationElement.Name = name;
                    return;
                }
                var calibrationParameter = Owner.Owner as IBCalibrationParameterValue;
                if (calibrationParameter != null)
                {
                    calibrationParameter.Name = name;
                    return;
                }
            }
            base.Name = name;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a variable value owned by the given namespace.
        /// </summary>
        public VariableValue(Namespace owner)
            : base(string.Empty, owner, (LibraryElement)null)
        {
            // Owner is assigned here as well as through the base constructor call.
            Owner = owner;
            this.dataType = null;
            // Only this constructor initializes the data type subscription; with dataType still
            // null here, it has no effect until SetDataType or InitializeByORMapper runs.
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates a named variable value owned by the given element.
        /// </summary>
        protected VariableValue(string name, BaseElement owner)
            : base(name, owner, (LibraryElement)null)
        {
            // The data type starts unset for subclasses; they attach one later.
            this.dataType = null;
        }

        /// <summary>
        /// Creates a named variable value owned by the given data interface element.
        /// </summary>
        public VariableValue(string name, DataInterfaceElementValue owner)
            : base(name, owner, (LibraryElement)null)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected VariableValue(VariableValue source, ICopyProtocol copyProtocol)
            : base((SynchronizableValueElement)source, copyProtocol)
        {
            // Owned children are deep-copied through the shared copy protocol, so an element
            // already copied in this operation is reused, not duplicated.
            if (source.dataType != null)
            {
                this.dataType = source.dataType.DeepCopy(copyProtocol) as DataTypeValue;
            }
            else
            {
                this.dataType = null;
            }
            if (source.scaling != null)
            {
                this.scaling = source.scaling.DeepCopy(copyProtocol) as ScalingValue;
            }
            else
            {
                this.scaling = null;
            }
            if (source.swAddrMethod != null)
            {
                this.swAddrMethod = (SwAddrMethodValue)source.swAddrMethod.DeepCopy(copyProtocol);
                // Each copied child is passed to UpdateOwnerAfterCopy once this copy holds it.
                UpdateOwnerAfterCopy(this.swAddrMethod);
            }
            // Primitive limits and the array width are copied after the children, so they are set
            // before the remaining owner updates.
            InitializePrimitivesForCopy(source);
            UpdateOwnerAfterCopy(this.dataType);
            UpdateOwnerAfterCopy(this.scaling);
        }

        private void InitializeByConstructor()
        {
            // Called only from the namespace-owner constructor.
            InternalInitialize();
        }

        /// <inheritdoc />
        public override void InitializeByORMapper()
        {
            // Persisted instances are built through the empty ORM constructor, so the data type
            // subscription is attached here after the base initialization.
            base.InitializeByORMapper();
            InternalInitialize();
        }

        private void InternalInitialize()
        {
            // Subscribes so that MinValue, MaxValue, ArrayWidth and Scaling changes on the data
            // type are raised as this variable's changes too.
            if (DataType != null)
            {
                DataType.PropertyChanged += ForwardDataTypePropertiesChanged;
            }
        }

        /// <summary>
        /// Constructor for the OR mapper.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected VariableValue()
        {
        }

        #endregion

        /// <summary>
        /// The owner must be a Namespace; the cast throws InvalidCastException for any other
        /// ValueElement.
        /// </summary>
        internal static VariableValue CreateNew(ValueElement owner, Variable libraryElement)
        {
            var newValue = new VariableValue((Namespace)owner);
            // The library link must be set before SynchronizeFromLibrary, which reads from it.
            newValue.LibraryElementLink = libraryElement;
            newValue.SynchronizeFromLibrary();
            return newValue;
        }

        /// <inheritdoc />
        protected internal override void FirePropertyChanged(string propertyName)
        {
            // The base notification always fires; the relay to the owner is added only for the
            // five data-related names.
            base.FirePropertyChanged(propertyName);
            switch (propertyName)
            {
                case "ArrayWidth":
                case "DataType":
                case "MaxValue":
                case "MinValue":
                case "Scaling":
                    // Lets an owning data interface element report the change as its own, since
                    // its displayed values depend on this variable.
                    var dataInterfaceElement = Owner as DataInterfaceElementValue;
                    if (dataInterfaceElement != null)
                    {
                        dataInterfaceElement.NotifyPropertyChanged(propertyName);
                    }
                    break;
            }
        }

        internal ElementCheckResult CheckSetDataType(DataTypeValue value)
        {
            // The candidate value is not inspected; only writability decides.
            var result = CheckIsDataTypeWriteable();
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckIsDataTypeWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets a copy of the data type with the variable's own properties merged into it.
        /// </summary>
        public DataTypeValue GetMergedDataType()
        {
            // Without a data type there is nothing to merge and null is returned.
            if (DataType == null)
            {
                return null;
            }
            DataTypeValue mergedDataType;
            // The copy is made inside TempElementCreation and detached from its library element
            // and owner, so it stands alone and changes to it do not touch the real data type.
            using (TempElementCreation())
            {
                mergedDataType = (DataTypeValue)DataType.DeepCopy();
                mergedDataType.LibraryElementLink = null;
                mergedDataType.TrySetOwner(null);
                if (this.arrayWidth.HasValue)
                {
                    // A local array width overwrites the copy's width through its Try setter,
                    // which may refuse it.
                    mergedDataType.TrySetArrayWidth(this.arrayWidth);
                }
                // The local minimum is merged only if it narrows the range. Example: type min -100
                // with local min -10 gives a merged min of -10, while local min -200 leaves -100.
                if (this.minValue != ORLimit.NULL && mergedDataType.CheckGetMinValue())
                {
                    if (mergedDataType.MinValue == null
                        || CheckLimitLessOrEqual(mergedDataType.MinValue.Value.Value, MinValue.Value.Value))
                    {
                        mergedDataType.TrySetMinValue((Limit?)this.minValue);
                    }
                }
                // Likewise, the local maximum is merged only when it lies at or below the type's
                // maximum, or the type has none.
                if (this.maxValue != ORLimit.NULL && mergedDataType.CheckGetMaxValue())
                {
                    if (mergedDataType.MaxValue == null
                        || CheckLimitLessOrEqual(MaxValue.Value.Value, mergedDataType.MaxValue.Value.Value))
                    {
                        mergedDataType.TrySetMaxValue((Limit?)this.maxValue);
                    }
                }
                if (LocalScaling != null)
                {
                    // The local scaling is put on the copy through DumbSetScaling, without the
                    // duplicate-scaling rule that applies to variables.
                    mergedDataType.DumbSetScaling(LocalScaling);
                }
            }
            return mergedDataType;
        }

        /// <summary>
        /// Checks whether the merged data type can be built.
        /// </summary>
        public ElementCheckResult CheckGetMergedDataType()
        {
            // Fails with DataTypeNotAvailable when there is no data type, unlike
            // GetMergedDataType, which simply returns null.
            var result = CheckDataTypeValueAvailableNotNull();
            if (result)
            {
                // Repeats the merge steps on a detached temporary copy but only asks the copy's
                // Check methods, so nothing is changed and each failure is returned as a result.
                using (TempElementCreation())
                {
                    var mergedDataType = DataType.DeepCopy() as DataTypeValue;
                    mergedDataType.LibraryElementLink = null;
                    mergedDataType.TrySetOwner(null);
                    if (this.arrayWidth.HasValue)
                    {
                        // Unlike GetMergedDataType, local limits are checked as outright writes,
                        // without the narrowing comparison.
                        result = result && mergedDataType.CheckSetArrayWidth(this.arrayWidth);
                    }
                    if (this.minValue != ORLimit.NULL)
                    {
                        result = result && mergedDataType.CheckSetMinValue((Limit?)this.minValue);
                    }
                    if (this.maxValue != ORLimit.NULL)
                    {
                        result = result && mergedDataType.CheckSetMaxValue((Limit?)this.maxValue);
                    }
                }
            }
            return result;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps sources to copies; returning an existing copy keeps shared
            // references and cycles pointing at one copy.
            if (copyProtocol.Contains((object)this))
            {
                return copyProtocol[(object)this];
            }
            var copy = new VariableValue(this, copyProtocol);
            // Attaches the data type subscription on the new copy, which the copy constructor does
            // not do itself.
            copy.InitializeByORMapper();
            return copy;
        }

        private void InitializePrimitivesForCopy(VariableValue source)
        {
            // Only the three primitive settings; owned children are handled separately by the
            // callers.
            this.minValue = source.minValue;
            this.maxValue = source.maxValue;
            this.arrayWidth = source.arrayWidth;
        }

        internal void SetDataType(DataTypeValue value)
        {
            // Identity comparison; reassigning the same instance keeps the existing subscription
            // untouched.
            if ((object)this.dataType != value)
            {
                if (this.dataType != null)
                {
                    // The handler is detached from the outgoing data type first, so its later
                    // changes no longer raise notifications on this variable.
                    this.dataType.PropertyChanged -= ForwardDataTypePropertiesChanged;
                }
                var oldValue = this.dataType;
                this.dataType = value;
                UpdateAfterPropertyChange(oldValue, value, "DataType");
                if (value != null)
                {
                    // Subscribing after the field update means forwarded events always come from
                    // the data type now stored.
                    value.PropertyChanged += ForwardDataTypePropertiesChanged;
                }
            }
        }

        private void ForwardDataTypePropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            // Deleted variables stop forwarding even if the data type still raises events.
            if (!IsDeleted)
            {
                if (e.PropertyName == "ArrayWidth"
                    || e.PropertyName == "MaxValue"
                    || e.PropertyName == "MinValue"
                    || e.PropertyName == "Scaling")
                {
                    // Only the four names this variable mirrors are re-raised; other data type
                    // changes are not forwarded.
                    NotifyPropertyChanged(e.PropertyName);
                }
            }
        }

        #region Implementation of ISetArrayWidthDefinitionProperties

        /// <inheritdoc />
        public ScalingValue SetScalingInstance(ScalingElement scaling)
        {
            // Unlike SetLocalScalingInstance, this goes through the Scaling setter, so the
            // duplicate-scaling rule applies and may throw.
            var newValue = ScalingValue.CreateNew(this, scaling);
            Scaling = newValue;
            return newValue;
        }

        #endregion

        #region Implementation of ISetTypedVariableProperties

        /// <inheritdoc />
        public DataTypeValue SetDataTypeInstance(DataType dataType)
        {
            // Creates the instance from the library data type, then assigns it through the checked
            // DataType setter.
            var newInstance = DataTypeValue.CreateNew(this, dataType);
            this.DataType = newInstance;
            return newInstance;
        }

        internal ElementCheckResult TrySetDataType(DataTypeValue dataType)
        {
            // Returns the check result so callers can choose between throwing and ignoring a
            // refusal.
            var result = CheckSetDataType(dataType);
            if (result)
            {
                SetDataType(dataType);
            }
            return result;
        }

        /// <summary>
        /// Specialized method for shallow update.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitive settings are taken from the source before the base update runs.
            InitializePrimitivesForCopy((VariableValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Implementation of ISetDataTypeValueProperties

        /// <inheritdoc />
        public ElementCheckResult CheckSetDataTypeInstance(DataType dataType)
        {
            // Writability is the only condition; the library data type argument is not examined.
            return CheckIsDataTypeWriteable();
        }

        #endregion

        #region Implementation of ISetScalingValueProperties

        /// <inheritdoc />
        public ElementCheckResult CheckSetScalingInstance(ScalingElement dataType)
        {
            // Only writability is checked here, not the duplicate-scaling rule that the Scaling
            // setter enforces.
            return CheckIsScalingWriteable();
        }

        #endregion

        #region Implementation of ISetDataTypeValueProperties

        /// <inheritdoc/>
        public DataTypeValue SetNewDataType()
        {
            // Throws before creating anything if the data type is not writable.
            var result = CheckSetNewDataType();
            EvaluateResultForException(result);
            // The fresh data type is named "DataType" and is assigned through the setter, so the
            // event subscription moves to it.
            var newOwnedMember = new DataTypeValue("DataType", this);
            DataType = newOwnedMember;
            return newOwnedMember;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSetNewDataType()
        {
            return CheckIsDataTypeWriteable();
        }

        #endregion

        #region Implementation of IRemoveDataTypeValueProperties

        /// <inheritdoc/>
        public ElementCheckResult CheckRemoveDataType()
        {
            // Removal is allowed exactly when the data type is writable.
            return CheckIsDataTypeWriteable();
        }

        #endregion

        /// <summary>
        /// Null and empty strings pass; any string longer than 128 characters fails. Example: 128
        /// characters pass and 129 fail.
        /// </summary>
        internal ElementCheckResult HasStringProperSize(string value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            if (!string.IsNullOrEmpty(value)
                && value.Length > 128)
            {
                result = new ElementCheckResult(
                    () => new StringTooLongMessage(),
                    () =>
                    new StringTooLongException(new StringTooLongMessage()));
            }
            return result;
        }

        /// <summary>
        /// The basic availability test that the other data type checks build on.
        /// </summary>
        internal ElementCheckResult CheckDataTypeValueAvailableNotNull()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            if (DataType == null)
            {
                result = new ElementCheckResult(
                    () => new DataTypeNotAvailableMessage(),
                    () =>
                    new DataTypeNotAvailableException(new DataTypeNotAvailableMessage())
                );
            }
            return result;
        }

        /// <summary>
        /// Fails with the same DataTypeNotAvailable result when no data type is attached; the read
        /// and write checks for each setting call this.
        /// </summary>
        internal ElementCheckResult CheckDataTypeEntityTypeAvailableNotNull
        ()
        {
            var result = CheckDataTypeValueAvailableNotNull();
            if (result && DataType == null)
            {
                result = new ElementCheckResult(
                    () => new DataTypeNotAvailableMessage(),
                    () =>
                    new DataTypeNotAvailableException(new DataTypeNotAvailableMessage())
                );
            }
            return result;
        }

        #region IVariableChecks Members

        /// <inheritdoc />
        public ElementCheckResult CheckArrayWidthNotDefinedForVariableAndDataType()
        {
            // Fails only when both this variable and its readable data type define an array width;
            // either one alone passes.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (arrayWidth.HasValue && DataType != null && DataType.CheckGetArrayWidth())
            {
                if (DataType.ArrayWidth.HasValue)
                {
                    result = new ElementCheckResult(
                        () => new CheckArrayWidthNotDefinedForPartAndTypeMessage(),
                        () =>
                        new CheckArrayWidthNotDefinedForPartAndTypeException(
                            new CheckArrayWidthNotDefinedForPartAndTypeMessage()));
                }
            }
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckScalingNotDefinedForVariableAndDataType()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Same rule for scaling: a local scaling next to a non-null data type scaling is
            // flagged.
            if (scaling != null && DataType != null && DataType.CheckGetScaling() && DataType.Scaling != null)
            {
                result = new ElementCheckResult(
                    () => new CheckScalingNotDefinedForPartAndTypeMessage(),
                    () =>
                    new CheckScalingNotDefinedForPartAndTypeException(
                        new CheckScalingNotDefinedForPartAndTypeMessage()));
            }
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckMinMaxValueInRange()
        {
            // Compares only locally defined limits; with neither set the result stays Empty and
            // passes.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (LocalMinValue != null)
            {
                if (LocalMaxValue != null)
                {
                    // Local min must not exceed local max; example: min 5 with max 50 passes, min
                    // 60 with max 50 fails.
                    result = CheckLimitLessOrEqual(LocalMinValue.Value.Value, LocalMaxValue.Value.Value);
                }
                if (result && DataType != null)
                {
                    // Local min must also be at least the merged type's effective minimum. Merging
                    // never lowers that minimum, so a local min of -10 against a type min of 0
                    // fails.
                    result = CheckLimitLessOrEqual(GetMergedDataType().GetEffectiveMinValue(), LocalMinValue.Value.Value);
                }
            }
            if (result && LocalMaxValue != null && DataType != null)
            {
                // The local maximum is checked against the merged type's effective maximum, even
                // when no local minimum is set.
                result = CheckLimitLessOrEqual(LocalMaxValue.Value.Value, GetMergedDataType().GetEffectiveMaxValue());
            }
            return result;
        }

        internal static ElementCheckResult CheckLimitLessOrEqual(double lowerLimit, double upperLimit)
        {
            // Equal limits pass; only a lower limit strictly above the upper one, for example 10
            // over 5, produces the out-of-range result.
            if (lowerLimit == Double.NaN
                || upperLimit == Double.NaN
                || lowerLimit > upperLimit)
            {
                return new ElementCheckResult(
                    () => new CheckVariableMinMaxInDataTypeRangeMessage(),
                        () => new CheckVariableMinMaxInDataTypeRangeException(
                                  new CheckVariableMinMaxInDataTypeRangeMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckVariableBaseTypeMinValue()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Checked only when a local minimum is set and a data type exists; the data type's
            // base type then decides whether a minimum is allowed at all.
            if (minValue != ORLimit.NULL && DataType != null)
            {
                if (!new VariableBaseTypePropertyStatus(DataType.BaseType).MinValueAllowed)
                {
                    result = new ElementCheckResult(
                        () => new CheckMinValueNotAllowedMessage(),
                        () =>
                        new CheckMinValueNotAllowedException(new CheckMinValueNotAllowedMessage()));
                }
            }
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckVariableBaseTypeMaxValue()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Same rule for the maximum, decided by MaxValueAllowed for the base type.
            if (maxValue != ORLimit.NULL && DataType != null)
            {
                if (!new VariableBaseTypePropertyStatus(DataType.BaseType).MaxValueAllowed)
                {
                    result = new ElementCheckResult(
                        () => new CheckMaxValueNotAllowedMessage(),
                        () =>
                        new CheckMaxValueNotAllowedException(new CheckMaxValueNotAllowedMessage()));
                }
            }
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckVariableBaseTypeScaling()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // A local scaling is allowed only for base types that permit scaling.
            if (scaling != null && DataType != null)
            {
                if (!new VariableBaseTypePropertyStatus(DataType.BaseType).ScalingAllowed)
                {
                    result = new ElementCheckResult(
                        () => new CheckScalingNotAllowedMessage(),
                        () => new CheckScalingNotAllowedException(new CheckScalingNotAllowedMessage()));
                }
            }
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckVariableBaseTypeArrayWidth()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // A local array width is allowed only for base types that permit one.
            if (arrayWidth.HasValue && DataType != null)
            {
                if (!new VariableBaseTypePropertyStatus(DataType.BaseType).ArrayWidthAllowed)
                {
                    result = new ElementCheckResult(
                        () => new CheckArrayWidthNotAllowedMessage(),
                        () =>
                        new CheckArrayWidthNotAllowedException(new CheckArrayWidthNotAllowedMessage()));
                }
            }
            return result;
        }

        /// <inheritdoc />
        public ElementCheckResult CheckVariableConsitency()
        {
            // Order matters: base-type permissions first, then duplicate definitions, then ranges;
            // the chain stops at the first failure and returns that result.
            var result = CheckVariableBaseTypeMinValue();
            result = result && CheckVariableBaseTypeMaxValue();
            result = result && CheckVariableBaseTypeArrayWidth();
            result = result && CheckVariableBaseTypeScaling();
            result = result && CheckArrayWidthNotDefinedForVariableAndDataType();
            result = result && CheckScalingNotDefinedForVariableAndDataType();
            result = result && CheckMinMaxValueInRange();
            return result;
        }

        /// <inheritdoc />
        public void SynchronizeToDataType()
        {
            // With no data type, every local setting is cleared through the public setters, which
            // throw if the properties are not writable.
            if (DataType == null)
            {
                MinValue = null;
                MaxValue = null;
                ArrayWidth = null;
                Scaling = null;
                return;
            }
            // Each failing check clears the local setting it concerns, in the same order as
            // CheckVariableConsitency, so later checks see the earlier clears.
            if (!CheckVariableBaseTypeMinValue())
            {
                MinValue = null;
            }
            if (!CheckVariableBaseTypeMaxValue())
            {
                MaxValue = null;
            }
            if (!CheckVariableBaseTypeArrayWidth())
            {
                ArrayWidth = null;
            }
            if (!CheckVariableBaseTypeScaling())
            {
                Scaling = null;
            }
            if (!CheckArrayWidthNotDefinedForVariableAndDataType())
            {
                ArrayWidth = null;
            }
            if (!CheckScalingNotDefinedForVariableAndDataType())
            {
                Scaling = null;
            }
            // The range check runs last, after the clears above, and clears both limits when it
            // fails because it does not say which one is out of range.
            if (!CheckMinMaxValueInRange())
            {
                MinValue = null;
                MaxValue = null;
            }
        }
        #endregion

        /// <exclude/>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // Extends the base list with one set of results per synchronized property, so callers
            // get every problem, not just the first.
            var resultList = base.InternalSynchronizeFromLibrary();
            var libraryLink = (Variable)LibraryElementLink;
            // The data type comes from the library variable's data type entity, with the checked
            // SetDataTypeInstance as the setter.
            resultList.AddRange(this.SynchronizeEntityProperty<DataTypeValue, DataType>(
                                                                                           () =>
                                                                                           this.dataType,
                                                                                           null,
                                                                                           () =>
                                                                                           libraryLink.DataType == null ? null : libraryLink.DataType.DataTypeEntityType,
                                                                                           CheckSetDataTypeInstance,
                                                                                           SetDataTypeInstance
            ));
            // Scaling is synced without a check function and through SetLocalScalingInstance,
            // which writes the field directly and bypasses the duplicate-scaling rule of the
            // Scaling setter.
            resultList.AddRange(this.SynchronizeEntityProperty<ScalingValue, ScalingElement>(
                                                                                                () =>
                                                                                                this.scaling,
                                                                                                null,
                                                                                                () =>
                                                                                                libraryLink.LocalScaling,
                                                                                                null,
                                                                                                SetLocalScalingInstance
            ));
            // Primitive values are written straight to the fields, so they raise no per-property
            // change notification here.
            resultList.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                                                                                            () => libraryLink.LocalMinValue,
                                                                                            item => minValue = (ORLimit)item));
            resultList.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                                                                                            () => libraryLink.LocalMaxValue,
                                                                                            item => maxValue = (ORLimit)item));
            resultList.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                                                                                            () => libraryLink.LocalArrayWidth,
                                                                                            item => arrayWidth = item));
            // The address method goes through SetSwAddrMethodInstance, which creates an instance
            // or clears it for null.
            resultList.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(
                                                                                            () => libraryLink.SwAddrMethodRef,
                                                                                            item => SetSwAddrMethodInstance(item)));
            return resultList;
        }

        /// <summary>
        /// Used only by library synchronization; stores the created scaling with no check and no
        /// change notification, unlike SetScalingInstance.
        /// </summary>
        ScalingValue SetLocalScalingInstance(ScalingElement scaling)
        {
            ScalingValue newValue = ScalingValue.CreateNew(this, scaling);
            this.scaling = newValue;
            return newValue;
        }
    }
}
