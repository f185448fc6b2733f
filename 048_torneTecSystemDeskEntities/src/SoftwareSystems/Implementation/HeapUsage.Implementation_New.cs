/*
 * Abstract memory-usage entity that stores nothing of its own and exposes the inherited Owner as a
 * typed ImplementationEntity property named HeapUsageOwner. Reads run CheckGetOwner and then a
 * subsetted-property check on Owner before casting it. Writes run CheckIsWriteable and
 * CheckSetOwner before assigning Owner and raising a HeapUsageOwner change notification. A
 * throwing accessor and the Try and Check methods share one pipeline, and in DoNothing mode the
 * property's stored error is cleared under the HeapUsageOwnerGui key.
 */
using System;

using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design;


using System.Runtime.Serialization.Formatters.Binary;


using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
/// <summary>
/// entity HeapUsage
/// </summary>
[SerializableAttribute()]
[NotificationDelegationAttribute("HeapUsageOwner", "Owner")]
public abstract class HeapUsage : MemoryUsage
{

	/// <summary>
	/// Key used to clear this property's stored validation error in DoNothing mode.
	/// </summary>
	const string HeapUsageOwnerPropertyName = "HeapUsageOwnerGui";

#region additional declarations
#endregion

#region private part

#region constructors

/// <summary>
/// force user to use ORInitialize (for serialization)
/// </summary>
/// <param name="init"></param>
public HeapUsage(ORInitialize init)
        : base(init)
{}


	/// <summary>
	/// constructor normally called from Copy
	/// </summary>
	protected HeapUsage(HeapUsage source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
	{
		// No fields are declared at this level, so neither copy kind has anything to copy here.
		// The switch only rejects other CopyKind values with an ArgumentException.
		switch (copyKind) {
			case CopyKind.DeepCopy:
			break;
			case CopyKind.ShallowCopy:
			break;
			default:
				String message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new ArgumentException(message);
		}
	}
	/// <summary>
	/// constructor normally called directly from a user
	/// </summary>
	public HeapUsage()
{
	// Runs after MemoryUsage's parameterless constructor, whose exact-type guards skip
	// MemoryUsage's role setup and MakePersistent for any HeapUsage subclass instance. The local
	// InitializeByConstructor has no steps.
	InitializeByConstructor();

}
#endregion

#region properties

/// <summary>
/// check method for getter HeapUsageOwner
/// </summary>
public bool CheckGetHeapUsageOwner(params EntityMessageContainer[] messages) 
{
	return CheckGetHeapUsageOwner(ErrorHandlingEnum.DefaultValueFor, messages);
}

/// <summary>
/// Both checks must pass. The general Owner read check runs first, and the short-circuit &amp;&amp;
/// skips the subsetted-property check if it fails.
/// </summary>
internal bool CheckGetHeapUsageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(HeapUsageOwnerPropertyName);
	}
	bool okay = CheckGetOwner(errorHandling, messages);
	okay = okay && InternalCheckGetHeapUsageOwner(errorHandling, messages);
	return okay;
}
/// <summary>
/// check method for setter HeapUsageOwner
/// </summary>
public bool CheckSetHeapUsageOwner(ImplementationEntity value, params EntityMessageContainer[] messages) 
{
	return CheckSetHeapUsageOwner(value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// The write check consists of writeability and the Owner setter's own check, in that order; no
/// separate ImplementationEntity rule is applied here.
/// </summary>
internal bool CheckSetHeapUsageOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	if (errorHandling == ErrorHandlingEnum.DoNothing) {
		base.PropertyErrorMessages.Remove(HeapUsageOwnerPropertyName);
	}
	bool okay = CheckIsWriteable(errorHandling, messages);
	okay = okay && CheckSetOwner(value, errorHandling, messages);
	return okay;
}
/// <summary>
/// Explicit cast of the inherited Owner. A null Owner passes through, while an Owner of another
/// type makes the cast throw InvalidCastException; the read check in TryGetHeapUsageOwner runs
/// before this cast.
/// </summary>
ImplementationEntity GetHeapUsageOwner()
{
	return (ImplementationEntity)Owner;
}
/// <summary>
/// property accessor HeapUsageOwner
/// A HeapUsage entity references the implementation entity to which it should
/// belong to. Setting the owner will also set the HeapUsageOwner property.
/// </summary>	
public ImplementationEntity HeapUsageOwner {
	get {
		ImplementationEntity value;
		TryGetHeapUsageOwner(out value, ErrorHandlingEnum.ThrowException);
		return value;
	}
	set {
		TrySetHeapUsageOwner(value, ErrorHandlingEnum.ThrowException);
	}
}
#endregion
void InitializeByConstructor()
{

#region after initialization constructor Datatbase


#endregion

#region after initialization constructor


#endregion


}
	public override void InitializeByORMapper()
	{
		base.InitializeByORMapper();
	}
/// <summary>
/// Delegates to EntityBase.CheckGetSubsettedProperty, typed to ImplementationEntity, passing the
/// current Owner, the base and subsetted property names, and this entity.
/// </summary>
internal bool InternalCheckGetHeapUsageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	return torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<ImplementationEntity>(Owner, "Owner", "HeapUsageOwner", this, errorHandling, messages);
}

/// <summary>
/// Writes through the inherited Owner property, and only when the reference differs. The
/// HeapUsageOwner notification is raised after the assignment.
/// </summary>
internal void SetHeapUsageOwner(ImplementationEntity value)
{
	if (Owner != value)
	{
		Owner = value;
		NotifyPropertyChanged("HeapUsageOwner");
	}
}


/// <summary>
/// Returns the typed owner with true when the read check passes; otherwise returns null and false.
/// </summary>
bool TryGetHeapUsageOwner(out ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckGetHeapUsageOwner(errorHandling, messages)) {
		value = GetHeapUsageOwner();
	} else {
		okay = false;
		value = null;
	}
	return okay;
}
/// <summary>
/// try getter for property HeapUsageOwner
/// </summary>
public bool TryGetHeapUsageOwner(out ImplementationEntity value, params EntityMessageContainer[] messages)
{
	return TryGetHeapUsageOwner(out value, ErrorHandlingEnum.DefaultValueFor, messages);
}
/// <summary>
/// Assigns the owner only when the write check passes; otherwise returns false and leaves Owner
/// unchanged.
/// </summary>
bool TrySetHeapUsageOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
{
	bool okay = true;
	if (CheckSetHeapUsageOwner(value, errorHandling, messages)) {
		SetHeapUsageOwner(value);
	} else {
		okay = false;
	}
	return okay;
}
/// <summary>
/// try setter for property HeapUsageOwner
/// </summary>
public bool TrySetHeapUsageOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
{
	return TrySetHeapUsageOwner(value, ErrorHandlingEnum.DefaultValueFor, messages);
}

#endregion
} // end of entity and namespace
}
