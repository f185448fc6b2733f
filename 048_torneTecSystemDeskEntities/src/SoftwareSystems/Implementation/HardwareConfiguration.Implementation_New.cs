/*
 * Holds three free-text hardware settings (additional information, processor mode, processor
 * speed) as a persistent, copyable entity, and routes every read and write through a
 * check-then-act pipeline. Each public property calls a TryGet or TrySet helper with an
 * error-handling mode. TrySet runs CheckSet, which tests writeability and then a length limit, and
 * only on success calls Set, which records an undo command, stores the value and raises a change
 * notification. Each property comes in two variants: a throwing one and a Gui one that uses
 * DoNothing, whose checks first clear that property's entry in PropertyErrorMessages, keyed by the
 * Gui name.
 */
using System;

using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;


using System.Runtime.Serialization.Formatters.Binary;


using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
/// <summary>
/// entity HardwareConfiguration
/// </summary>
[SerializableAttribute()]
public class HardwareConfiguration : Identifiable
{

	/// <summary>
	/// Keys under which each property's validation errors are reported and cleared in
	/// PropertyErrorMessages. They name the Gui properties, not the plain ones, so renaming a Gui
	/// property means changing the key here as well.
	/// </summary>
	const string AdditionalInformationPropertyName = "AdditionalInformationGui";
	const string ProcessorModePropertyName = "ProcessorModeGui";
	const string ProcessorSpeedPropertyName = "ProcessorSpeedGui";

	/// <summary>
	/// Backing values for the three properties. Within this class they are assigned only by the Set
	/// helpers, which keep undo and notification in step, and by InitializePrimitivesForCopy.
	/// </summary>
	String additionalInformation;
	String processorMode;
	String processorSpeed;

#region additional declarations

#region standard methods
/// <summary>
/// Brings this entity in line with sourceEntity. The three strings are copied first, then the base
/// class updates its own state. The cast throws InvalidCastException if sourceEntity is not a
/// HardwareConfiguration.
/// </summary>
protected override void ShallowEntityUpdate(EntityBase sourceEntity)
{
    InitializePrimitivesForCopy((HardwareConfiguration)sourceEntity);

    base.ShallowEntityUpdate(sourceEntity);
}
#endregion

/// <summary>
/// Length rule for AdditionalInformation. Null or empty always passes; any other string may have at
/// most DBColumnSizeLargest characters. On overflow, the too-long message is reported through
/// DoErrorHandlingSetter under the Gui key, and its result becomes the return value.
/// </summary>
internal bool InternalCheckSetAdditionalInformation(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
    bool okay = true;

    if (!(String.IsNullOrEmpty(value)) && value.Length > DBColumnSizeLargest)
    {
        okay &= DoErrorHandlingSetter(AdditionalInformationPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
    }
    return okay;
}
/// <summary>
/// Same rule as for additional information but with a fixed limit of 10 characters. A 10-character
/// value passes, while an 11-character value such as "ABCDEFGHIJK" goes to DoErrorHandlingSetter;
/// null or empty always passes.
/// </summary>
internal bool InternalCheckSetProcessorMode(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
    bool okay = true;

    if (!(String.IsNullOrEmpty(value)) && value.Length > 10)
    {
        okay &= DoErrorHandlingSetter(ProcessorModePropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
    }
    return okay;
}
/// <summary>
/// Processor speed uses the identical 10-character limit and error path as processor mode.
/// </summary>
internal bool InternalCheckSetProcessorSpeed(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
    bool okay = true;

    if (!(String.IsNullOrEmpty(value)) && value.Length > 10)
    {
        okay &= DoErrorHandlingSetter(ProcessorSpeedPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
    }
    return okay;
}

#endregion
#region private part

#region constructors

/// <summary>
/// force user to use ORInitialize (for serialization)
/// </summary>
/// <param name="init"></param>
public HardwareConfiguration(ORInitialize init)
        : base(init)
{}


	/// <summary>
	/// constructor normally called from Copy
	/// </summary>
	protected HardwareConfiguration(HardwareConfiguration source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
	{
		// Both copy kinds copy the same three strings; because .NET strings are immutable, sharing
		// the references is enough. Any other CopyKind value throws an ArgumentException that
		// names it.
		switch (copyKind) {
			case CopyKind.DeepCopy:
				InitializePrimitivesForCopy(source);
			break;
			case CopyKind.ShallowCopy:
				InitializePrimitivesForCopy(source);
			break;
			default:
				String message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new ArgumentException(message);
		}
	}
	/// <summary>
	/// constructor normally called directly from a user
	/// </summary>
	public HardwareConfiguration()
{
	// Public creation path. Unlike the copy and ORInitialize constructors, this one sets up
	// subsetted roles and calls MakePersistent.
	InitializeByConstructor();

}

#endregion

#region properties

/// <summary>
/// property accessor AdditionalInformation
/// Additional information for the hardware configuration.
/// </summary>	
[CategoryAttribute("Debug")]
public String AdditionalInformation {
	// Debug-category accessor. It passes ThrowException to the shared Try helper and ignores the
	// returned flag, so a failure can only surface through that error-handling mode.
	get {
		String value;
		TryGetAdditionalInformation(out value, ErrorHandlingEnum.ThrowException);
		return value;
	}
	set {
		TrySetAdditionalInformation(value, ErrorHandlingEnum.ThrowException);
	}
}
/// <summary>
/// get accessor method AdditionalInformation
/// used for property grid and error handling wrapper
/// </summary>	
[CategoryAttribute("Content")]
public String AdditionalInformationGui {
	// Property-grid variant under the Content category. DoNothing first clears this property's
	// stored error and the Try result is ignored, so a rejected value simply leaves the field
	// unchanged.
	get {
		String value;
		TryGetAdditionalInformation(out value, ErrorHandlingEnum.DoNothing);
		return value;
	}
	set {
		TrySetAdditionalInformation(value, ErrorHandlingEnum.DoNothing);
	}
}

/// <summary>
/// Read check for AdditionalInformation: there is no read rule, so it returns true in every mode.
/// In DoNothing mode it still clears the property's stored error first.
/// </summary>
internal bool CheckGetAdditionalInformation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(AdditionalInformationPropertyName);
	}
	return true;
}
/// <summary>
/// check method for getter AdditionalInformation
/// </summary>
public bool CheckGetAdditionalInformation(params EntityMessageContainer[] messages) 
{
	// The public Check and Try overloads all pass DefaultValueFor as the error-handling mode.
	return CheckGetAdditionalInformation(ErrorHandlingEnum.DefaultValueFor, messages);
}

/// <summary>
/// Same read check for ProcessorMode: it clears the stored error in DoNothing mode and always
/// returns true.
/// </summary>
internal bool CheckGetProcessorMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(ProcessorModePropertyName);
	}
	return true;
}
/// <summary>
/// check method for getter ProcessorMode
/// </summary>
public bool CheckGetProcessorMode(params EntityMessageContainer[] messages) 
{
	return CheckGetProcessorMode(ErrorHandlingEnum.DefaultValueFor, messages);
}

/// <summary>
/// Same read check for ProcessorSpeed.
/// </summary>
internal bool CheckGetProcessorSpeed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(ProcessorSpeedPropertyName);
	}
	return true;
}
/// <summary>
/// check method for getter ProcessorSpeed
/// </summary>
public bool CheckGetProcessorSpeed(params EntityMessageContainer[] messages) 
{
	return CheckGetProcessorSpeed(ErrorHandlingEnum.DefaultValueFor, messages);
}

