/*
 * Concrete resource-consumption entity with no properties of its own, adding copying and
 * initialization on top of HardwareBasedResourceConsumption. Construction and ORMapper
 * initialization set up subsetted roles, and construction also calls MakePersistent, but only when
 * the object is exactly a MemoryUsage. For subclasses such as HeapUsage these steps are skipped
 * here. DeepCopy consults the copy protocol before creating a new copy.
 */
using System;

using System.Windows.Forms;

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
/// entity MemoryUsage
/// </summary>
[SerializableAttribute()]
public class MemoryUsage : HardwareBasedResourceConsumption
{



#region additional declarations
#endregion

#region private part

#region constructors

/// <summary>
/// force user to use ORInitialize (for serialization)
/// </summary>
/// <param name="init"></param>
public MemoryUsage(ORInitialize init)
        : base(init)
{}


	/// <summary>
	/// constructor normally called from Copy
	/// </summary>
	protected MemoryUsage(MemoryUsage source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
	{
		// Nothing to copy at this level; the switch only validates the CopyKind.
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
	public MemoryUsage()
{
	InitializeByConstructor();

}

#endregion

/// <summary>
/// Reuses a copy already recorded in the protocol. Otherwise it creates one and runs ORMapper
/// initialization, not the constructor path that calls MakePersistent.
/// </summary>
internal override Object DeepCopy(ICopyProtocol copyProtocol)
{
	if (copyProtocol.Contains(this)) {
		return copyProtocol[this];
	}
	MemoryUsage copy = new MemoryUsage(this, CopyKind.DeepCopy, copyProtocol);
	copy.InitializeByORMapper();
	return copy;
}
/// <summary>
/// Subsetted roles come first, then MakePersistent; both are skipped for subclass instances.
/// </summary>
void InitializeByConstructor()
{
if (this.GetType() == typeof(MemoryUsage)) {
		InitializeSubsettedRolls();
}

#region after initialization constructor Datatbase

if (GetType() == typeof(MemoryUsage)) {
	MakePersistent();
}
#endregion

#region after initialization constructor


#endregion


}
	public override void InitializeByORMapper()
	{
		base.InitializeByORMapper();
		if (this.GetType() == typeof(MemoryUsage)) {
			InitializeSubsettedRolls();
		}
	}
/// <summary>
/// Shallow copy without a copy protocol, completed by InitializeShallowCopy from this instance.
/// </summary>
public override Object ShallowCopy()
{
    MemoryUsage copy = new MemoryUsage(this, CopyKind.ShallowCopy, null);

    copy.InitializeShallowCopy(this);

    return copy;
}


#endregion
} // end of entity and namespace
}
