using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
    /// This class is the base type for (raster-) data interface
    /// elements of SystemDesk. All platform specific subclasses of
    /// data interface elements derive from this class.
	/// </summary>
    [Serializable]
    [DomainClassInfo]
    [PersistentAttribute()]
	public abstract partial class DataInterfaceElement : LibraryElement, IDataInterfaceElement
	{
        
        /// <summary>
        /// The wrapped variable is owned by this element and carries all data type, limit, scaling
        /// and array width values; the element keeps none of them itself. The field name is also
        /// registered as a string in CreateDomainClassInfo, so renaming the field means changing
        /// that string too.
        /// </summary>
        [OwnedEntities]
        private Variable wrappedVariable;

        #region Constructors and copy methods

        /// <summary>
        /// Constructor used by the object-relational mapping only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected DataInterfaceElement()
        {
        }

        /// <summary>
		/// Constructs a new interface element.
		/// </summary>
		/// <param name="name">The name of the interface element.</param>
        /// <param name="owner">The owner element where this interface shall be created on. The owner
		/// must be a known interface type. If the owner is not a known interface type the exception 
        /// <see cref="ContainerSpecificationViolationException"/> is thrown.</param>
        internal DataInterfaceElement(string name, InterfaceType owner)
            : base(name, owner)
		{
            // The variable takes the element's name and this element as its owner, so every new
            // element starts with a non-null wrapped variable.
            this.wrappedVariable = new Variable(name, this);
            // The variable is registered as owned by this element before any other setup runs.
            // Later deletion and copying depend on that link.
            UpdateOwner(this.wrappedVariable);
		}

        /// <summary>
        /// Copy constructor used for copy purposes
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copyProtocol"></param>
        protected DataInterfaceElement(DataInterfaceElement source, ICopyProtocol copyProtocol)
            :base(source, copyProtocol)
        {
            // The source may have lost its variable through DeletePropertyChild, so a null is
            // copied as null instead of being dereferenced.
            if (source.WrappedVariable != null)
            {
                // The variable is deep copied through the same copy protocol, so the copy gets its
                // own variable and does not share the source's. The "as" cast turns a copy of any
                // other type into null.
                this.wrappedVariable = source.WrappedVariable.DeepCopy(copyProtocol) as Variable;
            }
            else
            {
                this.wrappedVariable = null;
            }

            // This runs for the null case as well, after the field has been assigned in both
            // branches.
            UpdateOwnerAfterCopy(WrappedVariable);
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the variable object that can specifically describe this data interface element.
		/// This object is never null.
		/// The WrappedVariable is part of the data interface. It has a special role.
		/// The internal variable is fully specified by the properties on the data interface.
		/// Changes to this WrappedVariable are reflected within the data interface.
        /// The values of the WrappedVariable will get overwritten if the corresponding data interface property is changed. 
        /// Changing the DataTypeReference setting, the containing DataType object or its elements and changing 
        /// Scaling related values of the WrappedVariable this interface element points to result in an exception 
        /// (<see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.DataTypeChangeViolationException"/>).
        /// If this is done a DataType object that is not referenced by the WrappedVariable must be set via the DataInterfaceElement's
        /// DataType property and the DataType references must be removed via the RemoveDataTypeReference and
        /// RemoveScalingReference methods first.
		/// </summary>
        [Category("Debug")][UncheckedGetter][UncheckedSetter]
        public Variable WrappedVariable
        {
            get { return this.wrappedVariable; }
        }
        #endregion

        #region Public get/set of ArrayWidth property

        /// <summary>
        /// Gets or sets the display size for every element of a value array. 
        /// </summary>
        /// <remarks>Valid value if the WrappedVariable supports this property. If this displays size is not defined on the wrapped variable
        /// a null value will be set while accessing the getter. If setting a null value the displays size won't be updated on the wrapped
        /// element.
        /// </remarks>
        [Category("Debug")][PropertyChangedEvent]
        public int? ArrayWidth
        {
            // The getter ignores the check result. If the check fails, the property reads as null
            // instead of throwing, while the setter throws on a failed check.
            get { int? returnValue; this.TryGetArrayWidth(out returnValue); return returnValue; }
            // EvaluateResultForException converts a failed result into an exception, so assigning
            // to the property either succeeds completely or throws.
            set { ElementCheckResult result = this.TrySetArrayWidth(value); BaseElement.EvaluateResultForException(result); }
        }

        /// <summary>
        /// Test method to check the availability of the ArrayWidth property. 
        /// Check if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined, an ElementCheckResult representing
        /// the reasons for its failure otherwise.</returns>
        public ElementCheckResult CheckGetArrayWidth()
        {
            ElementCheckResult result = IsWrappedVariableAvailable("ArrayWidth");
            // The variable's own check runs only if the availability check passed. This is what
            // keeps WrappedVariable from being dereferenced while it is null.
            if (result != false)
            {
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckGetArrayWidth());
            }
            return result;
        }

        /// <summary>
        /// Test method to check the value of the ArrayWidth property. 
        /// Check if the data interface element is writable and if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined and it is writable, an ElementCheckResult
        /// representing the reasons for its failure otherwise</returns>
        public ElementCheckResult CheckSetArrayWidth(int? value)
        {
            // The checks run in a fixed order: writability first, then whether the variable is
            // present, then the variable's own validation of the value. Each step runs only while
            // all earlier ones have passed, so a result holds the reasons from the first failing
            // step only.
            ElementCheckResult result = this.CheckIsWriteable();
            if (result != false)
            {
                result &= IsWrappedVariableAvailable("ArrayWidth");
            }
            if (result != false)
            {
                // The variable decides whether the given value, including null, is acceptable.
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckSetArrayWidth(value));
            }

            return result;

        }
        
        /// <summary>
        /// Gets the displays size of the <see cref="DataInterfaceElement"/>.
        /// </summary>
        /// <returns>The display size of the data interface element.</returns>
        private int? GetArrayWidth()
        {
            return WrappedVariable.ArrayWidth;
        }

        /// <summary>
        /// Sets the displays size of the <see cref="DataInterfaceElement"/>.
        /// </summary>
        /// <param name="value">The new display size value.</param>
        internal void SetArrayWidth(int? value)
        {
            // No check is made here: not for writability and not for a missing variable.
            WrappedVariable.SetArrayWidth(value);
        }

        /// <summary>
        /// Gets the display size of this data interface element. If the returned ElementCheckResult evaluates
        /// to 'false' the out parameter is null. 
        /// </summary>
        /// <param name="value">The display size of the new data interface element; null if not available.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the operation succeeded, an ElementCheckResult
        /// representing the reasons of its failure otherwise.</returns>
        public ElementCheckResult TryGetArrayWidth(out int? value)
        {
            ElementCheckResult result = this.CheckGetArrayWidth();
            // On a failed check the out value is forced to null, so a caller must test the result
            // to tell "not available" apart from a stored null.
            value = result ? this.GetArrayWidth() : null;
            return result;
        }

        /// <summary>
        /// Sets a new displays size for this data interface element.
        /// </summary>
        /// <param name="value">The new display size.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the operation succeeded or an ElementCheckResult
        /// representing the reasons of its failure otherwise.</returns>
        public ElementCheckResult TrySetArrayWidth(int? value)
        {
            ElementCheckResult result = this.CheckSetArrayWidth(value);
            // The value is written only after CheckSetArrayWidth has passed. The internal Set
            // methods perform no checks, so any internal caller must run the matching Check method
            // first.
            if (result)
            {
                this.SetArrayWidth(value);
            }
            return result;
        }
        #endregion

        #region Methods for DataType dependent properties (e.g., min/max value, ...)

        /// <summary>
		/// Gets or sets the DataType object that is directly owned by the
		/// <see cref="DataInterfaceElement"/> instance.
		/// </summary>
        /// <remarks>The DataType object can be &quot;null&quot; in which case the DataType
        /// object of the enclosing DataTypeContainer is taken.</remarks>
        [Category("Debug")]
        [PropertyChangedEvent]
        public DataType DataType
        {
            // Unlike ArrayWidth, MinValue and MaxValue, the DataType getter throws when its check
            // fails instead of returning null.
            get { DataType returnValue; ElementCheckResult result = this.TryGetDataType(out returnValue); BaseElement.EvaluateResultForException(result); return returnValue; }
            set { ElementCheckResult result = this.TrySetDataType(value); BaseElement.EvaluateResultForException(result); }
        }

        /// <summary>
        /// Test method to check the availability of the DataType property. 
        /// Check if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined, an ElementCheckResult representing
        /// the reasons for its failure otherwise.</returns>
        public ElementCheckResult CheckGetDataType()
        {

            // Reading the data type depends only on the variable being present. The variable is
            // not asked for its own get check here, unlike the other properties.
            ElementCheckResult result = IsWrappedVariableAvailable("DataType"); ;
            return result;
        }

        /// <summary>
        /// Test method to check the value of the DataType property. 
        /// Check if the data interface element is writable and if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined and it is writable, an ElementCheckResult
        /// representing the reasons for its failure otherwise</returns>
        public ElementCheckResult CheckSetDataType(DataType value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result != false)
            {
                result &= IsWrappedVariableAvailable("DataType");
            }
            if (result != false)
            {
                // The variable enforces the data type change rules, for example rejecting a type
                // it still references elsewhere.
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckSetDataType(value == null ? null : new DataTypePart(value)));
            }

            return result;

        }

        /// <summary>
		/// Sets a new DataType object for this DataInterfaceElement instance.
		/// </summary>
		/// <param name="value">The new DataType object.</param>
        internal void SetDataType(DataType value)
		{
            WrappedVariable.SetDataType(value == null ? null : new DataTypePart(value));
        }

        /// <summary>
		/// Gets the DataType object that is directly owned by the
		/// <see cref="DataInterfaceElement"/> instance. If the returned
        /// ElementCheckResult evaluates to 'false' the out parameter is
        /// null. 
		/// </summary>
		/// <param name="value">The DataType object owned by this instance;
        /// null if not available.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult TryGetDataType(out DataType value)
        {
            ElementCheckResult result = this.CheckGetDataType();
            // A null value here can also mean the element has no own data type and relies on the
            // container's; GetMergedDataType resolves that case.
            value = result && this.WrappedVariable.DataType != null ? this.WrappedVariable.DataType.DataTypeEntityType : null;
            return result;
        }

        /// <summary>
		/// Sets a new DataType object for this <see cref="DataInterfaceElement"/> instance.
		/// </summary>
		/// <param name="value">The new DataType object.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult TrySetDataType(DataType value)
        {
            ElementCheckResult result = this.CheckSetDataType(value);
            if (result)
            {
                this.SetDataType(value);
            }
            return result;
        }

        /// <summary>
        /// Replaces the data type of this data interface element with a new one.
        /// The old data type gets deleted if it is not referenced anywhere else.
        /// A new data type with all default values is created and set to this
        /// data interface element. The new data type gets the same name as the
        /// old data type had.
        /// </summary>
        /// <returns>Returns the new data type or null if the method failed.</returns>
        public DataType SetNewDataType()
        {
            // This forwards without IsWrappedVariableAvailable, so a present wrapped variable is a
            // precondition here, unlike the Try methods. It returns null when the replacement
            // fails.
            return WrappedVariable.SetNewDataType().DataTypeEntityType;
        }

        /// <summary>
        /// Check for errors that may occur by setting a new data type to this
        /// data interface element.
        /// </summary>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult CheckSetNewDataType()
        {
            // The check is delegated to the variable as it stands, with no writability or
            // availability step in front of it, unlike CheckSetDataType.
            ElementCheckResult result = WrappedVariable.CheckSetNewDataType();
			return result;
        }
        /// <summary>
        /// Removes the data type reference from this data interface element.
        /// The data type itself is not removed unless the reference counter
        /// (<see cref="BaseElement.OwnerCount"/>) of the data type equals 1.
        /// </summary>
        /// <returns>Returns true if the method succeeds and false otherwise.</returns>
        public bool RemoveDataType()
        {
            // The data type itself is deleted only when this was its last owner; the variable
            // makes that decision.
            return WrappedVariable.RemoveDataType();
        }

        /// <summary>
        /// Check for errors that may occur by removing the data type
        /// reference from this data interface element.
        /// </summary>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult CheckRemoveDataType()
        {
            ElementCheckResult result = WrappedVariable.CheckRemoveDataType();
            return result;
        }

        /// <summary>
        /// Gets or sets the maximum possible physical/calculated value for this
        /// data interface element (see ASAM MCD-2MC standard for more
        /// information). Valid only if the element references an
        /// <see cref="MathematicalValueDataType"/>.
        /// This property overwrites the <see cref="ValueDefinition.Limit"/> object
        /// of the wrapped variable.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        public Limit? MaxValue
        {
            // A failed check yields null instead of an exception, the same as for ArrayWidth and
            // MinValue.
            get { Limit? returnValue; this.TryGetMaxValue(out returnValue); return returnValue; }
            set { ElementCheckResult result = this.TrySetMaxValue(value); BaseElement.EvaluateResultForException(result); }
        }

        /// <summary>
        /// Test method to check the availability of the MaxValue property.
        /// Check if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined, an ElementCheckResult representing
        /// the reasons for its failure otherwise.</returns>
        public ElementCheckResult CheckGetMaxValue()
        {
            ElementCheckResult result = IsWrappedVariableAvailable("MaxValue");
            if (result != false)
            {
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckGetMaxValue());
            }
            return result;
        }

        /// <summary>
        /// Test method to check the value of the MaxValue property.
        /// Check if the data interface element is writable and if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined and it is writable, an ElementCheckResult
        /// representing the reasons for its failure otherwise</returns>
        public ElementCheckResult CheckSetMaxValue(Limit? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result != false)
            {
                result &= IsWrappedVariableAvailable("MaxValue");
            }
            if (result != false)
            {
                // The variable validates the limit against its data type. According to the
                // property description, limits apply only to mathematical value data types.
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckSetMaxValue(value));
            }

            return result;

        }

        /// <summary>
        /// Sets a new <see cref="Limit"/> maximum value object for this object.
        /// </summary>
        /// <param name="value">The new maximum value.</param>
        internal void SetMaxValue(Limit? value)
        {
            // The limit is stored on the variable, which replaces the variable's current limit
            // object.
            WrappedVariable.SetMaxValue(value);
       
        }

        /// <summary>
        /// Gets the <see cref="Limit"/> object that describes the maximum
        /// value of the <see cref="DataInterfaceElement"/>.
        /// </summary>
        /// <param name="value">The <see cref="Limit"/> object that
        /// specifies the maximum value of the object; null if not
        /// available.</param>
        /// <returns>An ElementCheckResult containing an empty result if
        /// the operation succeeded, an ElementCheckResult representing the
        /// reasons of its failure otherwise.</returns>
        public ElementCheckResult TryGetMaxValue(out Limit? value)
        {
            ElementCheckResult result = this.CheckGetMaxValue();
            // The value is null whenever the check fails, even if the variable holds a limit.
            value = result ? this.WrappedVariable.MaxValue : null;
            return result;
        }

        /// <summary>
        /// Sets a new <see cref="Limit"/> value object for the
        /// maximum value of the current <see cref="DataInterfaceElement"/>
        /// instance.
        /// </summary>
        /// <param name="value">The new maximum value.</param>
        /// <returns>An ElementCheckResult containing an empty result if
        /// the operation succeeded, an ElementCheckResult representing
        /// the reasons of its failure otherwise.</returns>
        public ElementCheckResult TrySetMaxValue(Limit? value)
        {
            ElementCheckResult result = this.CheckSetMaxValue(value);
            if (result)
            {
                this.SetMaxValue(value);
            }
            return result;
        }

        /// <summary>
        /// Gets or sets the minimum possible physical/calculated value for this
        /// data interface element (see ASAM MCD-2MC standard for more
        /// information). Valid only if the element references an
        /// <see cref="MathematicalValueDataType"/>.
        /// This property overwrites the <see cref="ValueDefinition.Limit"/> object
        /// of the wrapped variable.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        public Limit? MinValue
        {
            // Same pattern as MaxValue: reads return null on failure, and writes throw.
            get { Limit? returnValue; this.TryGetMinValue(out returnValue); return returnValue; }
            set { ElementCheckResult result = this.TrySetMinValue(value); BaseElement.EvaluateResultForException(result); }
        }

        /// <summary>
        /// Test method to check the availability of the MinValue property.
        /// Check if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined, an ElementCheckResult representing
        /// the reasons for its failure otherwise.</returns>
        public ElementCheckResult CheckGetMinValue()
        {
            ElementCheckResult result = IsWrappedVariableAvailable("MinValue");
            if (result != false)
            {
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckGetMinValue());
            }
            return result;
        }

        /// <summary>
        /// Test method to check the value of the MinValue property.
        /// Check if the data interface element is writable and if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined and it is writable, an ElementCheckResult
        /// representing the reasons for its failure otherwise</returns>
        public ElementCheckResult CheckSetMinValue(Limit? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result != false)
            {
                result &= IsWrappedVariableAvailable("MinValue");
            }
            if (result != false)
            {
                // The variable validates the limit against its data type.
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckSetMinValue(value));
            }

            return result;

        }
        /// <summary>
        /// Sets a new minimum value object for this 
        /// <see cref="DataInterfaceElement"/> instance.
        /// </summary>
        /// <param name="value">The new minimum value.</param>
        internal void SetMinValue(Limit? value)
        {
            WrappedVariable.SetMinValue(value);
        }

        /// <summary>
        /// Gets the <see cref="Limit"/> object that describes the minimum
        /// value of the <see cref="DataInterfaceElement"/> instance. If the
        /// returned <see cref="ElementCheckResult"/> evaluates to 'false' the
        /// out parameter is null. 
        /// </summary>
        /// <param name="value">The <see cref="Limit"/> object that
        /// specifies the minimum value of the object; null if not
        /// available.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult TryGetMinValue(out Limit? value)
        {
            ElementCheckResult result = this.CheckGetMinValue();
            value = result ? this.WrappedVariable.MinValue : null;
            return result;
        }

        /// <summary>
        /// Sets a new <see cref="Limit"/> value object for the
        /// minimum value of the current data interface element
        /// instance.
        /// </summary>
        /// <param name="value">The new minimum value.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult TrySetMinValue(Limit? value)
        {
            ElementCheckResult result = this.CheckSetMinValue(value);
            if (result)
            {
                this.SetMinValue(value);
            }
            return result;
        }

        /// <summary>
		/// Gets the <see cref="ScalingPart"/> object that describes the
		/// value scaling of the <see cref="DataInterfaceElement"/> instance.
		/// The <see cref="Scaling"/> object of the wrapped variable is share with the
        /// the <see cref="Scaling"/> object of the <see cref="DataInterfaceElement"/> instance
        /// i.e, change to one of them is reflected to the other one.
		/// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        public virtual ScalingPart Scaling
        {
            // Scaling throws on a failed read, like DataType but unlike the limit properties. It
            // is virtual, so subclasses may redirect it along with TryGetScaling and SetScaling.
            get { ScalingPart returnValue; ElementCheckResult result = this.TryGetScaling(out returnValue); BaseElement.EvaluateResultForException(result); return returnValue; }
            set { ElementCheckResult result = this.TrySetScaling(value); BaseElement.EvaluateResultForException(result); }
        }

        /// <summary>
        /// Test method to check the availability of the Scaling property.
        /// Check if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined, an ElementCheckResult representing
        /// the reasons for its failure otherwise.</returns>
        public ElementCheckResult CheckGetScaling()
        {
            ElementCheckResult result = IsWrappedVariableAvailable("Scaling");
            if (result != false)
            {
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckGetScaling());
            }
            return result;
        }

        /// <summary>
        /// Test method to check the value of the Scaling property.
        /// Check if the data interface element is writable and if the wrapped variable is supported and defined
        /// </summary>
        /// <returns>Empty result if the wrapped variable is supported and defined and it is writable, an ElementCheckResult
        /// representing the reasons for its failure otherwise</returns>
        public ElementCheckResult CheckSetScaling(ScalingPart value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result != false)
            {
                result &= IsWrappedVariableAvailable("Scaling");
            }
            if (result != false)
            {
                result &= ElementCheckResult.FromBool(WrappedVariable.CheckSetScaling(value));
            }

            return result;

        }

        /// <summary>
		/// Sets a new Scaling object for this <see cref="DataInterfaceElement"/>
		/// instance.
		/// </summary>
		/// <param name="value">The new scaling.</param>
        internal virtual void SetScaling(ScalingPart value)
		{
            // The scaling object is stored on the variable and shared with it, so changes made
            // through either one are visible through both.
            WrappedVariable.SetScaling(value);
        }

        /// <summary>
		/// Gets the <see cref="ScalingPart"/> object that describes the
		/// value scaling of the <see cref="DataInterfaceElement"/> instance.
        /// If the returned <see cref="ElementCheckResult"/> evaluates to
        /// 'false' the out parameter is null.
		/// </summary>
		/// <param name="value">The Scaling object; null if not available.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public virtual ElementCheckResult TryGetScaling(out ScalingPart value)
        {
            ElementCheckResult result = this.CheckGetScaling();
            // Overrides of TryGetScaling change what the Scaling property returns, because the
            // getter goes through this method.
            value = result ? this.WrappedVariable.Scaling : null;
            return result;
        }

        /// <summary>
		/// Sets a new Scaling object for this <see cref="DataInterfaceElement"/>
		/// instance.
		/// </summary>
		/// <param name="value">The new Scaling object.</param>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult TrySetScaling(ScalingPart value)
        {
            ElementCheckResult result = this.CheckSetScaling(value);
            if (result)
            {
                this.SetScaling(value);
            }
            return result;
        }

        /// <summary>
        /// Creates a new Scaling object as well as new LUT objects for this
        /// data interface element. If the data interface element already has
        /// a Scaling object the old reference is deleted.
        /// The new Scaling object is returned.
        /// </summary>
        /// <returns>Returns the new Scaling object; null if the method failed.</returns>
        public ScalingPart SetNewScaling()
        {
            // A present wrapped variable is a precondition here. The old scaling reference is
            // dropped before the new scaling and LUT objects are returned, or null is returned on
            // failure.
            return WrappedVariable.SetNewScaling();
        }

        /// <summary>
        /// Check for errors that may occur by creating a new Scaling object as
        /// well as new LUT objects for this data interface element (see
        /// <see cref="SetNewScaling"/> method.
        /// </summary>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult CheckSetNewScaling()
        {
            ElementCheckResult result = ElementCheckResult.FromBool(WrappedVariable.CheckSetNewScaling());
            return result;
        }
        /// <summary>
        /// Removes the scaling reference from this data interface
        /// element. The scaling object itself is not removed unless the
        /// reference counter (<see cref="BaseElement.OwnerCount"/>) of the
        /// scaling object equals 1.
        /// </summary>
        /// <returns>Returns true if the method succeeds and false otherwise.</returns>
        public bool RemoveScaling()
        {
            // The scaling object itself survives unless this was its only owner.
            return WrappedVariable.RemoveScaling();
        }

        /// <summary>
        /// Check for errors that may occur by removing the scaling reference
        /// from this data interface element (see
        /// <see cref="RemoveScaling"/> method).
        /// </summary>
        /// <returns>An ElementCheckResult containing an empty result, if the
        /// operation succeeded, an ElementCheckResult representing the reasons
        /// of its failure otherwise.</returns>
        public ElementCheckResult CheckRemoveScaling()
        {
            ElementCheckResult result = WrappedVariable.CheckRemoveScaling();
            return result;
        }
        #endregion

        /// <summary>
        /// Gets an interface implementation of the Variable object that wraps
        /// the checks implementations and is independent of the used Variable
        /// implementation class version.
        /// </summary>
        [UncheckedGetter]
        public IVariableChecks VariableChecks { get { return this.wrappedVariable; } }
        
        /// <summary>
        /// Gets the <see cref="DataType"/> of this object or, if the own
        /// <see cref="DataType"/> reference is null, the <see cref="DataType"/>
        /// referenced by the container (e.g the value block).
        /// </summary>
        /// <returns>The data type of this (merged) variable object.</returns>
        public DataType GetMergedDataType()
        {
            // The variable's own data type is returned, or the container's when its own is null.
            // This requires a present wrapped variable.
            return WrappedVariable.GetMergedDataType();
        }

        /// <summary>
        /// Test method to check the GetMergedDataType() operation.
        /// </summary>
        /// <returns>Empty result if the operation is supported, an ElementCheckResult representing
        /// the reasons for its failure otherwise.</returns>
        public ElementCheckResult CheckGetMergedDataType()
        {
            // This always reports success, even if the wrapped variable is missing.
            return ElementCheckResult.Empty;
        }
        
        private ElementCheckResult IsWrappedVariableAvailable(string propertyName)
        {
           if(this.WrappedVariable == null)
           {
               // The message and the exception are built through delegates, so they are created
               // only when a caller actually reports or throws. Both name the requested property
               // and "WrappedVariable" as the missing part.
               return new ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.PropertyNotAvailableErrorMessage(propertyName, "WrappedVariable"),
                                             () => new PropertyNotAvailableException(propertyName, "WrappedVariable"));
           }
           return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Overrides the virtual implementation to be also able to delete the property child of
        /// the data interface element
        /// </summary>
        /// <param name="child">The child to delete</param>
        /// <returns>Returns true if the method succeeds and false otherwise.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The reference comparison makes only this exact variable instance count as the
            // property child; any other child goes to the base implementation.
            if (ReferenceEquals(child, this.WrappedVariable))
            {
                // Once the field is cleared, every Check/TryGet/TrySet path for ArrayWidth,
                // DataType, MinValue, MaxValue and Scaling reports PropertyNotAvailable instead of
                // dereferencing the variable.
                this.wrappedVariable = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        #region Methods implementing the 'IInterfaceElementChecks' interface

        /// <summary>
        /// Checks whether this interface element is compatible to a given receiver interface element and allows even degradation of the data types of both interface elements.
        /// Only non-void interface elements are compatible providing/receiving elements as SystemDesk includes generation of proper mappings in the model.
        /// </summary>
        /// <param name="dataElement">The interface element to check.</param>
        /// <param name="allowDegradation">True if degradation is allowed (a bit indicating the const'ness is not considered in this case).</param>
        /// <returns>True if both intefaces are compatible; false otherwise.</returns>
        private bool IsCompatibleInterfaceElement(DataInterfaceElement dataElement, bool allowDegradation)
        {
            // The "as" cast in the caller passes null for any interface element that is not a data
            // element, so any other kind of element, or a different name, is never compatible.
            if ((dataElement == null) ||
                (this.Name != dataElement.Name))
            {
                return false;
            }

            // Although the data types can differ, they have to be compatible
            if (this.DataType != dataElement.DataType)
            {
                // When only this element has no own data type, the result is incompatible. When
                // only the other element has none, its merged (container) type is used in the
                // comparison.
                if (this.DataType != null)
                {
                    if (allowDegradation)
                    {
                        // With degradation allowed, the check is whether the receiver's type can
                        // accept this type, which is less strict than full type equality.
                        return this.GetMergedDataType().IsCompatibleReceiverType(dataElement.GetMergedDataType());
                    }
                    else
                    {
                        // Without degradation, the merged types must be fully compatible data
                        // types.
                        return this.GetMergedDataType().IsCompatibleDataType(dataElement.GetMergedDataType());
                    }
                }
                else
                {
                    return false;
                }
            }

            return true; // Name and DataType are the same
        }

        public bool IsCompatibleProvidedElementFor(IInterfaceElement receiverInterfaceElement, List<RawMessage> checkConnectionSubMessages)
        {
            // A provider is always checked with degradation allowed. The sub-message list is never
            // filled here.
            return IsCompatibleInterfaceElement(receiverInterfaceElement as DataInterfaceElement, true);
        }

        #endregion

       
        #region Checks

        /// <summary>
        /// Registers the class for synchronisation, so that the given value element is allowed.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            // The base class synchronises first, and the wrapped variable's results are appended
            // afterwards, so callers receive both sets of results in one list.
            List<ElementCheckResult> Results = base.InternalSynchronizeFromValue(value);
            // These three delegates read the variable from the value element, create a new
            // variable from a value item, or adopt an existing library variable directly. The cast
            // fails if the value is not a DataInterfaceElementValue.
            Results.AddRange(this.SynchronizeEntityProperty<Variable, VariableValue>(
                                    delegate() { return ((DataInterfaceElementValue)value).WrappedVariable; },
                                    delegate(VariableValue valueItem) { SetNewWrappedVariable(valueItem); },
                                    delegate(Variable libraryItem) { this.wrappedVariable = libraryItem; })
                            );
            return Results;
        }

        private void SetNewWrappedVariable(VariableValue valueItem)
        {
            // The new variable is created with this element as its owner before the field is
            // replaced. The previous variable is not deleted here.
            Variable newWrappedVariable = Variable.CreateNew(this, valueItem);
            this.wrappedVariable = newWrappedVariable;
        }

        #endregion

        #region Class definition

        /// <summary>
        /// This method can be overridden to add field information for fields containing additional references
        /// to own, non-composited entities. Do not forget to call base implementations
        /// </summary>
        /// <returns>The created DomainClassInfo</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo Info = base.CreateDomainClassInfo();

            // The string "wrappedVariable" must match the field name exactly, and the
            // OwnedEntities ID marks the variable as owned rather than merely referenced. Without
            // this registration the ORM metadata would not treat the variable as a composite child
            // of this element.
            Info.AddElementScalarFieldInfo<Variable>("wrappedVariable", ElementScalarFieldGetter_wrappedVariable, ElementScalarFieldSetter_wrappedVariable, BaseElement.OwnedEntitiesAttribute.ID);

            return Info;
        }

        /// <summary>
        /// This static accessor is handed to the domain class info, so framework code can read the
        /// field without going through the WrappedVariable property. It returns the field as is,
        /// which may be null after the variable has been deleted.
        /// </summary>
        private static Variable ElementScalarFieldGetter_wrappedVariable(IBaseElement item) { return ((DataInterfaceElement)item).wrappedVariable; }

        /// <summary>
        /// This writes the field directly. It does not call UpdateOwner, so any ownership
        /// bookkeeping is left to the caller.
        /// </summary>
        private static void ElementScalarFieldSetter_wrappedVariable(IBaseElement item, Variable value) { ((DataInterfaceElement)item).wrappedVariable = value; }

        #endregion
	}
}
