using System;


using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
/// <remarks>
/// The internal value and physical values of "equivalent" values that are calculated from each other by Algorithms.
/// </remarks>
/// <seealso cref="Conversion"/>
[Serializable()]
public class PhysicalInternalValuePair : torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable
{
	#region public Methods
	
	/// <summary>
	/// Determines whether the specified <see cref="PhysicalInternalValuePair"/> is
	/// equal as declared for this entity type.
	/// </summary>
	/// <param name="compareElement">The object to compare with the current object.</param>
	/// <returns><code>true</code> if the specified object is equal to this
	/// entity; otherwise, <code>false</code>.</returns>
	public bool IsCompatiblePair(PhysicalInternalValuePair compareElement)
	{
		// The reference test comes first, so a pair is always compatible with itself.
		if (System.Object.ReferenceEquals(this, compareElement))
		{
			return true;
		}
		// A null argument gives false, and the && chain then skips the dereferences below.
		bool result = !(compareElement == null);
		// Both values are compared with exact double equality. For example, internal 10 and
		// physical 2.5 match only another pair holding exactly 10 and 2.5.
		result = result && this.internalValue == compareElement.internalValue;
		result = result && this.physicalValue == compareElement.physicalValue;
		return result;
	}
	#endregion

	#region constructors
	
	/// <see cref="PhysicalInternalValuePair(ORInitialize)"/>
	public PhysicalInternalValuePair(ORInitialize init) : base(init) {}
	
	/// <see cref="PhysicalInternalValuePair(PhysicalInternalValuePair, CopyKind, ICopyProtocol)"/>
	protected PhysicalInternalValuePair(PhysicalInternalValuePair source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: base (source, copyKind, copyProtocol)
	{
		// Both copy kinds copy the two values. Any other CopyKind throws before a copy is
		// returned.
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
	/// Initializes a new instance of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.PhysicalInternalValuePair" /> class.
	/// </summary>
	public PhysicalInternalValuePair()
	{
		InitializeByConstructor();
	}
	#endregion
	#region public Methods for created properties
	
	/// <see cref = "GetInternalValue()"/>
	internal bool CheckGetInternalValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		// In manual mode, reading also clears any stored error for this property.
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(InternalValuePropertyName);
		}
		bool result = true;
		return result;
	}
	