/// <summary>
/// Write check. Writeability is tested first, and because of the short-circuit &amp;&amp;, the
/// length rule runs only for a writeable entity, so a read-only entity reports just the
/// writeability failure.
/// </summary>
internal bool CheckSetAdditionalInformation(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(AdditionalInformationPropertyName);
	}
	bool okay = CheckIsWriteable(errorHandling, messages);
	okay = okay && InternalCheckSetAdditionalInformation(value, errorHandling, messages);
	return okay;
}
/// <summary>
/// check method for setter AdditionalInformation
/// </summary>
public bool CheckSetAdditionalInformation(String value, params EntityMessageContainer[] messages) 
{
	return CheckSetAdditionalInformation(value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// Same writeability-then-length order for ProcessorMode, with the 10-character limit.
/// </summary>
internal bool CheckSetProcessorMode(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(ProcessorModePropertyName);
	}
	bool okay = CheckIsWriteable(errorHandling, messages);
	okay = okay && InternalCheckSetProcessorMode(value, errorHandling, messages);
	return okay;
}
/// <summary>
/// check method for setter ProcessorMode
/// </summary>
public bool CheckSetProcessorMode(String value, params EntityMessageContainer[] messages) 
{
	return CheckSetProcessorMode(value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// Same writeability-then-length order for ProcessorSpeed.
/// </summary>
internal bool CheckSetProcessorSpeed(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(ProcessorSpeedPropertyName);
	}
	bool okay = CheckIsWriteable(errorHandling, messages);
	okay = okay && InternalCheckSetProcessorSpeed(value, errorHandling, messages);
	return okay;
}
/// <summary>
/// check method for setter ProcessorSpeed
/// </summary>
public bool CheckSetProcessorSpeed(String value, params EntityMessageContainer[] messages) 
{
	return CheckSetProcessorSpeed(value, ErrorHandlingEnum.DefaultValueFor, messages);
}
#endregion

/// <summary>
/// If copyProtocol already holds a copy of this entity, that copy is returned, so an entity reached
/// twice during one deep copy maps to a single copy. Otherwise a new copy is built through the copy
/// constructor, and InitializeByORMapper is run rather than InitializeByConstructor, so
/// MakePersistent is not called from here.
/// </summary>
internal override Object DeepCopy(ICopyProtocol copyProtocol)
{
	if (copyProtocol.Contains(this)) {
		return copyProtocol[this];
	}
	HardwareConfiguration copy = new HardwareConfiguration(this, CopyKind.DeepCopy, copyProtocol);
	copy.InitializeByORMapper();
	return copy;
}
/// <summary>
/// Raw field reads with no checks; the TryGet helpers run the read check before calling these.
/// </summary>
String GetAdditionalInformation()
{
	return additionalInformation;
}
String GetProcessorMode()
{
	return processorMode;
}
String GetProcessorSpeed()
{
	return processorSpeed;
}
/// <summary>
/// Both steps sit behind an exact-type test, so they are skipped when a subclass instance is
/// constructed. Subsetted roles are set up before MakePersistent is called.
/// </summary>
void InitializeByConstructor()
{
if (this.GetType() == typeof(HardwareConfiguration)) {
		InitializeSubsettedRolls();
}

#region after initialization constructor Datatbase

if (GetType() == typeof(HardwareConfiguration)) {
	MakePersistent();
}
#endregion

#region after initialization constructor


#endregion


}
	/// <summary>
	/// Runs after base ORMapper initialization and on every deep copy. It sets up subsetted roles
	/// only for exact HardwareConfiguration instances, matching the constructor path but without
	/// MakePersistent.
	/// </summary>
	public override void InitializeByORMapper()
	{
		base.InitializeByORMapper();
		if (this.GetType() == typeof(HardwareConfiguration)) {
			InitializeSubsettedRolls();
		}
	}
/// <summary>
/// Shared by both copy kinds and by ShallowEntityUpdate. Only the three string fields are copied;
/// base-class state is left to the base constructor or base update.
/// </summary>
private void InitializePrimitivesForCopy(HardwareConfiguration source)
{
	additionalInformation = source.additionalInformation;
	processorMode = source.processorMode;
	processorSpeed = source.processorSpeed;
}

/// <summary>
/// property accessor ProcessorMode
/// Actual processor mode being set in hardware.
/// </summary>	
[CategoryAttribute("Debug")]
public String ProcessorMode {
	// Same throwing/grid pair as AdditionalInformation, routed through the ProcessorMode Try
	// helpers.
	get {
		String value;
		TryGetProcessorMode(out value, ErrorHandlingEnum.ThrowException);
		return value;
	}
	set {
		TrySetProcessorMode(value, ErrorHandlingEnum.ThrowException);
	}
}
/// <summary>
/// get accessor method ProcessorMode
/// used for property grid and error handling wrapper
/// </summary>	
[CategoryAttribute("Content")]
public String ProcessorModeGui {
	get {
		String value;
		TryGetProcessorMode(out value, ErrorHandlingEnum.DoNothing);
		return value;
	}
	set {
		TrySetProcessorMode(value, ErrorHandlingEnum.DoNothing);
	}
}
/// <summary>
/// property accessor ProcessorSpeed
/// Actual processor speed being set in hardware.
/// </summary>	
[CategoryAttribute("Debug")]
public String ProcessorSpeed {
	// Same throwing/grid pair, routed through the ProcessorSpeed Try helpers.
	get {
		String value;
		TryGetProcessorSpeed(out value, ErrorHandlingEnum.ThrowException);
		return value;
	}
	set {
		TrySetProcessorSpeed(value, ErrorHandlingEnum.ThrowException);
	}
}
/// <summary>
/// get accessor method ProcessorSpeed
/// used for property grid and error handling wrapper
/// </summary>	
[CategoryAttribute("Content")]
public String ProcessorSpeedGui {
	get {
		String value;
		TryGetProcessorSpeed(out value, ErrorHandlingEnum.DoNothing);
		return value;
	}
	set {
		TrySetProcessorSpeed(value, ErrorHandlingEnum.DoNothing);
	}
}

/// <summary>
/// Nothing happens when the value is unchanged. Otherwise the undo command receives the old and new
/// values before the field is overwritten, since the old value is gone afterwards. The notification
/// is raised last, under the plain property name rather than the Gui name.
/// </summary>
internal void SetAdditionalInformation(String value)
{
	if (additionalInformation != value)
	{
		UndoRedoWrapper.CreatePropertyChangeCommand(this,
			"AdditionalInformation",
			additionalInformation,
			value
			);
		additionalInformation = value;
		NotifyPropertyChanged("AdditionalInformation");
	}
}
/// <summary>
/// Same compare, undo, assign, notify order as SetAdditionalInformation.
/// </summary>
internal void SetProcessorMode(String value)
{
	if (processorMode != value)
	{
		UndoRedoWrapper.CreatePropertyChangeCommand(this,
			"ProcessorMode",
			processorMode,
			value
			);
		processorMode = value;
		NotifyPropertyChanged("ProcessorMode");
	}
}
/// <summary>
/// Same compare, undo, assign, notify order as SetAdditionalInformation.
/// </summary>
internal void SetProcessorSpeed(String value)
{
	if (processorSpeed != value)
	{
		UndoRedoWrapper.CreatePropertyChangeCommand(this,
			"ProcessorSpeed",
			processorSpeed,
			value
			);
		processorSpeed = value;
		NotifyPropertyChanged("ProcessorSpeed");
	}
}
/// <summary>
/// The shallow copy passes no copy protocol and copies the three strings in the constructor;
/// InitializeShallowCopy then finishes it from this instance.
/// </summary>
public override Object ShallowCopy()
{
    HardwareConfiguration copy = new HardwareConfiguration(this, CopyKind.ShallowCopy, null);

    copy.InitializeShallowCopy(this);

    return copy;
}


/// <summary>
/// On a passing read check this returns the field with true; on failure it returns null and false.
/// Since the read checks here always return true, the stored field is what comes back.
/// </summary>
bool TryGetAdditionalInformation(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckGetAdditionalInformation(errorHandling, messages)) {
		value = GetAdditionalInformation();
	} else {
		okay = false;
		value = null;
	}
	return okay;
}
/// <summary>
/// try getter for property AdditionalInformation
/// </summary>
public bool TryGetAdditionalInformation(out String value, params EntityMessageContainer[] messages)
{
	return TryGetAdditionalInformation(out value, ErrorHandlingEnum.DefaultValueFor, messages);
}

/// <summary>
/// Same check-then-read pattern for ProcessorMode.
/// </summary>
bool TryGetProcessorMode(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckGetProcessorMode(errorHandling, messages)) {
		value = GetProcessorMode();
	} else {
		okay = false;
		value = null;
	}
	return okay;
}
/// <summary>
/// try getter for property ProcessorMode
/// </summary>
public bool TryGetProcessorMode(out String value, params EntityMessageContainer[] messages)
{
	return TryGetProcessorMode(out value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// Same check-then-read pattern for ProcessorSpeed.
/// </summary>
bool TryGetProcessorSpeed(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckGetProcessorSpeed(errorHandling, messages)) {
		value = GetProcessorSpeed();
	} else {
		okay = false;
		value = null;
	}
	return okay;
}
/// <summary>
/// try getter for property ProcessorSpeed
/// </summary>
public bool TryGetProcessorSpeed(out String value, params EntityMessageContainer[] messages)
{
	return TryGetProcessorSpeed(out value, ErrorHandlingEnum.DefaultValueFor, messages);
}

/// <summary>
/// Stores the value only when the write check passes; a rejected value leaves the field as it was
/// and returns false.
/// </summary>
bool TrySetAdditionalInformation(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckSetAdditionalInformation(value, errorHandling, messages)) {
		SetAdditionalInformation(value);
	} else {
		okay = false;
	}
	return okay;
}
/// <summary>
/// try setter for property AdditionalInformation
/// </summary>
public bool TrySetAdditionalInformation(String value, params EntityMessageContainer[] messages)
{
	return TrySetAdditionalInformation(value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// Same check-then-store pattern for ProcessorMode.
/// </summary>
bool TrySetProcessorMode(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckSetProcessorMode(value, errorHandling, messages)) {
		SetProcessorMode(value);
	} else {
		okay = false;
	}
	return okay;
}
/// <summary>
/// try setter for property ProcessorMode
/// </summary>
public bool TrySetProcessorMode(String value, params EntityMessageContainer[] messages)
{
	return TrySetProcessorMode(value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// Same check-then-store pattern for ProcessorSpeed.
/// </summary>
bool TrySetProcessorSpeed(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckSetProcessorSpeed(value, errorHandling, messages)) {
		SetProcessorSpeed(value);
	} else {
		okay = false;
	}
	return okay;
}
/// <summary>
/// try setter for property ProcessorSpeed
/// </summary>
public bool TrySetProcessorSpeed(String value, params EntityMessageContainer[] messages)
{
	return TrySetProcessorSpeed(value, ErrorHandlingEnum.DefaultValueFor, messages);
}

#endregion
} // end of entity and namespace
}
