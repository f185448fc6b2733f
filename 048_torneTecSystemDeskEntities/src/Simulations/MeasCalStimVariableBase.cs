/*
 * Defines an abstract persistent simulation variable that holds a physical value, as a scalar or
 * an array `ConstantValue`, along with a target symbol name, a variable reference, a `Vpu`
 * reference, a display identifier and an information string. Each public property follows the same
 * chain: `CheckSet…` validates, `TrySet…` applies only on success, and the property setter turns a
 * failed result into an exception through `EvaluateResultForException`. `InternalValues` converts
 * between physical and internal numbers with a scaling taken from the data type, or else from
 * `SwaElement`, and always works on deep copies. `TryGetDataType` and `SimulationVariableType`
 * both classify `SwaElement` by its runtime type. All field reads and writes go through static
 * accessors that hand off to the Telerik OpenAccess `StateManager` when one is attached. The field
 * indexes those accessors use must match the order registered in the static constructor.
 */
using System;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using ORDouble = torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble;
using PrimitiveScalarFieldSetter = torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldSetter<string>;
using PrimitiveScalarFieldGetter = torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldGetter<string>;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Can be used to wrap different simulation variables.
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    [DomainClassInfo]
    public abstract class MeasCalStimVariableBase : torneTec.SystemDesk.Entities.Simulations.SimulationVariableDataTypeBase, PersistenceCapable
    {
        /// <summary>
        /// Sets no fields and does not call `Initialize`, so every field keeps its declared default
        /// (`physicalValue` starts at 0.0). The attribute restricts it to the persistence layer.
        /// </summary>
        [System.ObsoleteAttribute("Only ORM purposes")]
        protected MeasCalStimVariableBase() { }

        /// <summary>
        /// Used for new elements. The base constructor runs first with the name and owning folder,
        /// and only then `Initialize`.
        /// </summary>
        protected MeasCalStimVariableBase(string name, VariableFolder owner)
            : base(name, owner)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copy constructor. The owned children (the `Vpu` reference and the physical values) are
        /// deep copied with the copy protocol, while the string and number fields are copied by
        /// assignment. A child that is null on the source stays unset on the copy.
        /// </summary>
        protected MeasCalStimVariableBase(MeasCalStimVariableBase source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Writes straight through the raw accessor, so no writeability check or change
            // notification is raised while the copy is under construction.
            OpenAccessEnhancedSetvariableReference(this, OpenAccessEnhancedGetvariableReference(source));
            // The stored `ObjectReference` is deep copied rather than shared, so the copy owns its
            // own reference object that points to the same `Vpu` target.
            if (OpenAccessEnhancedGetvpu(source) != null) OpenAccessEnhancedSetvpu(this, OpenAccessEnhancedGetvpu(source).DeepCopy(copyProtocol) as ObjectReference);

            if (OpenAccessEnhancedGetphysicalValues(source) != null) OpenAccessEnhancedSetphysicalValues(this, OpenAccessEnhancedGetphysicalValues(source).DeepCopy(copyProtocol) as ConstantValue);

            // The primitives are set only after both owned children exist, so the owner update
            // below runs on a fully filled copy.
            this.InitializePrimitivesForCopy(source);
            // The `Vpu` reference is passed on whether or not it is null, while the physical
            // values on the next line are passed only when present.
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetvpu(this));
            if (OpenAccessEnhancedGetphysicalValues(this) != null) this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetphysicalValues(this));
        }

        /// <summary>
        /// Adds nothing beyond the base initialisation. Subclasses that override it get this chain
        /// through `base.Initialize()`.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Copies four primitive fields through the raw accessors, which bypasses the `CheckSet…`
        /// rules (writeability, the C-identifier rule on `TargetSymbolName`) and raises no change
        /// events. Both the copy constructor and `ShallowEntityUpdate` rely on this.
        /// `DisplayIdentifier` is not copied here, and neither are the owned children.
        /// </summary>
        protected void InitializePrimitivesForCopy(MeasCalStimVariableBase source)
        {

            // The `ORDouble` setter re-attaches the embedded value to this instance's state
            // manager when no manager takes the write.
            OpenAccessEnhancedSetphysicalValue(this, OpenAccessEnhancedGetphysicalValue(source));
            OpenAccessEnhancedSettargetSymbolName(this, OpenAccessEnhancedGettargetSymbolName(source));
            OpenAccessEnhancedSetadditionalVariableInformations(this, OpenAccessEnhancedGetadditionalVariableInformations(source));//required for copying
            OpenAccessEnhancedSetvariableReference(this, OpenAccessEnhancedGetvariableReference(source));
        }

        #region Helper methods

        /// <summary>
        /// Method to determine the type of the underlying simulation variable.
        /// </summary>
        public SimulationVariableType SimulationVariableType
        {
            // Classifies `SwaElement` by testing its type in a fixed order, and the first match
            // wins. Both `OperationValue` and `OperationArgumentValue` map to `Operation`. When
            // there is no element, a non-empty `VariableReference` yields `DsVarDesc`. Everything
            // else ends as `Raw`: no element with an empty or null reference, or an element whose
            // type is not in the list. For example, null `SwaElement` with `VariableReference` "x"
            // gives `DsVarDesc`, and with "" gives `Raw`.
            get
            {
                BaseElement element = this.SwaElement;
                if (element != null)
                {
                    if (element is DataElementValue)
                    {
                        return SimulationVariableType.DataElementValue;
                    }
                    else if (element is OperationValue)
                    {
                        return SimulationVariableType.Operation;
                    }
                    else if (element is OperationArgumentValue)
                    {
                        return SimulationVariableType.Operation;
                    }
                    else if (element is InterRunnableVariableValue)
                    {
                        return SimulationVariableType.InterRunnableVariable;
                    }
                    else if (element is CalibrationElementValue)
                    {
                        return SimulationVariableType.CalibrationElementValue;
                    }
                    else if (element is IBCalibrationParameterValue)
                    {
                        return SimulationVariableType.IBCalibrationParameter;
                    }
                }
                else
                {
                    // element is null
                    if (!string.IsNullOrEmpty(this.VariableReference))
                    {
                        // Reached only when `SwaElement` is null. A referenced variable with no
                        // model element is described by the reference string alone.
                        return SimulationVariableType.DsVarDesc;
                    }
                }

                // Also reached when `SwaElement` exists but is none of the listed types, so `Raw`
                // is not limited to the null case.
                return SimulationVariableType.Raw;
            }
        }
        #endregion

        #region Remove child methods
        /// <summary>
        /// Detaches an owned child when it is one of this class's two owned fields and returns
        /// true. Otherwise the base class gets to handle it.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Compares the stored `ObjectReference`, not the resolved `Vpu`, because the reference
            // object is the owned child.
            if (child == OpenAccessEnhancedGetvpu(this))
            {
                // Clears the field through the raw accessor, so no writeability check or property
                // notification runs for the `Vpu` case.
                OpenAccessEnhancedSetvpu(this, null);
                return true;
            }
            if (child == OpenAccessEnhancedGetphysicalValues(this))
            {
                // Goes through the public property, so `CheckSetPhysicalValues` runs and throws
                // when the element is not writeable, and `UpdateAfterPropertyChange` is raised
                // with the old value.
                this.PhysicalValues = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        #endregion

        /// <summary>
        /// Update this Element on top level of hierarchy
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The primitives are taken first, then the base update runs. `sourceEntity` must be a
            // `MeasCalStimVariableBase`, because for any other type the `as` cast yields null and
            // the accessors read from it.
            this.InitializePrimitivesForCopy(sourceEntity as MeasCalStimVariableBase);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Exposes the stored physical values as internal values. The getter converts physical to
        /// internal and the setter converts internal to physical, both with the same scaling
        /// lookup. Neither direction ever modifies the caller's object or the stored object in
        /// place; each works on a deep copy.
        /// </summary>
        public ConstantValue InternalValues
        {
            get
            {
                DataTypeValue dataType;
                // Without a resolvable data type the getter returns null, even when
                // `PhysicalValues` is set.
                if (!this.TryGetDataType(out dataType) || dataType == null) { return null; }

                // For a structure type the scaling belongs to the member this variable stands for,
                // which is picked by `ComplexTypeMemberName`. An unknown member name makes the
                // result null.
                if (dataType.BaseType == BaseTypeEnum.structure)
                {
                    // find the member this value is attached to
                    dataType = DataTypeHelpers.DetermineDataTypeForComplexMember(dataType, this.ComplexTypeMemberName);
                    if (dataType == null) { return null; }
                }

                ScalingValue statusScaling;
                // The boolean result is ignored. Only whether `statusScaling` came back null
                // decides the fallback.
                dataType.TryGetScaling(out statusScaling);

                // If the data type carries no scaling, the scaling is looked up from SwaElement.
                // The setter uses the same fallback.
                if (statusScaling == null)
                {
                    statusScaling = DataTypeHelpers.DetermineScaling(this.SwaElement);
                }

                ConstantValue physical = this.PhysicalValues;

                // No stored physical values means there is nothing to convert, so null is returned
                // rather than an empty constant.
                if (physical == null) { return null; }

                // the internal value will be returned. Therefore we copy the physical value to not modify it. 
                physical = (ConstantValue)physical.DeepCopy();

                // convert the value
                double do1;
                // The array case is tested first because `ArrayConstantValue` is a `ConstantValue`
                // subtype. For arrays only the portion values are converted, not the array's own
                // `Constant`.
                if (physical is ArrayConstantValue)
                {
                    foreach (var portion in ((ArrayConstantValue)physical).Portions)
                    {
                        // A portion whose conversion fails keeps its physical number. For example,
                        // with three portions where only the second fails, the result holds
                        // converted values at positions one and three and the unchanged physical
                        // value at position two.
                        if (ConversionHelper.TryConvertPhysicalIntoInternalValue(statusScaling, portion.PortionValue.Constant, out do1))
                        {
                            portion.PortionValue.Constant = do1;
                        }
                    }
                }
                else // constantValue
                {
                    // As with portions, a failed conversion returns the copy with its physical
                    // number unchanged rather than null.
                    if (ConversionHelper.TryConvertPhysicalIntoInternalValue(statusScaling, physical.Constant, out do1))
                    {
                        physical.Constant = do1;
                    }
                }

                return physical;
            }
            // Null clears the stored values through the checked property, which may throw when the
            // element is not writeable. A non-null value is converted on a deep copy and then
            // stored.
            set
            {
                if (value == null)
                {
                    this.PhysicalValues = null;
                }
                else
                {
                    DataTypeValue dataType;
                    // Without a data type the setter returns silently and the assigned value is
                    // discarded with no error. The same happens at the structure-member lookup
                    // below.
                    if (!TryGetDataType(out dataType) || dataType == null) { return; }

                    if (dataType.BaseType == BaseTypeEnum.structure)
                    {
                        // find the member this value is attached to
                        dataType = DataTypeHelpers.DetermineDataTypeForComplexMember(dataType, this.ComplexTypeMemberName);
                        if (dataType == null) { return; }
                    }

                    // The data type's own scaling is used first. Without one, the scaling is
                    // looked up from SwaElement, as in the getter.
                    ScalingValue statusScaling = null;
                    // Starts from null so that the fallback below applies whenever the data type
                    // has no scaling.
                    dataType.TryGetScaling(out statusScaling);

                    if (statusScaling == null)
                    {
                        statusScaling = DataTypeHelpers.DetermineScaling(this.SwaElement);
                    }

                    // We copy the internal values to not modify them. 
                    ConstantValue internalValues = (ConstantValue)value.DeepCopy();

                    // convert the value
                    double do1;
                    if (internalValues is ArrayConstantValue)
                    {
                        foreach (var portion in ((ArrayConstantValue)internalValues).Portions)
                        {
                            // Portions that cannot be converted are stored with the internal
                            // number as given, mirroring the getter.
                            if (ConversionHelper.TryConvertInternalIntoPhysicalValue(statusScaling, portion.PortionValue.Constant, out do1))
                            {
                                portion.PortionValue.Constant = do1;
                            }
                        }
                    }
                    else // constantValue
                    {
                        if (ConversionHelper.TryConvertInternalIntoPhysicalValue(statusScaling, internalValues.Constant, out do1))
                        {
                            internalValues.Constant = do1;
                        }
                    }

                    // The converted copy becomes the owned child through the checked property, so
                    // writeability is enforced here and not earlier.
                    this.PhysicalValues = internalValues;
                }
            }
        }

        #region Property AdditionalVariableInformations

        /// <summary>
        /// Gets or sets the additionalVariableInformations property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// <para>
        /// <b>This property is obsolete!</b>
        /// </para>
        /// </remarks>
        [System.ObsoleteAttribute("Access the data type directly.", true)]
        [PropertyChangedEvent, UncheckedGetter, Category("Debug")]
        public string AdditionalVariableInformations
        {
            // Reads the raw field through the state-manager-aware accessor with no check, matching
            // the `UncheckedGetter` marker.
            get
            {
                return OpenAccessEnhancedGetadditionalVariableInformations(this);
            }
            set
            {
                // Routes through `TrySet…` so the same writeability rule applies. A failed check
                // becomes an exception via `EvaluateResultForException`.
                ElementCheckResult check = this.TrySetAdditionalVariableInformations(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Writes and raises the change notification only when the new string differs by value from
        /// the stored one. Assigning an equal string is a no-op, and null against null counts as
        /// equal.
        /// </summary>
        private void SetAdditionalVariableInformations(string value)
        {
            if (OpenAccessEnhancedGetadditionalVariableInformations(this) != value)
            {
                OpenAccessEnhancedSetadditionalVariableInformations(this, value);
                // Passes `DontUpdateCounter`, as every primitive setter in this class does.
                this.UpdateAfterPrimitiveChange("AdditionalVariableInformations", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }


        /// <summary>
        /// Try to set the additionalVariableInformations property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetAdditionalVariableInformations(string value)
        {
            // `ElementCheckResult` is tested directly as a condition. The setter runs only when
            // the check succeeded, and the result is returned either way so callers can inspect a
            // failure.
            ElementCheckResult result = this.CheckSetAdditionalVariableInformations(value);
            if (result)
            {
                this.SetAdditionalVariableInformations(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given AdditionalVariableInformations value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetAdditionalVariableInformations(string value)
        {
            // The only rule for this property is that the element is writeable. Any string,
            // including null, is accepted otherwise.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion

        #region Property PhysicalValue

        /// <summary>
        /// Gets or sets the physicalValue property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// <para>
        /// <b>This property is obsolete!</b>
        /// </para>
        /// </remarks>
        [PropertyChangedEvent, System.ObsoleteAttribute("Use PhysicalValues instead", true), Category("Debug"), UncheckedGetter]
        public double PhysicalValue
        {
            get
            {
                // The stored `ORDouble` is explicitly converted to a plain double for callers.
                return (double)OpenAccessEnhancedGetphysicalValue(this);
            }
            set
            {
                ElementCheckResult check = this.TrySetPhysicalValue(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        private void SetPhysicalValue(double value)
        {
            // Both sides are compared as `ORDouble`, so an unchanged number writes nothing and
            // raises no notification.
            if (OpenAccessEnhancedGetphysicalValue(this) != (ORDouble)value)
            {
                OpenAccessEnhancedSetphysicalValue(this, (ORDouble)value);
                this.UpdateAfterPrimitiveChange("PhysicalValue", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }


        /// <summary>
        /// Try to set the physicalValue property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetPhysicalValue(double value)
        {
            // Same check-then-apply chain as the other properties. Only writeability is checked
            // for numbers.
            ElementCheckResult result = this.CheckSetPhysicalValue(value);
            if (result)
            {
                this.SetPhysicalValue(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given PhysicalValue value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetPhysicalValue(double value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion

        #region Property PhysicalValues

        /// <summary>
        /// Gets or sets the physicalValues property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// </remarks>
        [UncheckedGetter, PropertyChangedEvent, Category("Debug")]
        public ConstantValue PhysicalValues
        {
            get
            {
                // Returns the owned child itself, not a copy, so changes made through the returned
                // object act on the stored values.
                return OpenAccessEnhancedGetphysicalValues(this);
            }
            set
            {
                ElementCheckResult check = this.TrySetPhysicalValues(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Replaces the owned child only when the new value differs from the stored one.
        /// </summary>
        private void SetPhysicalValues(ConstantValue value)
        {
            if (OpenAccessEnhancedGetphysicalValues(this) != value)
            {
                // The old child is captured before the write so `UpdateAfterPropertyChange`
                // receives both the previous and the new value.
                BaseElement oldValue = OpenAccessEnhancedGetphysicalValues(this);
                OpenAccessEnhancedSetphysicalValues(this, value);
                this.UpdateAfterPropertyChange(oldValue, value, "PhysicalValues");
            }
        }


        /// <summary>
        /// Try to set the physicalValues property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetPhysicalValues(ConstantValue value)
        {
            ElementCheckResult result = this.CheckSetPhysicalValues(value);
            if (result)
            {
                this.SetPhysicalValues(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given PhysicalValues value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetPhysicalValues(ConstantValue value)
        {
            // Only writeability is checked. Null, a scalar constant and an array constant are all
            // accepted.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Creates a new ConstantValue element, assigns it to the PhysicalValues property, and returns it.
        /// </summary>
        /// <returns>The new ConstantValue element.</returns>
        public ConstantValue SetNewPhysicalValues()
        {
            // A throwaway `ConstantValue` is built inside the `TempElementCreation` scope only to
            // run the check. If the element is not writeable, the exception is thrown before the
            // real child is created.
            using (BaseElement.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(this.CheckSetPhysicalValues(new ConstantValue("ConstantValue", this)));
            }
            // The real child is created after the check passed and stored through the checked
            // property. The value read back from `PhysicalValues` is returned.
            var element = new ConstantValue("ConstantValue", this);
            this.PhysicalValues = element;
            return this.PhysicalValues;
        }


        /// <summary>
        /// Creates a new ArrayConstantValue element, assigns it to the PhysicalValues property, and returns it.
        /// </summary>
        /// <returns>The new ArrayConstantValue element.</returns>
        public ArrayConstantValue SetNewArrayPhysicalValues()
        {
            // Same pre-check pattern as `SetNewPhysicalValues`, but for an array constant, with a
            // throwaway element created only for the check.
            using (BaseElement.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(this.CheckSetPhysicalValues(new ArrayConstantValue("ArrayConstantValue", this)));
            }
            var element = new ArrayConstantValue("ArrayConstantValue", this);

            // The array is pre-filled with one empty portion per array element when the data type
            // gives a width. For example, `ArrayWidth` 4 produces four portions, each with a new
            // value. Without a data type or width, the array stays empty.
            DataTypeValue dt = null;

            // `TryGetDataType` returns true only with a non-null data type, so `dt` can be
            // dereferenced inside.
            if (this.TryGetDataType(out dt))
            {
                if (dt.ArrayWidth != null)
                {
                    // `ArrayWidth` is compared as a nullable number, and the null case was
                    // excluded just above.
                    for (int i = 0; i < dt.ArrayWidth; i++)
                    {
                        var portion = element.AddNewArrayConstantValuePortion();
                        portion.SetNewConstantValuePortionValue();
                    }
                }
            }

            // The filled array is stored through the checked property, and the local element is
            // returned.
            this.PhysicalValues = element;
            return element;

        }

        #endregion

        #region Property TargetSymbolName

        /// <summary>
        /// Gets or sets the targetSymbolName property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// </remarks>
        [UncheckedGetter, PropertyChangedEvent, Category("Debug")]
        public string TargetSymbolName
        {
            get
            {
                return OpenAccessEnhancedGettargetSymbolName(this);
            }
            set
            {
                // A failed check, such as a non-identifier name, becomes an exception here.
                // `TrySetTargetSymbolName` reports the same failure without throwing.
                ElementCheckResult check = this.TrySetTargetSymbolName(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        private void SetTargetSymbolName(string value)
        {
            // Strings are compared by value, so re-assigning the same name raises no notification.
            if (OpenAccessEnhancedGettargetSymbolName(this) != value)
            {
                OpenAccessEnhancedSettargetSymbolName(this, value);
                this.UpdateAfterPrimitiveChange("TargetSymbolName", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }


        /// <summary>
        /// Try to set the targetSymbolName property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetTargetSymbolName(string value)
        {
            ElementCheckResult result = this.CheckSetTargetSymbolName(value);
            if (result)
            {
                this.SetTargetSymbolName(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given TargetSymbolName value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetTargetSymbolName(string value)
        {
            // Writeability is always required. The identifier rule is added with `&=` only for
            // non-empty values, so null and "" are accepted whenever the element is writeable. A
            // value such as "abc-1" goes to `IsStringCIdentifier`, and the combined result fails
            // if either check fails.
            ElementCheckResult result = this.CheckIsWriteable();
            if (!String.IsNullOrEmpty(value))
            {
                result &= ElementCheckResultHelper.IsStringCIdentifier(value);
            }

            return result;
        }

        #endregion

        #region Property VariableReference

        /// <summary>
        /// Gets or sets the variableReference property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// </remarks>
        [PropertyChangedEvent, Category("Debug"), UncheckedGetter]
        public string VariableReference
        {
            get
            {
                // `SimulationVariableType` reads this value to decide `DsVarDesc` when there is no
                // `SwaElement`.
                return OpenAccessEnhancedGetvariableReference(this);
            }
            set
            {
                ElementCheckResult check = this.TrySetVariableReference(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        private void SetVariableReference(string value)
        {
            // Compared by value, so only a real change raises the notification.
            if (OpenAccessEnhancedGetvariableReference(this) != value)
            {
                OpenAccessEnhancedSetvariableReference(this, value);
                this.UpdateAfterPrimitiveChange("VariableReference", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }


        /// <summary>
        /// Try to set the variableReference property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetVariableReference(string value)
        {
            ElementCheckResult result = this.CheckSetVariableReference(value);
            if (result)
            {
                this.SetVariableReference(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given VariableReference value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetVariableReference(string value)
        {
            // Only writeability is checked. The reference string is not validated for format.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion

        #region Property Vpu

        /// <summary>
        /// Gets or sets the vpu property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// </remarks>
        [PropertyChangedEvent, UncheckedGetter, Category("Debug")]
        public Vpu Vpu
        {
            get
            {
                // Resolves the stored `ObjectReference` to its target rather than returning the
                // reference object.
                return this.GetVpu();
            }
            set
            {
                ElementCheckResult check = this.TrySetVpu(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        /// <summary>
        /// Returns null when there is no stored reference or when `CheckGetTarget` fails. Otherwise
        /// the target is cast to `Vpu`, which throws `InvalidCastException` if the target is some
        /// other type.
        /// </summary>
        private Vpu GetVpu()
        {
            if (OpenAccessEnhancedGetvpu(this) == null) return null;
            bool check = OpenAccessEnhancedGetvpu(this).CheckGetTarget();
            if (!check) return null;
            return (Vpu)OpenAccessEnhancedGetvpu(this).Target;
        }
        /// <summary>
        /// Sets the vpu property. 
        /// </summary>
        protected virtual void SetVpu(Vpu value)
        {
            // `SetORProperty` receives the current reference and a callback. The lambda stores
            // whatever `ObjectReference` it produces through the raw accessor, so the field is
            // written only via this callback. The method is virtual so subclasses can change how
            // the reference is set.
            BaseElement.SetORProperty(OpenAccessEnhancedGetvpu(this), (newOR) => { OpenAccessEnhancedSetvpu(this, newOR); }, value, true, this, "Vpu");
        }

        /// <summary>
        /// Try to set the vpu property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetVpu(Vpu value)
        {
            // Same check-then-apply chain. `SetVpu` is reached only after writeability passed.
            ElementCheckResult result = this.CheckSetVpu(value);
            if (result)
            {
                this.SetVpu(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given Vpu value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetVpu(Vpu value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion

        #region Property DisplayIdentifier
        /// <summary>
        /// Gets or sets the displayIdentifier property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Throws InvalidElementNameException when the value is not accepted.
        /// </para>
        /// </remarks>
        [PropertyChangedEvent, Category("Debug"), UncheckedGetter]
        public string DisplayIdentifier
        {
            get
            {
                // Read through the state-manager-aware accessor, which lets the persistence layer
                // load the field on demand.
                return OpenAccessEnhancedGetdisplayIdentifier(this);
            }
            set
            {
                ElementCheckResult check = this.TrySetDisplayIdentifier(value);
                BaseElement.EvaluateResultForException(check);
            }
        }

        private void SetDisplayIdentifier(string value)
        {
            // Compared by value, so only a real change writes and notifies.
            if (OpenAccessEnhancedGetdisplayIdentifier(this) != value)
            {
                OpenAccessEnhancedSetdisplayIdentifier(this, value);
                this.UpdateAfterPrimitiveChange("DisplayIdentifier", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }


        /// <summary>
        /// Try to set the displayIdentifier property of the MeasCalStimVariableBase type.
        /// </summary>
        /// <remarks>
        /// No exception is thrown when the value is not accepted.
        /// </remarks>
        public ElementCheckResult TrySetDisplayIdentifier(string value)
        {
            ElementCheckResult result = this.CheckSetDisplayIdentifier(value);
            if (result)
            {
                this.SetDisplayIdentifier(value);
            }
            return result;
        }

        /// <summary>
        /// Check whether the given DisplayIdentifier value will be accepted.
        /// </summary>
        public ElementCheckResult CheckSetDisplayIdentifier(string value)
        {
            // Only writeability is required for this property.
            return this.CheckIsWriteable();
        }

        #endregion

        /// <summary>
        /// Resolves the data type from `SwaElement` by testing its runtime type in a fixed order.
        /// Each listed type has its own path to the data type, and any other element type is left
        /// to the base implementation. With no `SwaElement`, the locally held `LocalDataType` is
        /// used. The method returns true exactly when a non-null data type was found.
        /// </summary>
        public override bool TryGetDataType(out DataTypeValue dataType)
        {
            dataType = null;

            BaseElement element = this.SwaElement;
            if (element != null)
            {
                // An element that is itself a data type is used as is.
                if (element is DataTypeValue)
                {
                    dataType = (DataTypeValue)element;
                }
                else if (element is OperationValue)
                {
                    // Operations carry no direct data type, so it is looked up via `FindEntities`.
                    dataType = FindEntities.FindDataType((OperationValue)element);
                }
                else if (element is OperationArgumentValue)
                {
                    dataType = ((OperationArgumentValue)element).DataType;
                }
                else if (element is CalibrationElementValue)
                {
                    // Calibration elements take the data type of their calibration array.
                    // `IBCalibrationParameterValue` below does the same through its
                    // `CalibrationArray`.
                    dataType = ((CalibrationElementValue)element).CalibrationArrayValue.DataType;
                }
                else if (element is IBCalibrationParameterValue)
                {
                    dataType = ((IBCalibrationParameterValue)element).CalibrationArray.DataType;
                }
                else if (element is InterRunnableVariableValue)
                {
                    dataType = ((InterRunnableVariableValue)element).DataType;
                }
                else
                {
                    base.TryGetDataType(out dataType);
                }
            }
            else
            {
                // Without a model element the variable falls back to its own local data type,
                // which may also be null.
                dataType = this.LocalDataType;
            }

            return (dataType != null);
        }

        
        /// <summary>
        /// Describes each of the seven stored fields by name to the domain metadata, together with
        /// static getter and setter delegates. `physicalValues` and `vpu` are registered as element
        /// fields tagged `OwnedEntitiesAttribute.ID` (owned children), and the rest as primitive
        /// fields. `physicalValue` is registered as `ORDouble` rather than double.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            info.AddPrimitiveScalarFieldInfo<string>("additionalVariableInformations", PrimitiveScalarFieldGetter_additionalVariableInformations, PrimitiveScalarFieldSetter_additionalVariableInformations);
            info.AddPrimitiveScalarFieldInfo<ORDouble>("physicalValue", PrimitiveScalarFieldGetter_physicalValue, PrimitiveScalarFieldSetter_physicalValue);
            info.AddElementScalarFieldInfo<ConstantValue>("physicalValues", ElementScalarFieldGetter_physicalValues, ElementScalarFieldSetter_physicalValues, OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<string>("targetSymbolName", PrimitiveScalarFieldGetter_targetSymbolName, PrimitiveScalarFieldSetter_targetSymbolName);
            info.AddPrimitiveScalarFieldInfo<string>("variableReference", PrimitiveScalarFieldGetter_variableReference, PrimitiveScalarFieldSetter_variableReference);
            info.AddElementScalarFieldInfo<ObjectReference>("vpu", ElementScalarFieldGetter_vpu, ElementScalarFieldSetter_vpu, OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<string>("displayIdentifier", PrimitiveScalarFieldGetter_displayIdentifier, PrimitiveScalarFieldSetter_displayIdentifier);

            return info;
        }

        /// <summary>
        /// The storage of the additionalVariableInformations property.
        /// </summary>
        private string additionalVariableInformations;

        /// <summary>
        /// Static delegate used by the domain metadata. It casts the item, so passing any other
        /// element type throws `InvalidCastException`. The following getter and setter pairs work
        /// the same way for their fields.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_additionalVariableInformations(IBaseElement item)
        {
            return OpenAccessEnhancedGetadditionalVariableInformations((MeasCalStimVariableBase)item);
        }
        private static void PrimitiveScalarFieldSetter_additionalVariableInformations(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetadditionalVariableInformations((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// The storage of the physicalValue property.
        /// </summary>
        private ORDouble physicalValue = (ORDouble)0.0;

        /// <summary>
        /// Reads through the same accessor the property uses, so the embedded `ORDouble` is
        /// returned with its state manager and flags cleared.
        /// </summary>
        private static ORDouble PrimitiveScalarFieldGetter_physicalValue(IBaseElement item)
        {
            return OpenAccessEnhancedGetphysicalValue((MeasCalStimVariableBase)item);
        }
        private static void PrimitiveScalarFieldSetter_physicalValue(IBaseElement item, ORDouble value)
        {
            OpenAccessEnhancedSetphysicalValue((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// The storage of the physicalValues property.
        /// </summary>
        [OwnedEntities]
        private ConstantValue physicalValues;

        private static ConstantValue ElementScalarFieldGetter_physicalValues(IBaseElement item)
        {
            return OpenAccessEnhancedGetphysicalValues((MeasCalStimVariableBase)item);
        }
        /// <summary>
        /// Stores through the raw accessor, bypassing the writeability check and change
        /// notification of `PhysicalValues`.
        /// </summary>
        private static void ElementScalarFieldSetter_physicalValues(IBaseElement item, ConstantValue value)
        {
            OpenAccessEnhancedSetphysicalValues((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// The storage of the targetSymbolName property.
        /// </summary>
        private string targetSymbolName;

        private static string PrimitiveScalarFieldGetter_targetSymbolName(IBaseElement item)
        {
            return OpenAccessEnhancedGettargetSymbolName((MeasCalStimVariableBase)item);
        }
        private static void PrimitiveScalarFieldSetter_targetSymbolName(IBaseElement item, string value)
        {
            OpenAccessEnhancedSettargetSymbolName((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// The storage of the variableReference property.
        /// </summary>
        private string variableReference;

        private static string PrimitiveScalarFieldGetter_variableReference(IBaseElement item)
        {
            return OpenAccessEnhancedGetvariableReference((MeasCalStimVariableBase)item);
        }
        private static void PrimitiveScalarFieldSetter_variableReference(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetvariableReference((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// The storage of the vpu property.
        /// </summary>
        [OwnedEntities]
        private ObjectReference vpu;

        private static ObjectReference ElementScalarFieldGetter_vpu(IBaseElement item)
        {
            return OpenAccessEnhancedGetvpu((MeasCalStimVariableBase)item);
        }
        /// <summary>
        /// Writes the owned `ObjectReference` directly, without the target resolution done by the
        /// `Vpu` property.
        /// </summary>
        private static void ElementScalarFieldSetter_vpu(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetvpu((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// The storage of the displayIdentifier property.
        /// </summary>
        private string displayIdentifier;

        private static string PrimitiveScalarFieldGetter_displayIdentifier(IBaseElement item)
        {
            return OpenAccessEnhancedGetdisplayIdentifier((MeasCalStimVariableBase)item);
        }
        private static void PrimitiveScalarFieldSetter_displayIdentifier(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetdisplayIdentifier((MeasCalStimVariableBase)item, value);
        }
        /// <summary>
        /// Asks the state manager only when the flags are positive, a manager is attached and the
        /// field is not yet loaded, passing the current field value along. In every other case the
        /// field is returned as is. The field index is relative slot 0 plus the inherited count;
        /// for example, with 20 inherited fields it is 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetadditionalVariableInformations(MeasCalStimVariableBase instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldIndex))
                    {
                        return sm.getStringField(instance, fieldIndex, instance.additionalVariableInformations);
                    }
                }
            }
            return instance.additionalVariableInformations;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetadditionalVariableInformations(MeasCalStimVariableBase instance, string value)
        {
            // Any non-zero flag value with an attached manager routes the write through
            // `setStringField` with the old and new value and leaves the field itself untouched.
            // Otherwise the field is assigned directly.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.additionalVariableInformations, value);
                    return;
                }
            }
            instance.additionalVariableInformations = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdisplayIdentifier(MeasCalStimVariableBase instance)
        {
            // Same lazy-load rule as the other string getters, using relative slot 1.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldIndex))
                    {
                        return sm.getStringField(instance, fieldIndex, instance.displayIdentifier);
                    }
                }
            }
            return instance.displayIdentifier;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdisplayIdentifier(MeasCalStimVariableBase instance, string value)
        {
            // Same write routing as the other string setters, using relative slot 1.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.displayIdentifier, value);
                    return;
                }
            }
            instance.displayIdentifier = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ORDouble OpenAccessEnhancedGetphysicalValue(MeasCalStimVariableBase instance)
        {
            // Relative slot 2. Whichever path supplies the value, the returned `ORDouble` has its
            // state manager set to null and its struct flags set to zero before it is handed out.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldIndex))
                    {
                        ORDouble inst1 = (ORDouble)sm.getObjectField(instance, fieldIndex, instance.physicalValue);
                        inst1.OpenAccessEnhancedReplaceStateManager(null);
                        inst1.OpenAccessEnhancedReplaceStructFlags((short)0);
                        return inst1;
                    }
                }
            }
            ORDouble inst = instance.physicalValue;
            inst.OpenAccessEnhancedReplaceStateManager(null);
            inst.OpenAccessEnhancedReplaceStructFlags((short)0);
            return inst;
        }
        
        /// <summary>
        /// When a manager takes the write, the field is left to it. Otherwise the field is assigned
        /// and the embedded value is bound to this instance's manager and flags, then initialised
        /// at relative slot 7. That slot is the first of the two slots beyond the seven own fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetphysicalValue(MeasCalStimVariableBase instance, ORDouble value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.physicalValue, value);
                    return;
                }
            }
            instance.physicalValue = value;
            instance.physicalValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
            instance.physicalValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
            // Relative slot 7 matches the case that `ReplaceField` and `ProvideField` forward to
            // the embedded value.
            instance.physicalValue.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ConstantValue OpenAccessEnhancedGetphysicalValues(MeasCalStimVariableBase instance)
        {
            // Unlike the primitive getters, the flags are not consulted. An attached manager alone
            // decides whether an unloaded field is fetched from it (relative slot 3).
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, fieldIndex))
                {
                    return (ConstantValue)sm.getObjectField(instance, fieldIndex, instance.physicalValues);
                }
            }
            return instance.physicalValues;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetphysicalValues(MeasCalStimVariableBase instance, ConstantValue value)
        {
            // Any attached manager takes the write regardless of flags. Only an unmanaged instance
            // assigns the field directly.
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.physicalValues, value);
                return;
            }
            instance.physicalValues = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettargetSymbolName(MeasCalStimVariableBase instance)
        {
            // Relative slot 4, with the same lazy-load rule as the other string getters.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldIndex))
                    {
                        return sm.getStringField(instance, fieldIndex, instance.targetSymbolName);
                    }
                }
            }
            return instance.targetSymbolName;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetSymbolName(MeasCalStimVariableBase instance, string value)
        {
            // Relative slot 4, with the same write routing as the other string setters.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.targetSymbolName, value);
                    return;
                }
            }
            instance.targetSymbolName = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetvariableReference(MeasCalStimVariableBase instance)
        {
            // Relative slot 5. `SimulationVariableType` and the copy paths read the reference
            // through this accessor.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldIndex))
                    {
                        return sm.getStringField(instance, fieldIndex, instance.variableReference);
                    }
                }
            }
            return instance.variableReference;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariableReference(MeasCalStimVariableBase instance, string value)
        {
            // Relative slot 5. The copy constructor calls this accessor directly, so copies skip
            // the property checks.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.variableReference, value);
                    return;
                }
            }
            instance.variableReference = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetvpu(MeasCalStimVariableBase instance)
        {
            // Relative slot 6. Like `physicalValues`, it ignores the flags and defers to any
            // attached manager for an unloaded field.
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, fieldIndex))
                {
                    return (ObjectReference)sm.getObjectField(instance, fieldIndex, instance.vpu);
                }
            }
            return instance.vpu;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvpu(MeasCalStimVariableBase instance, ObjectReference value)
        {
            // Any attached manager takes the write, otherwise the field is assigned.
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.setObjectField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.vpu, value);
                return;
            }
            instance.vpu = value;
        }

        /// <summary>
        /// Called by the state manager to push a value into one field. The absolute index is made
        /// relative by subtracting the inherited count. For example, with 20 inherited fields index
        /// 23 is relative 3 (`physicalValues`), and index 5 gives a negative relative value that
        /// falls to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.additionalVariableInformations = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                    return;
                case 1:
                    this.displayIdentifier = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                    return;
                case 2:
                    {
                        MeasCalStimVariableBase instance = this;
                        object objVal = OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
                        // A null replacement leaves the current embedded value in place rather
                        // than clearing it.
                        if (objVal == null)
                        {
                            return;
                        }
                        // The new embedded value is bound to this instance's manager and flags and
                        // re-initialised at slot 7, as in the unmanaged setter path.
                        instance.physicalValue = (ORDouble)objVal;
                        physicalValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                        physicalValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
                        physicalValue.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
                        return;
                    }
                case 3:
                    this.physicalValues = (ConstantValue)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
                    return;
                case 4:
                    this.targetSymbolName = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                    return;
                case 5:
                    this.variableReference = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                    return;
                case 6:
                    this.vpu = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
                    return;
                // Slots 7 and 8 belong to the embedded `ORDouble`, so the request is forwarded to
                // it with the absolute index unchanged.
                case 7:
                    this.physicalValue.OpenAccessEnhancedReplaceField(fieldIndex);
                    return;
                case 8:
                    this.physicalValue.OpenAccessEnhancedReplaceField(fieldIndex);
                    return;
                // Indexes below this class's range belong to the base class.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldIndex);
                    return;
            }
        }
        
        /// <summary>
        /// Mirror of `OpenAccessEnhancedReplaceField`: it hands the current field value to the
        /// state manager for the same relative slots. Slots 7 and 8 are answered by the embedded
        /// value, and lower indexes by the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.additionalVariableInformations);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.displayIdentifier);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.physicalValue);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.physicalValues);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.targetSymbolName);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.variableReference);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.vpu);
                    return;
                case 7:
                    this.physicalValue.OpenAccessEnhancedProvideField(fieldIndex);
                    return;
                case 8:
                    this.physicalValue.OpenAccessEnhancedProvideField(fieldIndex);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldIndex);
                    return;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }

        /// <summary>
        /// Set once in the static constructor from the base class's managed field count. Every
        /// relative slot in this class is offset by it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Nine slots: the seven registered fields plus slots 7 and 8 of the embedded
        /// `physicalValue`.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Runs before any field index is used. Calling the base class's static method also runs
        /// the base type initializer, so the inherited count is final. The order of
        /// `persistentFields` fixes the relative slots 0 to 6 used by every accessor and switch, so
        /// reordering this array would misroute all of them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static MeasCalStimVariableBase()
        {
            OpenAccessEnhancedSlotCount = 9;
            OpenAccessEnhancedInheritedFieldCount = SimulationVariableDataTypeBase.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[7];
            persistentFields[0] = typeof(MeasCalStimVariableBase).GetField("additionalVariableInformations", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            persistentFields[1] = typeof(MeasCalStimVariableBase).GetField("displayIdentifier", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            persistentFields[2] = typeof(MeasCalStimVariableBase).GetField("physicalValue", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            persistentFields[3] = typeof(MeasCalStimVariableBase).GetField("physicalValues", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            persistentFields[4] = typeof(MeasCalStimVariableBase).GetField("targetSymbolName", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            persistentFields[5] = typeof(MeasCalStimVariableBase).GetField("variableReference", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            persistentFields[6] = typeof(MeasCalStimVariableBase).GetField("vpu", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            System.Type superType = typeof(SimulationVariableDataTypeBase);
            // Registers this type with its seven persistent fields and its persistent base type.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MeasCalStimVariableBase), persistentFields, superType, null);
        }
        
        /// <summary>
        /// A subclass's own slots begin after these nine. For example, with 20 inherited fields
        /// this returns 29.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 9 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// The class is abstract, so no instance can be created here, and null is returned for both
        /// overloads.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
        {
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
        {
            return null;
        }
        
        /// <summary>
        /// After the base swaps the manager, the embedded `physicalValue` is re-initialised at slot
        /// 7 and bound to the new manager, so it follows the owning instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            base.OpenAccessEnhancedReplaceStateManager(sm);
            MeasCalStimVariableBase instance = this;
            instance.physicalValue.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
            instance.physicalValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
        }
        
        /// <summary>
        /// Keeps the embedded value's struct flags in step with this instance's flags whenever they
        /// are replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            base.OpenAccessEnhancedReplaceFlags();
            physicalValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
        }
    }
}