	/// <see cref="GetInternalValue()"/>
	public bool CheckGetInternalValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckGetInternalValue(ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	/// <see cref = "GetPhysicalValue()"/>
	internal bool CheckGetPhysicalValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(PhysicalValuePropertyName);
		}
		bool result = true;
		return result;
	}
	
	/// <see cref="GetPhysicalValue()"/>
	public bool CheckGetPhysicalValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckGetPhysicalValue(ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	/// <see cref = "SetInternalValue(Double)"/>
	internal bool CheckSetInternalValue(double value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		// An earlier manual error on the Gui property is cleared before the new check.
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(InternalValuePropertyName);
		}
		bool result = true;
		// Only writeability is checked. Any double is accepted, including fractions, even though
		// the value is described as an integer.
		result = this.CheckIsWriteable(errorHandling, messages);
		return result;
	}
	
	/// <see cref="SetInternalValue(Double)"/>
	public bool CheckSetInternalValue(double value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckSetInternalValue(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	
	/// <see cref = "SetPhysicalValue(Double)"/>
	internal bool CheckSetPhysicalValue(double value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.ManualErrorHandling)
		{
			this.PropertyErrorMessages.Remove(PhysicalValuePropertyName);
		}
		bool result = true;
		// Physical values have no range rule, so only writeability is checked.
		result = this.CheckIsWriteable(errorHandling, messages);
		return result;
	}
	
	/// <see cref="SetPhysicalValue(Double)"/>
	public bool CheckSetPhysicalValue(double value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	{
		return CheckSetPhysicalValue(value, ErrorHandlingEnum.OverallErrorMessage, messages);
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
		// The copy protocol returns an existing copy, so a pair reached twice during one deep copy
		// maps to a single clone.
		if (copyProtocol.Contains(this))
		{
			return copyProtocol[this];
		}
		PhysicalInternalValuePair copy = new PhysicalInternalValuePair(this, CopyKind.DeepCopy, copyProtocol);
		// ORMapper initialization runs once the values are copied.
		copy.InitializeByORMapper();
		return(copy);
	}
	#endregion
	#region Private Methods

	private double GetInternalValue()
	{
		return internalValue;
	}
	private double GetPhysicalValue()
	{
		return physicalValue;
	}

/// <summary>
/// 	Initializes the entity instance by the entity constructor.
/// </summary>
private void InitializeByConstructor()
{
	// This runs only for the exact type. A subclass handles its own role setup and persistence.
	if (GetType() == typeof(PhysicalInternalValuePair))
	{
		InitializeSubsettedRolls();
	}
	// Persistence comes after role initialization, so the entity is complete when it is made
	// persistent.
	if (GetType() == typeof(PhysicalInternalValuePair))
	{
		MakePersistent();
	}
}
	public override void InitializeByORMapper()
	{
		base.InitializeByORMapper();
		// The base is initialized first, then the roles for the exact type only.
		if (GetType() == typeof(PhysicalInternalValuePair))
		{
			InitializeSubsettedRolls();
		}
	}
	private void InitializePrimitivesForCopy(PhysicalInternalValuePair source)
	{
		this.internalValue = source.internalValue;
		this.physicalValue = source.physicalValue;
	}
	#endregion
	#region Getter/Setter of XML generation properties
	
	/// <summary>
	/// Gets or sets the internal value: Integer value of the value pair.
	/// </summary>
	/// <value>The internal value: Integer value of the value pair.</value>
	[System.ComponentModel.Category("Debug")]
	public double InternalValue
	{
		get
		{
			// In ThrowException mode, failures surface as exceptions, so the returned flag is not
			// used.
			TryGetInternalValue(out double result, ErrorHandlingEnum.ThrowException);
			return result;
		}
		set
		{
			TrySetInternalValue(value, ErrorHandlingEnum.ThrowException);
		}
	}
	
	
	/// <summary>
	/// Gets or sets the internal value: Integer value of the value pair.
	/// </summary>
	/// <value>The internal value: Integer value of the value pair.</value>
	[System.ComponentModel.Category("Content")]
	public double InternalValueGui
	{
		get
		{
			// Manual mode records errors for the UI and does not throw. On a failed check, 0 is
			// returned.
			TryGetInternalValue(out double result, ErrorHandlingEnum.ManualErrorHandling);
			return result;
		}
		set
		{
			TrySetInternalValue(value, ErrorHandlingEnum.ManualErrorHandling);
		}
	}
	
	/// <summary>
	/// Gets or sets the physical value: Floating point value of the value pair.
	/// </summary>
	/// <value>The physical value: Floating point value of the value pair.</value>
	[System.ComponentModel.Category("Debug")]
	public double PhysicalValue
	{
		get
		{
			TryGetPhysicalValue(out double result, ErrorHandlingEnum.ThrowException);
			return result;
		}
		set
		{
			TrySetPhysicalValue(value, ErrorHandlingEnum.ThrowException);
		}
	}
	
	
	/// <summary>
	/// Gets or sets the physical value: Floating point value of the value pair.
	/// </summary>
	/// <value>The physical value: Floating point value of the value pair.</value>
	[System.ComponentModel.Category("Content")]
	public double PhysicalValueGui
	{
		get
		{
			TryGetPhysicalValue(out double result, ErrorHandlingEnum.ManualErrorHandling);
			return result;
		}
		set
		{
			TrySetPhysicalValue(value, ErrorHandlingEnum.ManualErrorHandling);
		}
	}
	
	/// <summary>
	/// Sets the internal value value.
	/// </summary>
	/// <param name="value">The new property value to be set.</param>
	internal void SetInternalValue(double value)
	{
		// Equal values are skipped, so the undo history gets no empty step and no notification is
		// raised.
		if (this.internalValue != value)
		{
			// The command captures the old value, so it must come before the assignment.
			UndoRedoWrapper.CreatePropertyChangeCommand(this, "InternalValue", internalValue, value);
			this.internalValue = value;
			this.NotifyPropertyChanged("InternalValue");
		}
	}
	
	/// <summary>
	/// Sets the physical value value.
	/// </summary>
	/// <param name="value">The new property value to be set.</param>
	internal void SetPhysicalValue(double value)
	{
		if (this.physicalValue != value)
		{
			// The old value is recorded first so that undo can restore it.
			UndoRedoWrapper.CreatePropertyChangeCommand(this, "PhysicalValue", physicalValue, value);
			this.physicalValue = value;
			this.NotifyPropertyChanged("PhysicalValue");
		}
	}
	#endregion

	/// <summary>
	/// Creates a shallow-copy clone for this instance and copies all attribute data.
	/// </summary>
	/// <returns>The shallow-copied clone.</returns>
    public override object ShallowCopy()
    {
		PhysicalInternalValuePair copy = new PhysicalInternalValuePair(this, CopyKind.ShallowCopy, null);
		// The shallow copy gets its values from the constructor. InitializeShallowCopy then
		// completes the copy against this source.
		copy.InitializeShallowCopy(this);
		return(copy);
    }

	#region TryGet/TrySet Methods

	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="GetInternalValue()"/>/<br />
	/// <see cref="CheckGetInternalValue(params EntityMessageContainer[])"/>
	private bool TryGetInternalValue(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		if (CheckGetInternalValue(errorHandling, messages))
		{
			value = GetInternalValue();
		}
		else
		{
			result = false;
			// The out parameter is set to 0 when the check fails.
			value = 0;
		}
		return result;
	}

	/// <returns>true, if no error found</returns>
	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="messages">Messages collected according to error handling</param>
	/// <see cref="GetInternalValue()"/>/<br />
	/// <see cref="CheckGetInternalValue(params EntityMessageContainer[])"/>
	public bool TryGetInternalValue(out double value, params EntityMessageContainer[] messages)
	{
		return TryGetInternalValue(out value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}

	/// <param name="value">The requested copy of the configured property value.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="GetPhysicalValue()"/>/<br />
	/// <see cref="CheckGetPhysicalValue(params EntityMessageContainer[])"/>
	private bool TryGetPhysicalValue(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		if (CheckGetPhysicalValue(errorHandling, messages))
		{
			value = GetPhysicalValue();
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
	/// <see cref="GetPhysicalValue()"/>/<br />
	/// <see cref="CheckGetPhysicalValue(params EntityMessageContainer[])"/>
	public bool TryGetPhysicalValue(out double value, params EntityMessageContainer[] messages)
	{
		return TryGetPhysicalValue(out value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}

	/// <param name="value">The new property value to be set.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="SetInternalValue(Double)"/>/<br />
	/// <see cref="CheckSetInternalValue(Double, params EntityMessageContainer[])"/>
	private bool TrySetInternalValue(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		// The value is stored only when the check passes, so a read-only pair keeps its old value.
		if (CheckSetInternalValue(value, errorHandling, messages))
		{
			SetInternalValue(value);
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
	/// <see cref="SetInternalValue(Double)"/>/<br />
	/// <see cref="CheckSetInternalValue(Double, params EntityMessageContainer[])"/>
	public bool TrySetInternalValue(double value, params EntityMessageContainer[] messages)
	{
		return TrySetInternalValue(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}

	/// <param name="value">The new property value to be set.</param>
	/// <param name="errorHandling">Kind of error handling</param>
	/// <param name="messages">Messages collected according to <paramref name="errorHandling"/></param>
	/// <returns>true, if no error found</returns>
	/// <see cref="SetPhysicalValue(Double)"/>/<br />
	/// <see cref="CheckSetPhysicalValue(Double, params EntityMessageContainer[])"/>
	private bool TrySetPhysicalValue(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool result = true;
		if (CheckSetPhysicalValue(value, errorHandling, messages))
		{
			SetPhysicalValue(value);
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
	/// <see cref="SetPhysicalValue(Double)"/>/<br />
	/// <see cref="CheckSetPhysicalValue(Double, params EntityMessageContainer[])"/>
	public bool TrySetPhysicalValue(double value, params EntityMessageContainer[] messages)
	{
		return TrySetPhysicalValue(value, ErrorHandlingEnum.OverallErrorMessage, messages);
	}
	#endregion
	#region Attribute Definitions

	private double internalValue = 0;
	/// <summary>
	/// Errors are keyed by the Gui property names, while undo and notification use "InternalValue"
	/// and "PhysicalValue".
	/// </summary>
	private const string InternalValuePropertyName = "InternalValueGui";
	private double physicalValue = 0;
	private const string PhysicalValuePropertyName = "PhysicalValueGui";
	#endregion
	#region ShallowEntityUpdate
	/// <summary>
	/// Performs the redirect to all remaining not yet derived class entities.
	/// </summary>
	/// <param name="sourceEntity">The entity to be shallow copied.</param>
	protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
	{
		// The values are copied before the base update runs. The cast throws if the source is not
		// a PhysicalInternalValuePair.
		this.InitializePrimitivesForCopy((PhysicalInternalValuePair)sourceEntity);
		base.ShallowEntityUpdate(sourceEntity);
	}
	#endregion
}
}
