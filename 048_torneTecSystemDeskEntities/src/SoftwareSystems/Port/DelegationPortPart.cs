using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
	/// <summary>
	/// Object representing a delegation port object
	/// </summary>
	[Serializable]
	[NotificationDelegation("DelegationPortEntityType", "PortEntityType")]
	[NotificationDelegation("DelegationPortLibraryReference", "PortLibraryReference")]
	public class DelegationPortPart : PortPart, IDelegationPortPart
	{
		private const string CorrespondingAssemblyPortPropertyName = "CorrespondingAssemblyPortGui";
		private const string DelegationPortEntityTypePropertyName = "DelegationPortEntityTypeGui";
		private const string DelegationPortLibraryReferencePropertyName = "DelegationPortLibraryReferenceGui";

		private Guid combinedPortCollectionId;

		#region CTORs

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="entityType">Delegation port type</param>
		/// <param name="name">Name</param>
		/// <param name="owner">Owner</param>
		/// <param name="combinedPortId">Id of the combined port collection</param>
		private DelegationPortPart(DelegationPortType entityType,
			string name,
			CompositionType owner,
			Guid combinedPortId)
			: base(entityType, name, owner)
		{
			combinedPortCollectionId = combinedPortId;
			InitializeByConstructor();

			// Runs only after InitializeByConstructor, so the assembly port's DelegateToPort is
			// pointed at a part whose roles are already set up and which has already been made
			// persistent.
			entityType.CorrespondingAssemblyPortTarget.DelegateToPort.Update(this);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="correspondingAssemblyPort">Corresponding Assembly port</param>
		/// <param name="owner">Owner</param>
		/// <param name="combinedPortId">Id of the combined port collection</param>
		internal DelegationPortPart(AssemblyPortPart correspondingAssemblyPort, CompositionType owner, Guid combinedPortId)
			: this(new DelegationPortType(correspondingAssemblyPort, null), DefaultName(owner), owner, combinedPortId)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="correspondingAssemblyPort">Corresponding Assembly port</param>
		internal DelegationPortPart(AssemblyPortPart correspondingAssemblyPort)
			: this(new DelegationPortType(correspondingAssemblyPort, null), correspondingAssemblyPort.Name, null, default(Guid))
		{
		}

		#endregion

		#region Operations

		/// <summary>
		/// Returns null, not an empty list, when the owner is not a CombinedPortCollection or that
		/// collection's owner is not a CompositionType. Callers must check for null.
		/// </summary>
		public List<GraphicalCompositionTypeDiagram> GetAllCompositionDiagrams()
		{
			List<GraphicalCompositionTypeDiagram> value = null;
			CompositionType compositionType = null;
			if (Owner is CombinedPortCollection)
			{
				compositionType = Owner.Owner as CompositionType;
			}

			if (compositionType != null)
			{
				// The capacity is set to the number of diagrams, which is the largest possible
				// result size.
				value = new List<GraphicalCompositionTypeDiagram>(compositionType.CompositionDiagrams.Count);
				foreach (GraphicalCompositionTypeDiagram diagram in compositionType.CompositionDiagrams)
				{
					// Only diagrams whose delegation-port set shows this port are included. A
					// composition with diagrams that hide the port gives an empty list.
					if (diagram.DelegationPorts.ShowsDelegationPort(this))
					{
						value.Add(diagram);
					}
				}
			}

			return value;
		}

		/// <summary>
		/// Checks if at least one diagram contains this delegation port as shape.
		/// </summary>
		/// <returns>True if the delegation port is contained in at least one diagram, otherwise false.</returns>
		public bool IsShownInCompositionDiagram()
		{
			List<GraphicalCompositionTypeDiagram> diagrams = GetAllCompositionDiagrams();

			// The null check covers the case where the port does not sit in a combined port
			// collection of a composition.
			return diagrams != null && GetAllCompositionDiagrams().Count > 0;
		}

		/// <summary>
		/// Gets the value, whether the delegation port is connected.
		/// </summary>
		/// <param name="parentPart">Parent software component part</param>
		/// <returns>True if delegation port is connected, false otherrwise</returns>
		public override bool IsConnected(SoftwareComponentPart parentPart)
		{
			// Returns false when the parent's component type is not a CompositionType. The
			// temporary named reference is used only for the lookup.
			CompositionType compositionType = parentPart.SoftwareComponentEntityType as CompositionType;
			return compositionType != null && compositionType.IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(this));
		}

		/// <summary>
		/// Checks if <see cref="IsConnected"/> can be called.
		/// </summary>
		/// <param name="parentPart">Parent software component part</param>
		/// <param name="messages">Message containers collecting all messages</param>
		/// <returns>True if the attribute can be read, false otherrwise</returns>
		public override bool CheckGetIsConnected(SoftwareComponentPart parentPart, params EntityMessageContainer[] messages)
		{
			return CheckGetIsConnected(parentPart, ErrorHandlingEnum.Ignore, messages);
		}

		/// <summary>
		/// Checks if <see cref="IsConnected"/> can be called.
		/// </summary>
		/// <param name="parentPart">Parent software component part</param>
		/// <param name="errorHandling">Error handling</param>
		/// <param name="messages">Message containers collecting all messages</param>
		/// <returns>True if the attribute can be read, false otherwise</returns>
		/// <exception cref="ArgumentNullException">Thrown if parentPart is Null</exception>
		internal override bool CheckGetIsConnected(SoftwareComponentPart parentPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// A null parentPart throws ArgumentNullException in every error-handling mode. This
			// happens before any message is collected.
			DoAssert.IfArgumentNull(parentPart, "parentPart");

			// Only the readability of the parent's component type is checked. IsConnected itself
			// tolerates a type that is not a composition.
			bool value = parentPart.CheckGetSoftwareComponentsEntityType(errorHandling, messages);
			return value;
		}

		/// <summary>
		/// Tries to get value, whether the delegation port is connected.
		/// </summary>
		/// <param name="parentPart">Parent software component part</param>
		/// <param name="value">OUT Value</param>
		/// <param name="messages">Message containers collecting all messages</param>
		/// <returns>True if the object was resolved, false otherrwise</returns>
		public override bool TryGetIsConnected(SoftwareComponentPart parentPart, out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetIsConnected(parentPart, out value, ErrorHandlingEnum.Ignore, messages);
		}

		/// <summary>
		/// Tries to get value, whether the delegation port is connected.
		/// </summary>
		/// <param name="parentPart">Parent software component part</param>
		/// <param name="value">OUT Value</param>
		/// <param name="errorHandling">Error handling</param>
		/// <param name="messages">Message containers collecting all messages</param>
		/// <returns>True if the object was resolved, false otherrwise</returns>
		/// <exception cref="ArgumentNullException">Thrown if parentPart is Null</exception>
		private bool TryGetIsConnected(SoftwareComponentPart parentPart, out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The out value is always false when the check fails, so callers cannot confuse "not
			// connected" with "unknown" except through the return value.
			value = false;
			if (CheckGetIsConnected(parentPart, errorHandling, messages))
			{
				value = IsConnected(parentPart);
				return true;
			}

			return false;
		}

		internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
		{
			if (sourceEntity is DelegationPortPart)
			{
				DelegationPortPart otherDelegationPort = sourceEntity as DelegationPortPart;
				// Two ports match if they have the same Id, or if both names are readable and
				// equal. Name is read only after both CheckGetName calls, so the throwing getter
				// is never reached on an unreadable name.
				return Id == otherDelegationPort.Id || (CheckGetName() && otherDelegationPort.CheckGetName() && Name == otherDelegationPort.Name);
			}

			return false;
		}

		#endregion

		#region CTORs
		/// <summary>
		/// Constructor to fetch instance from persistency
		/// </summary>
		/// <param name="init">ORM initialize data</param>
		public DelegationPortPart(ORInitialize init)
			: base(init)
		{
		}

		/// <summary>
		/// Protected constructor
		/// </summary>
		/// <param name="source">Element, to be copied</param>
		/// <param name="copyKind">Kind, how the element is copied</param>
		/// <param name="copyProtocol">Protocol of the already copied elements</param>
		/// <exception cref="ArgumentException">Thrown if <paramref name="copyKind"/> is not a valid copy kind.</exception>
		protected DelegationPortPart(DelegationPortPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			string error;
			// Only deep and shallow copies are accepted. Any other kind throws after the base copy
			// constructor has already run.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
				case CopyKind.ShallowCopy:
					return;

				default:
					error = (string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
					throw new ArgumentException(error);
			}
		}
		#endregion

		#region Method=CheckProperties
		/// <summary>
		/// Fails when the entity type is readable but null. ThrowException throws, Handle records a
		/// GUI error, and Ignore just returns false. The message goes to the first container in any
		/// mode.
		/// </summary>
		private bool CheckCorrespondingAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool value = CheckGetDelegationPortEntityType(errorHandling, messages);
			if (value && DelegationPortEntityType == null)
			{
				value = false;
				string message;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("CorrespondingAssemblyPort", "DelegationPortEntityType");

					case ErrorHandlingEnum.Handle:
						message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "CorrespondingAssemblyPort");
						PropertyErrorMessages.Append(CorrespondingAssemblyPortPropertyName, message);
						break;
				}

				// Only messages[0] receives the message. An empty or null array gets nothing.
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("CorrespondingAssemblyPort", "DelegationPortEntityType"));
				}
			}

			return value;
		}

		internal bool CheckGetCorrespondingAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In Handle mode the old GUI error is cleared first, so only the result of this check
			// remains shown.
			if (errorHandling == ErrorHandlingEnum.Handle)
			{
				PropertyErrorMessages.Remove(CorrespondingAssemblyPortPropertyName);
			}

			bool value = CheckCorrespondingAssemblyPort(errorHandling, messages);
			if (value)
			{
				// The value lives on the type. Its own check decides availability once this part's
				// type is known to be present.
				value = value && DelegationPortEntityType.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
				if (!value && errorHandling == ErrorHandlingEnum.Handle)
				{
					// The type's error text for the same GUI property is copied onto this part, so
					// the property grid shows why the type refused.
					PropertyErrorMessages.Append(CorrespondingAssemblyPortPropertyName, DelegationPortEntityType[CorrespondingAssemblyPortPropertyName]);
				}
			}

			return value;
		}

		/// <summary>
		/// Returns true, if this instance can read an attribute/navigation named "CorrespondingAssemblyPort",
		/// indiciating if any value is available.
		/// </summary>
		public bool CheckGetCorrespondingAssemblyPort(params EntityMessageContainer[] messages)
		{
			return CheckGetCorrespondingAssemblyPort(ErrorHandlingEnum.Ignore, messages);
		}

		/// <summary>
		/// Returns true, if this instance can read an attribute/navigation named "DelegationPortEntityType",
		/// indiciating if any value is available.
		/// </summary>
		public bool CheckGetDelegationPortEntityType(params EntityMessageContainer[] messages)
		{
			return CheckGetDelegationPortEntityType(ErrorHandlingEnum.Ignore, messages);
		}

		/// <summary>
		/// Returns true, if this instance can read an attribute/navigation named "DelegationPortEntityType",
		/// indiciating if any value is available.
		/// </summary>
		/// <param name="errorHandling">Error handling</param>
		/// <returns>Checking result</returns>
		internal bool CheckGetDelegationPortEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Handle)
			{
				PropertyErrorMessages.Remove(DelegationPortEntityTypePropertyName);
			}

			// PortEntityType must be readable and must also hold a DelegationPortType. Both are
			// needed before the cast in GetDelegationPortEntityType.
			bool value = CheckGetPortEntityType(errorHandling, messages);
			value = value && InternalCheckGetDelegationPortEntityType(errorHandling, messages);
			return value;
		}

		/// <summary>
		/// Returns true, if this instance can read an attribute/navigation named "DelegationPortLibraryReference",
		/// indiciating if any value is available.
		/// </summary>
		public bool CheckGetDelegationPortLibraryReference(params EntityMessageContainer[] messages)
		{
			return CheckGetDelegationPortLibraryReference(ErrorHandlingEnum.Ignore, messages);
		}

		/// <summary>
		/// Returns true, if this instance can read an attribute/navigation named "DelegationPortLibraryReference",
		/// indiciating if any value is available.
		/// </summary>
		/// <param name="errorHandling">Error handling</param>
		/// <returns>Checking result</returns>
		internal bool CheckGetDelegationPortLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Handle)
			{
				PropertyErrorMessages.Remove(DelegationPortLibraryReferencePropertyName);
			}

			// The library reference is the inherited PortLibraryReference, so its readability is
			// the base check.
			bool value = CheckGetPortLibraryReference(errorHandling, messages);
			return value;
		}

		internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Handle)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}

			bool value = CheckName(errorHandling, messages);
			if (value)
			{
				// Name is stored on the type, not on the part, so the type's own name check must
				// also pass.
				value = value && DelegationPortEntityType.CheckGetName(errorHandling, messages);
				if (!value && errorHandling == ErrorHandlingEnum.Handle)
				{
					PropertyErrorMessages.Append(NamePropertyName, DelegationPortEntityType[NamePropertyName]);
				}
			}

			// InternalCheckGetName always returns true here, so it never changes the result.
			value = value && InternalCheckGetName(errorHandling, messages);
			return value;
		}

		/// <summary>
		/// Returns true, if this instance can read an attribute/navigation named "Name",
		/// indiciating if any value is available.
		/// </summary>
		public override bool CheckGetName(params EntityMessageContainer[] messages)
		{
			return CheckGetName(ErrorHandlingEnum.Ignore, messages);
		}

		private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same rule as CheckCorrespondingAssemblyPort: the type must be readable and non-null,
			// or the error is reported by mode.
			bool value = CheckGetDelegationPortEntityType(errorHandling, messages);
			if (value && DelegationPortEntityType == null)
			{
				value = false;
				string message;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("Name", "DelegationPortEntityType");

					case ErrorHandlingEnum.Handle:
						message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
						PropertyErrorMessages.Append(NamePropertyName, message);
						break;
				}

				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "DelegationPortEntityType"));
				}
			}

			return value;
		}

		internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Handle)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}

			// Order matters: writability first, then presence of the type, then the type's own
			// acceptance of the value. Later steps dereference DelegationPortEntityType.
			bool bReturnValue = CheckIsWriteable(errorHandling, messages);
			bReturnValue = bReturnValue && CheckName(errorHandling, messages);
			if (bReturnValue)
			{
				bReturnValue = bReturnValue && DelegationPortEntityType.CheckSetName(value, errorHandling, messages);
				if (!bReturnValue && errorHandling == ErrorHandlingEnum.Handle)
				{
					PropertyErrorMessages.Append(NamePropertyName, DelegationPortEntityType[NamePropertyName]);
				}
			}

			bReturnValue = bReturnValue && InternalCheckSetName(value, errorHandling, messages);
			return bReturnValue;
		}

		/// <summary>
		/// Returns true, if this instance can write an attribute/navigation named Name,
		/// indicating if any value ist set.
		/// </summary>
		public override bool CheckSetName(params EntityMessageContainer[] messages)
		{
			// This overload runs no value-specific check. It asks the type only whether Name can
			// be set at all.
			bool returnValue = CheckIsWriteable(ErrorHandlingEnum.Ignore, messages);
			returnValue = returnValue && CheckName(ErrorHandlingEnum.Ignore, messages);
			returnValue = returnValue && DelegationPortEntityType.CheckSetName(messages);
			return returnValue;
		}

		/// <summary>
		/// Returns true, if this instance accepts the attribute/navigation named Name to be set.
		/// </summary>
		/// <param name="value">Value to be set</param>
		public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetName(value, ErrorHandlingEnum.Ignore, messages);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Associated Assembly port
		/// </summary>
		[Category("Debug")]
		public ObjectReference CorrespondingAssemblyPort
		{
			get
			{
				ObjectReference value;
				// The Debug properties use ThrowException, so an unavailable value throws. The Gui
				// variants use Handle and return null while recording the error.
				TryGetCorrespondingAssemblyPort(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}

		/// <summary>
		/// Associated Assembly port
		/// </summary>
		[Category("Content")]
		public ObjectReference CorrespondingAssemblyPortGui
		{
			get
			{
				ObjectReference value;
				TryGetCorrespondingAssemblyPort(out value, ErrorHandlingEnum.Handle);
				return value;
			}
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// An entity already in the protocol returns its existing copy. Shared references and
			// cycles are then copied once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			DelegationPortPart value = new DelegationPortPart(this, CopyKind.DeepCopy, copyProtocol);
			// The new copy goes through the same initialization as a loaded instance, so its
			// subsetted roles are rebuilt.
			value.InitializeByORMapper();
			return value;
		}

		/// <summary>
		/// Delegation port
		/// </summary>
		[Category("Debug")]
		public DelegationPortType DelegationPortEntityType
		{
			get
			{
				DelegationPortType value;
				TryGetDelegationPortEntityType(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}

		/// <summary>
		/// Referenced delegation port.
		/// </summary>
		[Category("Debug")]
		public ObjectReference DelegationPortLibraryReference
		{
			get
			{
				ObjectReference value;
				TryGetDelegationPortLibraryReference(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}

		/// <summary>
		/// Referenced delegation port target
		/// </summary>
		[Category("Debug")]
		public DelegationPortType DelegationPortLibraryReferenceTarget
		{
			get
			{
				ObjectReference value;
				TryGetDelegationPortLibraryReference(out value, ErrorHandlingEnum.ThrowException);
				// A target that is not a DelegationPortType yields null.
				return value.Target as DelegationPortType;
			}
		}

		/// <summary>
		/// Name of the entity object
		/// </summary>
		[Category("Debug")]
		public override string Name
		{
			get
			{
				string value;
				TryGetName(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}

			set
			{
				TrySetName(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Name of the entity object
		/// </summary>
		[GlobalizedCategory("General")]
		public override string NameGui
		{
			get
			{
				string value;
				TryGetName(out value, ErrorHandlingEnum.Handle);
				return value;
			}

			set
			{
				TrySetName(value, ErrorHandlingEnum.Handle);
			}
		}
		#endregion

		#region Method=Notification
		/// <summary>
		/// Change events from the type's CorrespondingAssemblyPort and Name are forwarded under the
		/// same names, so listeners on this part see changes made on the type. Nothing is forwarded
		/// while the type is unreadable.
		/// </summary>
		internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			get
			{
				List<EntityBase.PropertyEventWrapperItem> value = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
				if (CheckGetDelegationPortEntityType())
				{
					value.Add(new PropertyEventWrapperItem(DelegationPortEntityType, "CorrespondingAssemblyPort", "CorrespondingAssemblyPort"));
					value.Add(new PropertyEventWrapperItem(DelegationPortEntityType, "Name", "Name"));
				}

				return value;
			}
		}
		#endregion

		#region Method=GetProperties
		private ObjectReference GetCorrespondingAssemblyPort()
		{
			return DelegationPortEntityType.CorrespondingAssemblyPort;
		}

		private DelegationPortType GetDelegationPortEntityType()
		{
			// The cast is guarded by InternalCheckGetDelegationPortEntityType in every TryGet
			// path.
			return (DelegationPortType)PortEntityType;
		}

		private ObjectReference GetDelegationPortLibraryReference()
		{
			return PortLibraryReference;
		}

		private string GetName()
		{
			return DelegationPortEntityType.Name;
		}
		#endregion

		#region Method=Initializing
		private void InitializeByConstructor()
		{
			// The exact-type checks stop a subclass from running these steps here. Roles are set
			// up before MakePersistent, so the part is complete when it is stored.
			if (GetType() == typeof(DelegationPortPart))
			{
				InitializeSubsettedRolls();
			}

			if (GetType() == typeof(DelegationPortPart))
			{
				MakePersistent();
			}
		}

		/// <summary>
		/// Initializes a previously marked instance from the persistency
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			// Base initialization runs first, so PortEntityType and the other inherited state are
			// loaded before the subsetted roles are rebuilt from them.
			if (GetType() == typeof(DelegationPortPart))
			{
				InitializeSubsettedRolls();
			}
		}

		internal bool InternalCheckGetDelegationPortEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckGetSubsettedProperty<DelegationPortType>(PortEntityType, "PortEntityType", "DelegationPortEntityType", this, errorHandling, messages);
		}

		internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion

		#region Method=SetProperties
		internal override void SetName(string value)
		{
			// Renaming writes to the entity type, which is where GetName reads from.
			DelegationPortEntityType.SetName(value);
		}
		#endregion

		#region Method=ShallowCopy
		/// <summary>
		/// Shallow copies the entity
		/// </summary>
		/// <returns>Shallow copy of current object</returns>
		public override object ShallowCopy()
		{
			// A shallow copy passes no copy protocol, so no copy tracking takes place.
			DelegationPortPart shallowCopy = new DelegationPortPart(this, CopyKind.ShallowCopy, null);
			shallowCopy.InitializeShallowCopy(this);
			return shallowCopy;
		}
		#endregion

		#region Method=TryGet/SetProperties
		private bool TryGetCorrespondingAssemblyPort(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			if (CheckGetCorrespondingAssemblyPort(errorHandling, messages))
			{
				value = GetCorrespondingAssemblyPort();
			}
			else
			{
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		/// Tries to get the value of an attribute/navigation property named CorrespondingAssemblyPort
		/// </summary>
		/// <param name="value">OUT Parameter holding the value of the attribute/navigation</param>
		/// <returns>Returns true, if the associated instance is available, false otherwise</returns>
		public bool TryGetCorrespondingAssemblyPort(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetCorrespondingAssemblyPort(out value, ErrorHandlingEnum.Ignore, messages);
		}

		private bool TryGetDelegationPortEntityType(out DelegationPortType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			if (CheckGetDelegationPortEntityType(errorHandling, messages))
			{
				value = GetDelegationPortEntityType();
			}
			else
			{
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		/// Tries to get the value of an attribute/navigation property named DelegationPortEntityType
		/// </summary>
		/// <param name="value">OUT Parameter holding the value of the attribute/navigation</param>
		/// <returns>Returns true, if the associated instance is available, false otherwise</returns>
		public bool TryGetDelegationPortEntityType(out DelegationPortType value, params EntityMessageContainer[] messages)
		{
			return TryGetDelegationPortEntityType(out value, ErrorHandlingEnum.Ignore, messages);
		}

		private bool TryGetDelegationPortLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			if (CheckGetDelegationPortLibraryReference(errorHandling, messages))
			{
				value = GetDelegationPortLibraryReference();
			}
			else
			{
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		/// Tries to get the value of an attribute/navigation property named DelegationPortLibraryReference
		/// </summary>
		/// <param name="value">OUT Parameter holding the value of the attribute/navigation</param>
		/// <returns>Returns true, if the associated instance is available, false otherwise</returns>
		public bool TryGetDelegationPortLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetDelegationPortLibraryReference(out value, ErrorHandlingEnum.Ignore, messages);
		}

		private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			if (CheckGetName(errorHandling, messages))
			{
				value = GetName();
			}
			else
			{
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		/// Tries to get the value of the attribute/navigation property named Name as out parameter
		/// </summary>
		/// <param name="value">OUT Parameter holding the value of the attribute/navigation</param>
		/// <returns>Returns true, if the associated instance is available, false otherwise</returns>
		public override bool TryGetName(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetName(out value, ErrorHandlingEnum.Ignore, messages);
		}

		/// <summary>
		/// SetName is reached only after CheckSetName has passed for this value, and failure leaves
		/// the name unchanged.
		/// </summary>
		private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			if (CheckSetName(value, errorHandling, messages))
			{
				SetName(value);
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Tries to set the value of the attribute/navigation property named Name
		/// </summary>
		/// <param name="value">Value to be set</param>
		/// <returns>Returns true, if the operation succeeded, false otherwise</returns>
		public override bool TrySetName(string value, params EntityMessageContainer[] messages)
		{
			return TrySetName(value, ErrorHandlingEnum.Ignore, messages);
		}
		#endregion
	}
}
#pragma warning restore 1591
