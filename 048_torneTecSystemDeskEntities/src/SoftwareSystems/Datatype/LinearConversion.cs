using System;


using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
/// <remarks>
/// A conversion that is generated with the order including lsb and offset (for example in the software integration model).
/// </remarks>
[Serializable()]
public partial class LinearConversion : Conversion, IInvertableConversion
{
	#region public Methods
	
	/// <see cref="Conversion.CheckConvert(Double, ErrorHandlingEnum, EntityMessageContainer[])"/>/<br />
	public override bool CheckConvert(double input, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return true;
	}
	
	/// <see cref="Conversion.Convert(Double)"/>/<br />
	public override double Convert(double input)
	{
		// The scaling object is created once and then reused, but lsb and offset are copied into
		// it on every call, so a change made through SetLsb or SetOffset, by undo/redo or by a
		// shallow update takes effect on the next conversion without resetting the cached object.
		if (convertMethod == null)
		{
			convertMethod = new torneTec.SystemDesk.Algorithms.Scalings.LinearScaling(this.lsb, offset);
		}
		else
		{
			convertMethod.Lsb = this.lsb;
			convertMethod.Offset = offset;
		}
		return(convertMethod.Compute(input));
	}

	/// <see cref="IInvertableConversion.InvertedConvert(Double)"/>/<br />
	public double InvertedConvert(double input)
	{
		// Same lazy creation and refresh as in Convert, so both directions always use the current
		// lsb and offset, whichever direction is called first.
		if (convertMethod == null)
		{
			convertMethod = new torneTec.SystemDesk.Algorithms.Scalings.LinearScaling(this.lsb, offset);
		}
		else
		{
			convertMethod.Lsb = this.lsb;
			convertMethod.Offset = offset;
		}
		return(convertMethod.ComputeInverse(input));
	}

	/// <see cref="IInvertableConversion.CheckInvertedConvert(Double)"/>/<br />
	public bool CheckInvertedConvert(double input)
	{
		return true;
	}

	/// <see cref="IInvertableConversion.TryInvertedConvert(out Double, Double)"/>/<br />
	public bool TryInvertedConvert(out double output, double input)
	{
		if (CheckInvertedConvert(input))
		{
			output = InvertedConvert(input);
			return(true);
		}
		else
		{
			output = 0;
			return(false);
		}
	}
	/// <see cref="Conversion.IsCompatibleConversion(Conversion)"/>/<br />
	public override bool IsCompatibleConversion(Conversion compareElement)
	{
		// The same instance is always compatible with itself, even before the base checks run.
		if (System.Object.ReferenceEquals(this, compareElement))
		{
			return true;
		}
		// The base rules must hold first. This method adds the same concrete type and identical
		// lsb and offset values.
		bool result = base.IsCompatibleConversion(compareElement);
		result = result && compareElement is LinearConversion;
		// The casts are safe because the previous line already requires a LinearConversion, and &&
		// stops evaluation once result is false. Values are compared with exact double equality,
		// so 0.1 and 0.1000000001 count as incompatible.
		result = result && this.lsb == ((LinearConversion)(compareElement)).lsb;
		result = result && this.offset == ((LinearConversion)(compareElement)).offset;
		return result;
	}
	#endregion
	#region constructors
	
	/// <see cref="LinearConversion(ORInitialize)"/>
	public LinearConversion(ORInitialize init) : base(init) {}
	
