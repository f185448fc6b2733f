using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>
    /// Represents a constant that is always stored as an array of the given dimension.
    /// </summary>
    [ContextID(ContextIDElements.Project, ContextIDElements.CalibrationArrayValueIconCollection, ContextIDElements.CalibrationArrayValueTypeImage)]
    [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationScalarIcon")]
	[ElementTypeName("CalPrmValue"), DomainClassInfo, Telerik.OpenAccess.Persistent]
    public class CalibrationArrayValue : CalibrationParameterBaseValue, IDataTypeValueProperties
    {
        #region Additional Properties

        #region WrappedVariable (OwnedMembers)

        [OwnedMembers]
        private VariableValue wrappedVariable;

        private string category;

        private string bareRecordLayoutReference;

        /// <summary>
        /// Gets the wrapped variable.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public VariableValue WrappedVariable
        {
            get
            {
                return wrappedVariable;
            }
        }

        /// <summary>
        /// Provides an interface for Variable checks.
        /// </summary>
        [UncheckedGetter]
        public IVariableChecks VariableChecks
        {
            get
            {
                // The wrapped variable is exposed as its check interface; this returns null after
                // the variable has been deleted through DeletePropertyChild.
                return wrappedVariable;
            }
        }

        #endregion

        #region MinValue

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <returns>The minimum value.</returns>
        /// <seealso cref="TryGetMinValue"/>
        /// <seealso cref="TrySetMinValue"/>
        [PropertyChangedEvent]
        public Limit? MinValue
        {
            get
            {
                Limit? localMinValue;
                this.TryGetMinValue(out localMinValue);
                return localMinValue;
            }
            set
            {
                this.TrySetMinValue(value);
            }
        }
        /// <summary>
        /// Tries to get the minimum value.
        /// </summary>
        /// <param name="value">The minimum value, or null if it is not available.</param>
        /// <returns><see cref="ElementCheckResult.Success"/> if the minimum value is available.</returns>
        /// <seealso cref="MinValue"/>
        /// <seealso cref="TrySetMinValue"/>
        public ElementCheckResult TryGetMinValue(out Limit? value)
        {
            ElementCheckResult result = this.CheckGetMinValue();
            value = result ? this.WrappedVariable.MinValue : null;

            return result;
        }
        /// <summary>
        /// Tries to set the minimum value.
        /// </summary>
        /// <param name="value">The new minimum value.</param>
        /// <returns><see cref="ElementCheckResult.Success"/> if the minimum value could be set.</returns>
        /// <seealso cref="MinValue"/>
        /// <seealso cref="TryGetMinValue"/>
        public ElementCheckResult TrySetMinValue(Limit? value)
        {
            ElementCheckResult result = this.CheckSetMinValue(value);
            if (result)
            {
                this.SetMinValue(value);
            }
            return result;
        }

        internal void SetMinValue(Limit? value)
        {
            // Assigns and raises the change event only when the value differs. The comparison uses
            // the Limit equality operator, which is reference equality unless Limit overloads it.
            if (this.WrappedVariable.MinValue != value)
            {
                this.WrappedVariable.MinValue = value;
                this.NotifyPropertyChanged("MinValue");
            }
        }

        /// <summary>
        /// Performs checks for getting the <see cref="MinValue"/>.
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckGetMinValue()
        {
            return this.WrappedVariable.CheckGetMinValue();
        }

        /// <summary>
        /// Performs checks for setting the <see cref="MinValue"/> property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        /// <returns>The check result. This method returns <see langword="null"/> if the setting would succeed.</returns>
        public ElementCheckResult CheckSetMinValue(Limit? value)
        {
            ElementCheckResult result = this.CheckIsMinValueWriteable();
            // Reads as "if the check passed": the double negation together with the cast evaluates
            // the check result's truth value. The wrapped variable's own check runs only when the
            // element is writable.
            if (!(ElementCheckResult)result == false)
            {
                // Combines both checks, so the result carries the writability outcome together
                // with the variable's own outcome.
                result = result & this.WrappedVariable.CheckSetMinValue(value);
                }
            return result;
            }

        /// <summary>
        /// Perform checks for the <see cref="MinValue"/>
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckIsMinValueWriteable()
        {
            // Limits follow the library synchronization lock, not the plain writable check that
            // Category uses.
            return this.CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region MaxValue

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <returns>The maximum value.</returns>
        /// <seealso cref="TryGetMaxValue"/>
        /// <seealso cref="TrySetMaxValue"/>
        [PropertyChangedEvent]
        public Limit? MaxValue
        {
            get
            {
                Limit? localMaxValue;
                this.TryGetMaxValue(out localMaxValue);
                return localMaxValue;
            }
            set
            {
                this.TrySetMaxValue(value);
            }
        }
        /// <summary>
        /// Tries to get the maximum value.
        /// </summary>
        /// <param name="value">The maximum value, or null if it is not available.</param>
        /// <returns><see cref="ElementCheckResult.Success"/> if the maximum value is available.</returns>
        /// <seealso cref="MaxValue"/>
        /// <seealso cref="TrySetMaxValue"/>
        public ElementCheckResult TryGetMaxValue(out Limit? value)
        {
            ElementCheckResult result = this.CheckGetMaxValue();
            value = result ? this.WrappedVariable.MaxValue : null;

            return result;
        }
        /// <summary>
        /// Tries to set the maximum value.
        /// </summary>
        /// <param name="value">The new maximum value.</param>
        /// <returns><see cref="ElementCheckResult.Success"/> if the maximum value could be set.</returns>
        /// <seealso cref="MaxValue"/>
        /// <seealso cref="TryGetMaxValue"/>
        public ElementCheckResult TrySetMaxValue(Limit? value)
        {
            ElementCheckResult result = this.CheckSetMaxValue(value);
            if (result)
            {
                this.SetMaxValue(value);
            }
            return result;
        }

        internal void SetMaxValue(Limit? value)
        {
            // Skips the assignment and the notification when the value is unchanged, as for
            // MinValue.
            if (this.WrappedVariable.MaxValue != value)
            {
                this.WrappedVariable.MaxValue = value;
                this.NotifyPropertyChanged("MaxValue");
            }
        }

        /// <summary>
        /// Performs checks for getting the <see cref="MaxValue"/>.
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckGetMaxValue()
        {
            return this.WrappedVariable.CheckGetMaxValue();
        }

        /// <summary>
        /// Performs checks for setting the <see cref="MaxValue"/> property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        /// <returns>The check result. This method returns <see langword="null"/> if the setting would succeed.</returns>
        public ElementCheckResult CheckSetMaxValue(Limit? value)
        {
            ElementCheckResult result = this.CheckIsMaxValueWriteable();
                // Same pattern as for MinValue: the variable's check runs only when the element is
                // writable.
                if (!(ElementCheckResult)result == false)
                {
                result = result & this.WrappedVariable.CheckSetMaxValue(value);
                }
            return result;
        }

        /// <summary>
        /// Perform checks for the <see cref="MaxValue"/>
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckIsMaxValueWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region ArrayWidth

        /// <summary>
        /// Gets or sets the array width.
        /// </summary>
        ///
        /// <returns>The array width.</returns>
        ///
        /// <exception cref="EntityIsReadOnlyException">
        /// The element is read-only.
        /// </exception>
        /// <exception cref="ValueOutOfRangeException">
        /// The value is out of range.
        /// </exception>
        /// 
        /// <seealso cref="TryGetArrayWidth"/>
        /// <seealso cref="TrySetArrayWidth"/>
        /// <seealso cref="CheckGetArrayWidth"/>
        /// <seealso cref="CheckSetArrayWidth(System.Nullable&lt;System.Int32&gt;)"/>
        [PropertyChangedEvent]
        public Nullable<int> ArrayWidth
        {
            get
            {
                Nullable<int> getValue;
                this.TryGetArrayWidth(out getValue);
                return getValue;
            }
            set
            {
                // Unlike the MinValue and MaxValue setters, which ignore a failed check silently,
                // this setter turns a failed check into an exception.
                ElementCheckResult result = this.TrySetArrayWidth(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to get the array width.
        /// </summary>
        ///
        /// <param name="value">
        /// The array width, or null if it is not available.
        /// </param>
        /// 
        /// <returns>
        /// <see cref="ElementCheckResult.Success"/> if the array width is available.
        /// </returns>
        /// 
        /// <seealso cref="ArrayWidth"/>
        /// <seealso cref="TrySetArrayWidth"/>
        /// <seealso cref="CheckGetArrayWidth"/>
        public ElementCheckResult TryGetArrayWidth(out Nullable<int> value)
        {
            ElementCheckResult result = this.CheckGetArrayWidth();
            // When the check fails, the out value is an empty Nullable rather than the stored
            // width.
            value = result ? this.GetArrayWidth() : new Nullable<int>();
            return result;
        }
        private Nullable<int> GetArrayWidth()
        {
            return this.WrappedVariable.ArrayWidth;
        }

        /// <summary>
        /// Tries to set the array width.
        /// </summary>
        ///
        /// <param name="value">
        /// The new array width.
        /// </param>
        /// 
        /// <returns>
        /// <see cref="ElementCheckResult.Success"/>if the array width could be set.
        /// </returns>
        /// 
        /// <seealso cref="ArrayWidth"/>
        /// <seealso cref="TryGetArrayWidth"/>
        /// <seealso cref="CheckSetArrayWidth(System.Nullable&lt;System.Int32&gt;)"/>
        public ElementCheckResult TrySetArrayWidth(Nullable<int> value)
        {
            ElementCheckResult result = this.CheckSetArrayWidth(value);
            if (result)
            {
                this.SetArrayWidth(value);
            }
            return result;
        }
        internal void SetArrayWidth(Nullable<int> value)
        {
            // Unlike the limit setters, this one notifies even when the width does not change.
            this.WrappedVariable.ArrayWidth = value;
            this.NotifyPropertyChanged("ArrayWidth");
        }

        /// <inheritdoc />
        public override ElementCheckResult CheckDataTypeCompatibility()
        {
            // A missing data type or record layout counts as compatible; Empty is returned with no
            // message.
            if (this.DataType == null || this.RecordLayout == null)
            {
                return ElementCheckResult.Empty;
            }
            // Cannot report null at this point because DataType was tested above; any remaining
            // failure comes from the helper's own rules.
            ElementCheckResult result = ElementCheckResultHelper.IsPropertyNull(this.DataType, "DataType");
            if (!(bool)result)
            {
                return result;
            }
            RecordLayout layout = this.RecordLayout;
            // Compares the base types with the != operator; if they differ, the message and
            // exception carry both names and links.
            if (this.DataType.BaseType != layout.BaseType)
            {
                string recordLayoutName;
                string recordLayoutLink;
                string dataTypeName;
                string dataTypeLink;
                string truncatedValue;
                // truncatedValue is reused for both calls and never read afterwards.
                EntityMessageHelper.GetEntityMessageInfos(layout, out recordLayoutLink, out recordLayoutName, out truncatedValue);
                EntityMessageHelper.GetEntityMessageInfos(this.DataType, out dataTypeLink, out dataTypeName, out truncatedValue);
                // The message and the exception are created lazily by the delegates, only when the
                // result is inspected.
                return new ElementCheckResult(
                () =>
                {
                    return new IncompatibleBaseTypeMessage(
                        recordLayoutName,
                        recordLayoutLink,
                        dataTypeName,
                        dataTypeLink);
                },
                () =>
                {
                    return new IncompatibleBaseTypeException(new IncompatibleBaseTypeMessage(
                        recordLayoutName,
                        recordLayoutLink,
                        dataTypeName,
                        dataTypeLink));
                });
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Check whether an array width can be returned.
        /// </summary>
        ///
        /// <returns>
        /// The check result.  This method returns <see langword="null"/> if the
        ///  getting would succeed.
        /// </returns>
        /// <seealso cref="TryGetArrayWidth"/>
        /// <seealso cref="ArrayWidth"/>
        public ElementCheckResult CheckGetArrayWidth()
        {
            return this.WrappedVariable.CheckGetArrayWidth();
        }

        /// <summary>
        /// Check whether the array width can be set to 1.
        /// </summary>
        ///
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if
        /// the setting would succeed.
        /// </returns>
        ///
        /// <seealso cref="ArrayWidth"/>
        /// <seealso cref="TrySetArrayWidth"/>
        /// <seealso cref="CheckSetArrayWidth(System.Nullable&lt;System.Int32&gt;)"/>
        public ElementCheckResult CheckSetArrayWidth()
        {
            // Width 1 is used as a probe value, so this answers whether any width could be set at
            // all.
            Nullable<int> value = 1;
            return this.CheckSetArrayWidth(value);
        }

        /// <summary>
        /// Check whether an array width can be set.
        /// </summary>
        ///
        /// <param name="value">The new array width.</param>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if the
        /// setting would succeed.
        /// </returns>
        /// 
        /// <seealso cref="ArrayWidth"/>
        /// <seealso cref="TrySetArrayWidth"/>
        /// <seealso cref="CheckSetArrayWidth()"/>
        public ElementCheckResult CheckSetArrayWidth(Nullable<int> value)
        {
            ElementCheckResult result = this.CheckIsArrayWidthWriteable();
            // Same pattern: the variable's width check is skipped when the synchronized property
            // is locked.
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetArrayWidth(value);
            }
            return result;
        }
        /// <summary>
        /// Check whether the array width is writeable.
        /// </summary>
        ///
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if the
        /// function would succeed.
        /// </returns>
        public ElementCheckResult CheckIsArrayWidthWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region Scaling

        /// <summary>
        /// Tries to get the scaling.
        /// </summary>
        /// <param name="value">
        /// The scaling. This parameter is passed uninitialized.
        /// </param>
        /// <returns>
        /// Provides detailed information about the success or failure
        /// of the method.
        /// Check whether the operation succeeded by comparing the
        /// <see cref="ElementCheckResult"/> object to <b>true</b>.
        /// </returns>
        /// <seealso cref="CheckGetScaling" autoUpgrade="true" />
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public ElementCheckResult TryGetScaling(out ScalingValue value)
        {
            ElementCheckResult result = this.CheckGetScaling();
            value = result ? this.WrappedVariable.Scaling : null;
            return result;
        }

        internal void SetScaling(ScalingValue value)
        {
            this.WrappedVariable.Scaling = value;
            this.NotifyPropertyChanged("Scaling");
        }

        /// <summary>
        /// Sets a new scaling.
        /// </summary>
        /// <returns>
        /// The new scaling or <see langword="null"/> if there is already a
        /// scaling that cannot be overwritten.
        /// </returns>
        /// <remarks>
        /// The new scaling is set to default values. All operations that need
        /// to be performed on a new scaling afterwards must be
        /// done on the object returned by this method.<br />
        /// If a scaling already exists, it is returned instead of a new one.
        /// </remarks>
        /// <seealso cref="CheckSetNewScaling" autoUpgrade="true" />
        /// <seealso cref="RemoveScaling" autoUpgrade="true" />
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public ScalingValue SetNewScaling()
        {
            return this.WrappedVariable.SetNewScaling();
        }

        /// <summary>
        /// Checks whether a new scaling can be set.
        /// </summary>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if
        /// the setting would succeed.
        /// </returns>
        /// <seealso cref="SetNewScaling" autoUpgrade="true" />
        /// <seealso cref="RemoveScaling" autoUpgrade="true" />
        /// <seealso cref="Scaling" autoUpgrade="true" />
        /// <seealso cref="CheckSetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue)" autoUpgrade="true"/>
        /// <seealso cref="TrySetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue)" autoUpgrade="true"/>
        public ElementCheckResult CheckSetNewScaling()
        {
            return this.WrappedVariable.CheckSetNewScaling();
        }

        /// <summary>
        /// Removes the scaling.
        /// </summary>
        /// <returns>
        /// <b>true</b> if the scaling could be removed, <b>false</b>
        /// otherwise.
        /// </returns>
        /// <seealso cref="CheckRemoveScaling" autoUpgrade="true" />
        /// <seealso cref="SetNewScaling" autoUpgrade="true" />
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public bool RemoveScaling()
        {
            return this.WrappedVariable.RemoveScaling();
        }

        /// <summary>
        /// Checks whether the scaling can be removed.
        /// </summary>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if
        /// the function would succeed.
        /// </returns>
        /// <seealso cref="RemoveScaling" autoUpgrade="true" />
        /// <seealso cref="SetNewScaling" autoUpgrade="true" />
        /// <seealso cref="CheckSetNewScaling" autoUpgrade="true" />
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public ElementCheckResult CheckRemoveScaling()
        {
            return this.WrappedVariable.CheckRemoveScaling();
        }

        /// <summary>
        /// Performs checks for getting the <see cref="Scaling"/>.
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckGetScaling()
        {
            return this.WrappedVariable.CheckGetScaling();
        }

        /// <summary>
        /// Performs checks for setting the <see cref="Scaling"/> property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        /// <returns>The check result. This method returns <see langword="null"/> if the setting would succeed.</returns>
        public ElementCheckResult CheckSetScaling(ScalingValue value)
        {
            ElementCheckResult result = this.CheckIsScalingWriteable();
            // Same pattern: the scaling is checked against the variable only when the element is
            // writable.
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetScaling(value);
            }
            return result;
        }

        /// <summary>
        /// Performs checks for setting the <see cref="Scaling"/> property.
        /// </summary>
        /// <returns>The check result. This method returns <see langword="null"/> if the setting would succeed.</returns>
        public ElementCheckResult CheckSetScaling()
        {
            ElementCheckResult result = this.CheckIsScalingWriteable();
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetScaling();
            }
            return result;
        }

        /// <summary>
        /// Perform checks for the <see cref="Scaling"/>
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckIsScalingWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region DataType

        /// <summary>
        /// Gets the <see cref="Datatype.DataType"/> element used by the object.
        /// </summary>
        /// <value>
        /// The <see cref="Datatype.DataType"/> element used by the object or
        /// <b>Empty</b> if no type is defined for the value.
        /// </value>
        /// <seealso cref="CheckIsDataTypeWriteable"/>
        /// <seealso cref="SetNewDataType"/>
        /// <seealso cref="RemoveDataType"/>
        /// <seealso cref="CheckRemoveDataType"/>
        [UncheckedGetter, PropertyChangedEvent]
        public override DataTypeValue DataType
        {
            get
            {
                return this.WrappedVariable.DataType;
            }
        }

        internal void SetDataType(DataTypeValue value)
        {
            this.WrappedVariable.DataType = value;
            this.NotifyPropertyChanged("DataType");
        }

        /// <summary>
        /// Adds a new <see cref="Datatype.DataType"/> to this object.
        /// </summary>
        /// <returns>
        /// The new <see cref="Datatype.DataType"/>.
        /// </returns>
        /// <seealso cref="DataType"/>
        /// <seealso cref="RemoveDataType()"/>
        /// <seealso cref="CheckRemoveDataType()"/>
        public override DataTypeValue SetNewDataType()
        {
            // The new data type is created under the wrapped variable, not under this element, so
            // it lives in the variable's subtree.
            DataTypeValue newDataType = new DataTypeValue("DataType", this.WrappedVariable);
            this.SetDataType(newDataType);
            return newDataType;
        }
        /// <inheritdoc />
        public override ElementCheckResult CheckSetNewDataType()
        {
            ElementCheckResult result = this.CheckIsDataTypeWriteable();
            // The wrapped variable's check for a new data type runs only after the writability
            // check has passed.
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetNewDataType();
            }
            return result;
        }

        /// <inheritdoc />
        public override bool RemoveDataType()
        {
            // The data type is deleted and then the reference is cleared, so no reference points
            // at a deleted element. If the check fails, nothing changes.
            if ((bool)this.CheckRemoveDataType())
            {
                this.DataType.Delete();
                this.SetDataType(null);
                return true;
            }
            return false;
        }

        /// <inheritdoc />
        public override ElementCheckResult CheckRemoveDataType()
        {
            // Removal is checked as setting the data type to null.
            return this.CheckSetDataType(null);
        }

        internal ElementCheckResult CheckSetDataType(DataTypeValue value)
        {
            ElementCheckResult result = this.CheckIsDataTypeWriteable();
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetDataType(value);
            }
            return result;
        }

        /// <summary>
        /// Checks whether the data type is writeable.
        /// </summary>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if
        /// the function would succeed.
        /// </returns>
        /// <seealso cref="DataType"/>
        /// <seealso cref="SetNewDataType()"/>
        /// <seealso cref="RemoveDataType()"/>
        public ElementCheckResult CheckIsDataTypeWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }
        #endregion
        /// <summary>
        /// The library link must be set before synchronizing, because
        /// InternalSynchronizeFromLibrary casts and reads it.
        /// </summary>
        internal static CalibrationArrayValue CreateNew(CalibrationElementValue owner, CalibrationArray libraryElement)
        {
            CalibrationArrayValue result = new CalibrationArrayValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        /// <summary>
        /// Same as the other overload, but for an IBCalibrationParameterValue owner.
        /// </summary>
        internal static CalibrationArrayValue CreateNew(IBCalibrationParameterValue owner, CalibrationArray libraryElement)
        {
            CalibrationArrayValue result = new CalibrationArrayValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        #endregion // Additional Properties

		#region Constructor / ORM

		/// <summary>
		/// Creates an empty <see cref="CalibrationArrayValue"/> instance.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		CalibrationArrayValue() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the CalibrationArrayValue class.
		/// </summary>
		///
		/// <param name="owner">
		/// The owner.
		/// </param>
		public CalibrationArrayValue(Namespace owner) : base(owner)
		{
            this.InitializeByConstructor();
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationArrayValue"/> class.
        /// </summary>
        /// 
        /// <param name="source">
        /// The source element.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol.
        /// </param>
		private CalibrationArrayValue(CalibrationArrayValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// copy all primitives
			this.InitializePrimitivesForCopy(source);

            // The copy protocol is passed down so an element already copied in this operation is
            // reused rather than copied twice; the cast yields null if the copy is not a
            // VariableValue.
            this.wrappedVariable = source.WrappedVariable.DeepCopy(copyProtocol) as VariableValue;
			// The deep copy still belongs to the source, so ownership must be moved to this new
			// element before it is used.
			this.UpdateOwnerAfterCopy(this.wrappedVariable);
		}

		#endregion		

		/// <summary>
        /// Gets the calibration parameter prefix.
        /// </summary>
        ///
        /// <value>
        /// The calibration parameter prefix.
        /// </value>
        [UncheckedGetter]
        public override string CalibrationParameterPrefix
        {
            get
            {
                return SoftwareSystemsResources.SimpleCalibrationParameterPrefix;
            }
        }

        ///<summary>
        /// This method creates the variable instance.
        ///</summary>
        private void InitializeByConstructor()
        {
            // During synchronization the wrapped variable is not created here; it is supplied
            // later through SetNewWrappedVariableInstance, so the field stays null until then.
            if (!SynchronizationManager.IsSyncInProgress)
            {
                this.wrappedVariable = new VariableValue(this);
            }
            // Runs even when the field is still null during synchronization, so the owner update
            // is reached with a null value in that case.
            this.UpdateOwner(this.wrappedVariable);
        }

		/// <summary>
		/// Deletes a child element from this element.
		/// </summary>
		/// <param name="child">The child element to delete.</param>
		/// <returns><see langword="true"/> if the child element was successfully deleted by this element.</returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Compares by reference, so only the exact owned variable instance is released here;
			// any other child, even an equal one, goes to the base class.
			if (ReferenceEquals(child, this.wrappedVariable))
			{
				this.wrappedVariable =  null;
				return true;
			}
			else
			{
				return base.DeletePropertyChild(child);
			}
		}

		#region Copy

		/// <summary>
		/// Performs the actual copy operation and returns the copied entity.
		/// </summary>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns>
		/// The copied entity.
		/// </returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this element was already copied in the current operation, the existing copy is
			// returned, so shared references and cycles give one copy each.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			CalibrationArrayValue copiedElement = new CalibrationArrayValue(this, copyProtocol);

			// The new copy is set up like an instance loaded by the mapper, because the copy
			// constructor does not call InitializeByConstructor.
			copiedElement.InitializeByORMapper();

			return copiedElement;
		}

		#endregion // Copy

		/// <inheritdoc/>
		public override DataTypeValue SetUserDefinedDataType(DataTypeValue dataType)
        {
            // A null argument removes an existing data type. RemoveDataType can fail its check
            // quietly and return false, which is not reported here.
            if (dataType == null)
            {
                if (this.DataType != null)
                {
                    this.RemoveDataType();
                }
            }
            else
            {
                // A given data type is applied only when none is set; an existing one is kept, and
                // the returned value then differs from the argument.
                if (this.DataType == null)
                {
                    // Note: The CheckSetDataType() method is not used anymore because (in addition to the given dataType) more than one DataType could have 
                    // been associated to this CalibrationArray. Due to a fixed array width, no static dependencies but also due to the TargetAccesses. In the check 
                    // method only the given dataType is considered. This would lead to an exception if another set operation is tried afterwards, because a DataType 
                    // is still existing.
                    this.WrappedVariable.DataType = dataType;
                }
            }
            // Returns the data type actually in effect, which callers can compare with the
            // argument to see whether it was applied.
            return this.DataType;
        }

        /// <summary>
        /// Evaluates whether the given <see cref="CalibrationValue.DataType"/> is applicable to this <see cref="CalibrationArrayValue"/> value,
        /// based on the selected <see cref="CalibrationValue.RecordLayout"/>.
        /// </summary>
        /// <returns>
        ///  CheckResult is evaluated to <see cref="ElementCheckResult.Empty"/> if data type or record layout are null,
        ///  creates an <see cref="IncompatibleBaseTypeException"/> exception if the <see cref="Datatype.DataType.BaseType"/> of 
        ///  the  <see cref="CalibrationValue.DataType"/> differs from the <see cref="Datatype.RecordLayout.BaseType"/>  of 
        ///  <see cref="CalibrationValue.RecordLayout"/> and success in all other cases. 
        /// </returns>
        public ElementCheckResult EvaluateDataTypeCompatibility()
        {
            if (this.DataType == null || this.RecordLayout == null)
            {
                return ElementCheckResult.Empty;
            }

            // Runs the base type comparison only if the null check passed; AreCompatibleBaseTypes
            // reads RecordLayout.BaseType without a null check, so callers must make sure the
            // layout is set.
            ElementCheckResult checkResult = ElementCheckResultHelper.IsPropertyNull(this.DataType, "DataType");
            if ((bool)checkResult)
            {
                checkResult = checkResult & this.AreCompatibleBaseTypes();
            }
            return checkResult;
        }    

        /// <summary>
        /// Check whether base type of calibration array is compatible with the array's data type's base type.
        /// </summary>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if data type or  layout recordLayout are null
        /// or if the checked base types are equal.
        /// </returns>
        public ElementCheckResult AreCompatibleBaseTypes()
        {
            RecordLayout layout = this.RecordLayout;
            // Precondition: DataType and RecordLayout must be non-null. This method dereferences
            // both without checking, and only EvaluateDataTypeCompatibility guards them.
            if (this.DataType.BaseType != layout.BaseType)
            {
                string recordLayoutName;
                string recordLayoutLink;
                string dataTypeName;
                string dataTypeLink;
                string truncatedValue;
                EntityMessageHelper.GetEntityMessageInfos(layout, out recordLayoutLink, out recordLayoutName, out truncatedValue);
                EntityMessageHelper.GetEntityMessageInfos(this.DataType, out dataTypeLink, out dataTypeName, out truncatedValue);
                return new ElementCheckResult(
                    () =>
                    {
                        return new IncompatibleBaseTypeMessage(
                            recordLayoutName,
                            recordLayoutLink,
                            dataTypeName,
                            dataTypeLink);
                    },
                    () =>
                    {
                        return new IncompatibleBaseTypeException(new IncompatibleBaseTypeMessage(
                            recordLayoutName,
                            recordLayoutLink,
                            dataTypeName,
                            dataTypeLink));
                    });
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Creates a new <see cref="DataTypeValue"/> object with the
        /// properties defined by the equivalent <see cref="RecordLayout"/>.
        /// </summary>
        /// 
        /// <returns>
        /// A new <see cref="DataTypeValue"/> object with the
        /// properties defined by the wrapped <see cref="RecordLayout"/> or
        /// <see langword="null"/> if no <see cref="RecordLayout"/> can be used
        /// for the creation of the <see cref="DataTypeValue"/>.
        /// </returns>
        public override DataTypeValue CreateTemporaryDataTypeFromRecordLayout()
        {
            DataTypeValue temporaryDataType = base.CreateTemporaryDataTypeFromRecordLayout();
            if (temporaryDataType != null)
            {
                // The base class builds the type from the record layout; the array width is copied
                // onto it so the temporary type has this value's dimension.
                temporaryDataType.ArrayWidth = this.ArrayWidth;
            }
            return temporaryDataType;
        }

        /// <summary>
        /// Check whether <see cref="CreateTemporaryDataTypeFromRecordLayout"/> succeeds.
        /// </summary>
        /// <returns>
        /// The check result.  This method returns <see langword="null"/> if the
        /// function would succeed.
        /// </returns>
        /// <remarks>
        /// Usage and possible errors are identical to the 
        /// <see cref="CreateTemporaryDataTypeFromRecordLayout"/> method.
        /// </remarks>
        public override ElementCheckResult CheckCreateTemporaryDataTypeFromRecordLayout()
        {
            ElementCheckResult result = base.CheckCreateTemporaryDataTypeFromRecordLayout();
            // The array width must be readable as well, because
            // CreateTemporaryDataTypeFromRecordLayout copies it into the new data type.
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.CheckGetArrayWidth();
            }
            return result;
        }

        /// <inheritdoc />
        public override DataTypeValue GetMergedDataType()
        {
            return this.WrappedVariable.GetMergedDataType();
        }

        /// <summary>
        /// Returns whether the merged <see cref="DataTypeValue"/> is available.
        /// </summary>
        ///
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckGetMergedDataType()
        {
            return this.WrappedVariable.CheckGetMergedDataType();
        }

        /// <summary>
        /// Gets the scaling.
        /// </summary>
        /// <value>
        /// The scaling.
        /// </value>
        /// <seealso cref="CheckGetScaling" autoUpgrade="true" />
        /// <seealso cref="TryGetScaling" autoUpgrade="true" />
        /// <seealso cref="ScalingElement" autoUpgrade="true" />
        [PropertyChangedEvent]
        [Category("Debug")]
        public virtual ScalingValue Scaling
        {
            get
            {
                ScalingValue result;
                ElementCheckResult checkResult = this.TryGetScaling(out result);
                // A failed check throws here, whereas the MinValue getter returns null in the same
                // case.
                BaseElement.EvaluateResultForException(checkResult);
                return result;
            }
            set
            {
                ElementCheckResult result = this.TrySetScaling(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        /// <summary>
        /// Tries to set the Scaling.
        /// </summary>
        /// 
        /// <remarks>
        /// In case the operation cannot be performed, the
        /// method returns the relevant check result with error
        /// information.
        /// </remarks>
        /// <seealso cref="CheckSetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue)" autoUpgrade="true"/>
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public ElementCheckResult TrySetScaling(ScalingValue value)
        {
            ElementCheckResult result = this.CheckSetScaling(value);
            if (result)
            {
                this.SetScaling(value);
            }
            return result;
        }
        /// <summary>
        /// Checks wheter the existing scaling can be replaced by the referenced
        /// one.
        /// </summary>
        /// <param name="scaling">A reference to the current scaling</param>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if
        /// the setting would succeed.
        /// </returns>
        /// <seealso cref="CheckSetScaling()" autoUpgrade="true" />
        /// <seealso cref="SetScalingInstance(ScalingElement)" autoUpgrade="true" />
        /// <seealso cref="SetScaling(ScalingValue)" autoUpgrade="true"/>
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public ElementCheckResult CheckSetScalingInstance(ScalingElement scaling)
        {
            ElementCheckResult result = this.CheckIsScalingWriteable();
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetScalingInstance(scaling);
            }
            return result;
        }
        /// <summary>
        /// Sets a new scaling or throws an exception.
        /// </summary>
        /// <remarks>
        /// In case the operation cannot be performed, this method
        /// throws an exception.
        /// </remarks>
        /// <seealso cref="CheckSetScaling()" autoUpgrade="true" />
        /// <seealso cref="Scaling" autoUpgrade="true" />
        public ScalingValue SetScalingInstance(ScalingElement scaling)
        {
            // Only writability is checked before delegating; any further validation is left to the
            // wrapped variable, which may throw.
            ElementCheckResult result = this.CheckIsScalingWriteable();
            BaseElement.EvaluateResultForException(result);
            return this.WrappedVariable.SetScalingInstance(scaling);
        }

        /// <summary>
        /// Sets a new instance of the <see cref="Datatype.DataTypeValue"/>
        /// object or throws an exception.
        /// </summary>
        /// <param name="dataType">The new data type.</param>
        /// <returns>The new <see cref="Datatype.DataTypeValue"/> object.</returns>
        /// <remarks>
        /// In case the operation cannot be performed, this method
        /// throws an exception.
        /// </remarks>
        /// 
        public override DataTypeValue SetDataTypeInstance(DataType dataType)
        {
            // Same as SetScalingInstance: only writability is checked before delegating.
            ElementCheckResult result = this.CheckIsDataTypeWriteable();
            BaseElement.EvaluateResultForException(result);
            return this.WrappedVariable.SetDataTypeInstance(dataType);
        }
        /// <summary>
        /// Checks whether a new <see cref="Datatype.DataTypeValue"/> can be set
        /// or not.
        /// </summary>
        /// <param name="dataType">
        /// The new data type.
        /// </param>
        /// <returns>
        /// The check result. If the two objects are not of the same type,
        /// an error check result is returned.
        /// </returns>
        /// <seealso cref="CheckSetDataType"/>
        /// <seealso cref="Datatype.DataType"/>
        public override ElementCheckResult CheckSetDataTypeInstance(DataType dataType)
        {
            ElementCheckResult result = this.CheckIsDataTypeWriteable();
            if (!(ElementCheckResult)result == false)
            {
                result = result & this.WrappedVariable.CheckSetDataTypeInstance(dataType);
            }
            return result;
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        ///
        /// <value>
        /// The category.
        /// </value>
        [Category("Debug"), PropertyChangedEvent, UncheckedGetter]
        public string Category
        {
            get 
            { 
                return category; 
            }
            set 
            {
                BaseElement.EvaluateResultForException(this.TrySetCategory(value));
            }
        }

        private void SetCategory(string value)
        {
            // Updates only on a real change. UpdateAfterPrimitiveChange marks the change with the
            // UpdateCounter synchronization relevance.
            if (this.category != value)
            {
                this.category = value;
                this.UpdateAfterPrimitiveChange("Category", SynchronizationRelevanceKind.UpdateCounter);
            }
        }
        /// <summary>
        /// Attempts to set the Category.
        /// </summary>
        /// 
        /// <param name="value">
        /// The new Category.
        /// </param>
        /// 
        /// <returns>
        /// <see cref="ElementCheckResult.Success"/> if the Category could be set.
        /// </returns>
        /// <remarks>
        /// In case the operation cannot be performed, the
        /// method returns the relevant check result with error
        /// information.
        /// </remarks>
        public ElementCheckResult TrySetCategory(string value)
        {
            ElementCheckResult result = this.CheckSetCategory(value);
            if (result)
            {
                this.SetCategory(value);
            }
            return result;
        }
        
        /// <summary>
        /// Perform checks for the <see cref="CalibrationArrayValue.Category"/>
        /// </summary>
        /// <param name="value">The value that is intended to be set.</param>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if the setting would succeed.
        /// </returns>
        public ElementCheckResult CheckSetCategory(string value)
        {
            // The value itself is not validated; any string, including null, is accepted when the
            // element is writable.
            ElementCheckResult result = this.CheckIsWriteable();
        
            return result;
        }

          /// <summary>
        /// Gets or sets the bare record layout reference.
        /// </summary>
        ///
        /// <value>
        /// The bare record layout reference.
        /// </value>
        [Category("Debug"), PropertyChangedEvent, UncheckedGetter]
        public string BareRecordLayoutReference
        {
            get 
            { 
                return bareRecordLayoutReference; 
            }
            set 
            {
                BaseElement.EvaluateResultForException(this.TrySetBareRecordLayoutReference(value));
            }
        }

        private void SetBareRecordLayoutReference(string value)
        {
            if (this.bareRecordLayoutReference != value)
            {
                this.bareRecordLayoutReference = value;
                this.UpdateAfterPrimitiveChange("BareRecordLayoutReference", SynchronizationRelevanceKind.UpdateCounter);
            }
        }
        /// <summary>
        /// Attempts to set the BareRecordLayoutReference.
        /// </summary>
        /// 
        /// <param name="value">
        /// The new BareRecordLayoutReference.
        /// </param>
        /// 
        /// <returns>
        /// <see cref="ElementCheckResult.Success"/> if the BareRecordLayoutReference could be set.
        /// </returns>
        /// <remarks>
        /// In case the operation cannot be performed, the
        /// method returns the relevant check result with error
        /// information.
        /// </remarks>
        public ElementCheckResult TrySetBareRecordLayoutReference(string value)
        {
            ElementCheckResult result = this.CheckSetBareRecordLayoutReference(value);
            if (result)
            {
                this.SetBareRecordLayoutReference(value);
            }
            return result;
        }
        
        /// <summary>
        /// Perform checks for the <see cref="CalibrationArrayValue.BareRecordLayoutReference"/>
        /// </summary>
        /// <param name="value">The value that is intended to be set.</param>
        /// <returns>
        /// The check result. This method returns <see langword="null"/> if the setting would succeed.
        /// </returns>
        public ElementCheckResult CheckSetBareRecordLayoutReference(string value)
        {
            // As for Category, only writability is checked, not the content of the string.
            ElementCheckResult result = this.CheckIsWriteable();
        
            return result;
        }
        /// <inheritdoc />
        public override bool IsSupportedByRte()
        {
            // RTE support depends only on the category string, evaluated by the library element
            // type's rule.
            return CalibrationArray.IsSupportedByRte(this.category);
        }

        private void InitializePrimitivesForCopy(CalibrationArrayValue source)
        {
            // Copies only the primitive fields; the wrapped variable is copied separately by the
            // caller.
            this.bareRecordLayoutReference = source.bareRecordLayoutReference;
            this.category = source.category;
        }

        /// <inheritdoc/>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {            
            // The fields are taken from the source before the base update runs, so the base update
            // already sees the new category and record layout reference; the cast throws if the
            // source is not a CalibrationArrayValue.
            this.InitializePrimitivesForCopy((CalibrationArrayValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <inheritdoc/>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> resultList = base.InternalSynchronizeFromLibrary();

            // The cast throws if the library link is not a CalibrationArray, so this value may
            // only be linked to that type.
            CalibrationArray libraryElement = (CalibrationArray)this.LibraryElementLink;

            // Matches the wrapped variable against the library element's variable and calls
            // SetNewWrappedVariableInstance to create a replacement when one is needed.
            resultList.AddRange(
                this.SynchronizeEntityProperty<VariableValue, Variable>(
                    () => this.WrappedVariable,
                    null,
                    () => libraryElement.WrappedVariable,
                    null,
                    this.SetNewWrappedVariableInstance));

            // Writes the field directly instead of going through TrySetCategory, so no
            // writeability check and no change notification run during synchronization.
            resultList.AddRange(
                SynchronizableValueElement.SynchronizePrimitiveProperty<string>(
                    () => { return libraryElement.Category; },
                    item => { this.category = item; }));

            // Same as for the category: writes the field directly without a check or notification.
            resultList.AddRange(
                SynchronizableValueElement.SynchronizePrimitiveProperty<string>(
                     () => { return libraryElement.BareRecordLayoutReference; },
                     item => { this.bareRecordLayoutReference = item; }));

            return resultList;
        }

        private VariableValue SetNewWrappedVariableInstance(Variable item)
        {
            VariableValue newObject = VariableValue.CreateNew(this, item);

            // The field is replaced directly, and the old variable is not deleted here.
            this.wrappedVariable = newObject;

            return newObject;
        }

        /// <inheritdoc />
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers the owned variable as an element field marked with the OwnedMembers ID, so
            // the framework copies, deletes and persists it as a child.
            info.AddElementScalarFieldInfo("wrappedVariable",
                item => { return (item as CalibrationArrayValue).wrappedVariable; },
                (item, value) => { (item as CalibrationArrayValue).wrappedVariable = value as VariableValue; },
                OwnedMembersAttribute.ID);

            // The two strings are registered as primitive fields; the setters use as-casts, so a
            // non-string value is stored as null.
            info.AddPrimitiveScalarFieldInfo(
                "category",
                item => { return (item as CalibrationArrayValue).category; },
                (item, value) => { (item as CalibrationArrayValue).category = value as string; });

            info.AddPrimitiveScalarFieldInfo(
                "bareRecordLayoutReference",
                item => { return (item as CalibrationArrayValue).bareRecordLayoutReference; },
                (item, value) => { (item as CalibrationArrayValue).bareRecordLayoutReference = value as string; });
            return info;
        }
    }
}