	/// <see cref="LinearConversion(LinearConversion, CopyKind, ICopyProtocol)"/>
	protected LinearConversion(LinearConversion source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: base (source, copyKind, copyProtocol)
	{
		// Deep and shallow copies both copy lsb and offset. Any other CopyKind throws, so no
		// half-initialized copy is returned.
		switch (copyKind)
		{
			case CopyKind.DeepCopy:
				InitializePrimitivesForCopy(source);
				break;
			case CopyKind.ShallowCopy:
				InitializePrimitivesForCopy(source);
				break;
			default:
				string excpText = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw (new System.ArgumentException(excpText));
		}
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion" /> class.
	/// </summary>
	public LinearConversion()
	{
		InitializeByConstructor();
	}
	#endregion
	#region public Methods for created properties
	
	/// <see cref = "GetLsb()"/>
	internal bool CheckGetLsb(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		// With manual handling, any earlier error for this property is removed before checking.
		// The key is the Gui property name, because the Gui accessors are the ones that use this
		// mode.
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(LsbPropertyName);
		}
		bool result = true;
		return result;
	}
	
	/// <see cref="GetLsb()"/>
	public bool CheckGetLsb(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckGetLsb(ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	/// <see cref = "GetOffset()"/>
	internal bool CheckGetOffset(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(OffsetPropertyName);
		}
		bool result = true;
		return result;
	}
	
	/// <see cref="GetOffset()"/>
	public bool CheckGetOffset(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckGetOffset(ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	/// <see cref = "SetLsb(Double)"/>
	internal bool CheckSetLsb(double value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		// An earlier lsb error is removed first, so a value that now passes leaves no stale error
		// on the Gui property.
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(LsbPropertyName);
		}
		bool result = true;
		result = this.CheckIsWriteable(errorHandling, messages);
		//check for lsb
		if (result && value <= 0)
			result = this.DoErrorHandlingSetter(LsbPropertyName, SoftwareSystemsResources.LsbNotLessOrEqualZeroErrorProvider, null, errorHandling, messages);
		return result;
	}
	
	/// <see cref="SetLsb(Double)"/>
	public bool CheckSetLsb(double value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckSetLsb(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	/// <see cref = "SetOffset(Double)"/>
	internal bool CheckSetOffset(double value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(OffsetPropertyName);
		}
		bool result = true;
		result = this.CheckIsWriteable(errorHandling, messages);
		return result;
	}
	
	/// <see cref="SetOffset(Double)"/>
	public bool CheckSetOffset(double value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckSetOffset(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	#endregion
	#region Internal Methods

	/// <summary>
	/// Executes a deep copy operation in order to make a corresponding clone of the entity.
	/// </summary>
	/// <param name="copyProtocol">A protocol information to be used for deep copying.</param>
	/// <returns>The copy of the entity.</returns>
	internal override object DeepCopy(ICopyProtocol copyProtocol)
	{
		// The copy protocol maps each source to its copy, so shared or cyclic references resolve
		// to one copy and are not cloned again.
		if (copyProtocol.Contains(this))
		{
			return copyProtocol[this];
		}
		LinearConversion copy = new LinearConversion(this, CopyKind.DeepCopy, copyProtocol);
		// ORMapper initialization runs after the primitives are copied.
		copy.InitializeByORMapper();
		return(copy);
	}
	#endregion
	#region Private Methods

	private double GetLsb()
	{
		return lsb;
	}
	private double GetOffset()
	{
		return offset;
	}

/// <summary>
/// 	Initializes the entity instance by the entity constructor.
/// </summary>
private void InitializeByConstructor()
{
	// Only the exact type runs this step. A subclass is expected to do its own initialization and
	// persistence, so this does not run twice or on a partly built derived object.
	if (GetType() == typeof(LinearConversion))
	{
		InitializeSubsettedRolls();
		MakePersistent();
	}
}
	public override void InitializeByORMapper()
	{
		base.InitializeByORMapper();
		// The base part is initialized first. Subsetted roles are then set up only for the exact
		// type, matching the constructor path.
		if (GetType() == typeof(LinearConversion))
		{
			InitializeSubsettedRolls();
		}
	}
	private void InitializePrimitivesForCopy(LinearConversion source)
	{
		this.lsb = source.lsb;
		this.offset = source.offset;
	}
	#endregion
	#region Getter/Setter of XML generation properties
	
	/// <summary>
	/// Gets or sets the lsb value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.
	/// </summary>
	/// <value>The lsb value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.</value>
	[System.ComponentModel.Category("Debug")]
	public double Lsb
	{
		get
		{
			// ThrowException mode means a failed check is reported by an exception and not through
			// the returned flag, so the flag is ignored here.
			TryGetLsb(out double result, ErrorHandlingEnum.ThrowException);
			return result;
		}
		set
		{
			TrySetLsb(value, ErrorHandlingEnum.ThrowException);
		}
	}
	
	
	/// <summary>
	/// Gets or sets the lsb value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.
	/// </summary>
	/// <value>The lsb value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.</value>
	[System.ComponentModel.Category("Content")]
	public double LsbGui
	{
		get
		{
			// Manual handling keeps errors on the entity for the UI, so this getter does not
			// throw. On a failed check it returns 0.
			TryGetLsb(out double result, ErrorHandlingEnum.ManualErrorHandling);
			return result;
		}
		set
		{
			// A rejected value, such as an lsb of 0 or less, is not stored. The error is recorded
			// on the LsbGui property instead of being thrown.
			TrySetLsb(value, ErrorHandlingEnum.ManualErrorHandling);
		}
	}
	
	/// <summary>
	/// Gets or sets the offset value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.
	/// </summary>
	/// <value>The offset value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.</value>
	[System.ComponentModel.Category("Debug")]
	public double Offset
	{
		get
		{
			TryGetOffset(out double result, ErrorHandlingEnum.ThrowException);
			return result;
		}
		set
		{
			TrySetOffset(value, ErrorHandlingEnum.ThrowException);
		}
	}
	
	
	/// <summary>
	/// Gets or sets the offset value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.
	/// </summary>
	/// <value>The offset value: In engines, the physical values are stored as an integer value in bits, by using the factor (lsb), the integer value is scaled and may be interpreted as a floating point value, scaled by other parameters.</value>
	[System.ComponentModel.Category("Content")]
	public double OffsetGui
	{
		get
		{
			TryGetOffset(out double result, ErrorHandlingEnum.ManualErrorHandling);
			return result;
		}
		set
		{
			TrySetOffset(value, ErrorHandlingEnum.ManualErrorHandling);
		}
	}
	
	/// <summary>
	/// Sets the lsb value.
	/// </summary>
	/// <param name="value">The new property value to be set.</param>
	internal void SetLsb(double value)
	{
		// Equal values are skipped, so setting the same lsb records no undo step and raises no
		// change notification.
		if (this.lsb != value)
		{
			// The undo command records the old value, so it must be created before the field is
			// overwritten.
			UndoRedoWrapper.CreatePropertyChangeCommand(this, "Lsb", lsb, value);
			this.lsb = value;
			this.NotifyPropertyChanged("Lsb");
		}
	}
	
	/// <summary>
	/// Sets the offset value.
	/// </summary>
	/// <param name="value">The new property value to be set.</param>
	internal void SetOffset(double value)
	{
		// Unchanged values leave the undo history and observers untouched.
		if (this.offset != value)
		{
			// The old offset is recorded before assignment so that undo can restore it.
			UndoRedoWrapper.CreatePropertyChangeCommand(this, "Offset", offset, value);
			this.offset = value;
			this.NotifyPropertyChanged("Offset");
		}
	}
	#endregion

	/// <summary>
	/// Creates a shallow-copy clone for this instance and copies all attribute data.
	/// </summary>
	/// <returns>The shallow-copied clone.</returns>
    public override object ShallowCopy()
    {
		LinearConversion copy = new LinearConversion(this, CopyKind.ShallowCopy, null);
		copy.InitializeShallowCopy(this);
		return(copy);
    }

	#region TryGet/TrySet Methods

	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="GetLsb()"/>/<br />
	/// <see cref="CheckGetLsb(params EntityMessageContainer[])"/>
	private bool TryGetLsb(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		// A value is read only after the get check passes.
		if (CheckGetLsb(errorHandling, messages))
		{
			value = GetLsb();
		}
		else
		{
			result = false;
			// The out parameter must be assigned on every path, so 0 is returned when the check
			// fails.
			value = 0;
		}
		return result;
	}

	/// <returns>true, if no error found</returns>
	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="messages">Messages collected according to error handling</param>
	/// <see cref="GetLsb()"/>/<br />
	/// <see cref="CheckGetLsb(params EntityMessageContainer[])"/>
	public bool TryGetLsb(out double value, params EntityMessageContainer[] messages)
	{
		return TryGetLsb(out value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}

	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="GetOffset()"/>/<br />
	/// <see cref="CheckGetOffset(params EntityMessageContainer[])"/>
	private bool TryGetOffset(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		if (CheckGetOffset(errorHandling, messages))
		{
			value = GetOffset();
		}
		else
		{
			result = false;
			value = 0;
		}
		return result;
	}

	/// <returns>true, if no error found</returns>
	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="messages">Messages collected according to error handling</param>
	/// <see cref="GetOffset()"/>/<br />
	/// <see cref="CheckGetOffset(params EntityMessageContainer[])"/>
	public bool TryGetOffset(out double value, params EntityMessageContainer[] messages)
	{
		return TryGetOffset(out value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}

	/// <param name="value">The new property value to be set.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="SetLsb(Double)"/>/<br />
	/// <see cref="CheckSetLsb(Double, params EntityMessageContainer[])"/>
	private bool TrySetLsb(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		// SetLsb is reached only after CheckSetLsb passes, so lsb never becomes 0 or negative
		// through this path.
		if (CheckSetLsb(value, errorHandling, messages))
		{
			SetLsb(value);
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <returns>true, if no error found</returns>
	/// <param name="value">The new property value to be set.</param>
	/// <param name="messages">Messages collected according to error handling</param>
	/// <see cref="SetLsb(Double)"/>/<br />
	/// <see cref="CheckSetLsb(Double, params EntityMessageContainer[])"/>
	public bool TrySetLsb(double value, params EntityMessageContainer[] messages)
	{
		return TrySetLsb(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}

	/// <param name="value">The new property value to be set.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="SetOffset(Double)"/>/<br />
	/// <see cref="CheckSetOffset(Double, params EntityMessageContainer[])"/>
	private bool TrySetOffset(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		// Offset has no range rule, so only writeability can block this.
		if (CheckSetOffset(value, errorHandling, messages))
		{
			SetOffset(value);
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <returns>true, if no error found</returns>
	/// <param name="value">The new property value to be set.</param>
	/// <param name="messages">Messages collected according to error handling</param>
	/// <see cref="SetOffset(Double)"/>/<br />
	/// <see cref="CheckSetOffset(Double, params EntityMessageContainer[])"/>
	public bool TrySetOffset(double value, params EntityMessageContainer[] messages)
	{
		return TrySetOffset(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	#endregion
	#region Attribute Definitions

	/// <summary>
	/// The default lsb of 1 with offset 0 already satisfies the positive-lsb rule, so a new
	/// instance is valid without any setter being called.
	/// </summary>
	private double lsb = 1;
	/// <summary>
	/// Error messages are stored under the Gui property names, while change notification and undo
	/// use "Lsb" and "Offset".
	/// </summary>
	private const string LsbPropertyName = "LsbGui";
	private const string OffsetPropertyName = "OffsetGui";
	/// <summary>
	/// Not serialized and not resynchronized, so after deserialization or resync this field is null
	/// and the next Convert or InvertedConvert call rebuilds it from the current lsb and offset.
	/// </summary>
	[NonSerialized]
	[PreventResynchronize]
	private torneTec.SystemDesk.Algorithms.Scalings.LinearScaling convertMethod;
	private double offset = 0;
	#endregion
	#region ShallowEntityUpdate
	/// <summary>
	/// Performs the redirect to all remaining not yet derived class entities.
	/// </summary>
	/// <param name="sourceEntity">The entity to be shallow copied.</param>
	protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
	{
		// Primitives are copied before the base update, so the base runs on an entity whose own
		// fields already match the source. The cast throws if the source is not a
		// LinearConversion.
		this.InitializePrimitivesForCopy((LinearConversion)sourceEntity);
		base.ShallowEntityUpdate(sourceEntity);
	}
	#endregion
}
}
