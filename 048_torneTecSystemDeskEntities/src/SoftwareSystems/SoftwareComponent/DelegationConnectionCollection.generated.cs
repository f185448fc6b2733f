using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	/// <summary>
	/// External implementation  of a collection of DelegationConnections
	/// </summary>
	[Serializable]
	public class DelegationConnectionCollection : EntityList<DelegationConnection>
	{
		#region CONSTRUCTORS

		#region DelegationConnectionCollection(CompositionType owner)
		/// <summary>
		/// The default constructor for DelegationConnectionCollection
		/// </summary>
		/// <param name="owner">The owner of this collection</param>
		public DelegationConnectionCollection(CompositionType owner)
		{
			// The owner is only stored here. The collection is not registered with the composition
			// at this point, because the composition has no owner yet.
			compositionOwner = owner;
			
			// remark:
			// we do not put in composition
			// because we don't have our owner yet
			
			this.InitializeByConstructor();
		}
		#endregion
		#endregion
		
		#region Class members

		#region Properties

		#region private CompositionType compositionOwner

		#region private const string CompositionOwnerPropertyName
		/// <summary>
		/// The name of the CompositionOwner property
		/// </summary>
		private const string CompositionOwnerPropertyName = "CompositionOwnerGui";
		#endregion

		#region private CompositionType compositionOwner
		/// <remarks>
		/// The private field for holding the value of the public property CompositionOwner
		/// </remarks>
		private CompositionType compositionOwner;
		#endregion

		#region public CompositionType CompositionOwner { get; }

		#region Remarks
		/// <summary>
		/// Accessor for private field compositionOwner
		/// </summary>
		/// <remarks>
		/// This is the accessor method for the member data
		/// that is associated with the m_n side of the Role
		/// "owner".
		/// </remarks>
		/// <value>
		/// <p>
		/// Type: CompositionType
		/// </p>
		/// <p>
		/// Multiplicity: 1
		/// </p>
		/// <p>
		/// Associationtype: Composition
		/// </p>
		/// </value>
		#endregion
		[System.ComponentModel.Category("Debug")]
		public CompositionType CompositionOwner
		{
			// This throws instead of returning null when the owner check fails. The check below
			// never fails, though, so in practice this returns whatever the constructor or the
			// copy update stored, and that may be null.
			get
			{
				CompositionType value;
				TryGetCompositionOwner(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}
		#endregion
		#endregion

		#endregion

		#region Methods
		#region Public

		#region protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		/// <exclude />
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// This class holds no state of its own to copy. The owner field is set again after a
			// copy through UpdateCompositionOwnerAfterCopy.
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		#region public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent, params EntityMessageContainer[] messages)

		#region public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent, params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="DelegationConnection"/> to this collection.
		/// </summary>
		/// <param name="delegationPort">The port that provides the communication with enviroment outside defined composition type.</param>
		/// <param name="assemblyPort">The port that provides the communication with one of subsystem components.</param>
		/// <param name="secondSoftwareComponent">The target software component of the delegation connection.</param>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if it is possible to add a new <see cref="DelegationConnection"/> to this collection.</returns>
		public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent, params EntityMessageContainer[] messages)
		{
			// The default handling records each failed check as a message and carries on. It does
			// not throw and does not roll back.
			return CheckAddNewDelegationConnection(delegationPort, assemblyPort, secondSoftwareComponent, ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#region public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart softwareComponent, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="DelegationConnection"/> to this collection.
		/// </summary>
		/// <param name="delegationPort">The port that provides the communication with enviroment outside defined composition type.</param>
		/// <param name="assemblyPort">The port that provides the communication with one of subsystem components.</param>
		/// <param name="softwareComponent">The target software component of the delegation connection.</param>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>True if it is possible to add a new <see cref="DelegationConnection"/> to this collection.</returns>
		public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart softwareComponent, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The message name "secondSoftwareComponent" is kept so it matches the parameter name
			// of the public overload that callers use.
			DoAssert.IfArgumentNull(delegationPort, "delegationPort");
			DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");
			DoAssert.IfArgumentNull(softwareComponent, "secondSoftwareComponent");
			
			bool isOk = true;
			// The composition is taken from the target component's owner, not from this
			// collection's owner. The two can differ if the component sits in another composition.
			isOk &= softwareComponent.CheckGetOwner(errorHandling, messages);
			var compositionType = softwareComponent.Owner as CompositionType;
			// The later checks need a composition to look up existing connections. Without one,
			// the method stops early.
			if(compositionType == null)
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, SoftwareSystemsProperties.SoftwareSystemsResources.CompositionTypeOwnerNotAvailableErrorProviderString,
					errorHandling, messages);
				
				return isOk;
			}
			
			// The short-circuit && means a writeability error is only reported when the earlier
			// steps passed.
			isOk = isOk && compositionType.CheckIsWriteable(errorHandling, messages);
			
			// A duplicate connection returns at once. The unique-client and mode-receiver messages
			// would add nothing once the ports are known to be joined already.
			if(isOk && DelegationConnection.PortsAreAlreadyConnected(compositionType,assemblyPort, softwareComponent, delegationPort))
			{ 
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.PortsAreAlreadyConnectedErrorProviderString,
					                   delegationPort, assemblyPort),
					errorHandling, messages);
				
				return isOk;
			}			
			
			// check for multiple connections of ports
			if(!DelegationConnection.CheckUniqueClient(compositionType, delegationPort) 
			   || !AssemblyConnection.CheckUniqueClient(compositionType, assemblyPort, softwareComponent))
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsAlreadyConnectedClientsErrorProviderString,
					                   delegationPort, assemblyPort),
					errorHandling, messages);
			}
			
			// simple check for ModeReceiver (without Mode, CheckConnection is used before automatic Linking)
			if(DelegationConnection.CheckModeReceiverAlreadyInUse(compositionType, delegationPort) 
			   || AssemblyConnection.CheckModeReceiverAlreadyInUse(compositionType, assemblyPort, softwareComponent))
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsAlreadyConnectedModeReceiversErrorProviderString,
					                   delegationPort, assemblyPort),
					errorHandling, messages);
			}
			
			// A missing library type anywhere below the port would make the connection invalid, so
			// both ports are checked recursively.
			if(!assemblyPort.IsTypePartValueCorrectRecursively)
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsChildElementsWithMissingLibraryType,
					                    assemblyPort),
					errorHandling, messages);
			}
			
			if(!delegationPort.IsTypePartValueCorrectRecursively)
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsChildElementsWithMissingLibraryType,
					                    delegationPort),
					errorHandling, messages);
			}
			
			// The full connection check runs only if every cheaper check passed. It receives no
			// errorHandling, so it uses its own handling.
			isOk = isOk && DelegationConnection.CheckDelegationConnection(compositionType, delegationPort, assemblyPort, softwareComponent, messages);
			if(isOk)
			{
				try
				{
					// A throwaway connection is built inside temp-entity mode just to test
					// CheckAdd. The finally block ends that mode even if ConnectPorts or CheckAdd
					// throws, so later entity creation is not left in temp mode.
					EntityBase.StartTempEntityCreation();
					// This uses CompositionOwner, the collection's owner, while the checks above
					// use the component's composition.
					DelegationConnection delegationConnection = DelegationConnection.ConnectPorts(CompositionOwner, delegationPort, assemblyPort, softwareComponent);
					isOk = isOk && CheckAdd(delegationConnection);
				}
				finally 
				{
					EntityBase.StopTempEntityCreation();
				}
			}
			
			return isOk;
		}
		#endregion
		#region public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="DelegationConnection"/> to this collection.
		/// </summary>
		/// <param name="delegationPort">The port that provides the communication with enviroment outside defined composition type.</param>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>True if it is possible to add a new <see cref="DelegationConnection"/> to this collection.</returns>
		public bool CheckAddNewDelegationConnection(DelegationPortPart delegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(delegationPort, "delegationPort");
			
			bool isOk = true;
			CompositionType compositionType = null;
			if(delegationPort.Owner != null)
			{
				// The port's owner is a component, and that component's owner is the composition.
				// A null at either level leaves compositionType null.
				compositionType = delegationPort.Owner.Owner as CompositionType;
			}
			// The writeability check is skipped when there is no composition, so the null case is
			// reported only once, below.
			isOk = isOk && (compositionType == null || compositionType.CheckIsWriteable(errorHandling, messages));
			if(compositionType == null)
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, SoftwareSystemsProperties.SoftwareSystemsResources.CompositionTypeOwnerNotAvailableErrorProviderString,
					errorHandling, messages);
				
				return isOk;
			}
			
			// check for multiple connections of ports
			if(!DelegationConnection.CheckUniqueClient(compositionType, delegationPort))
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.SinglePortContainsAlreadyConnectedClientsErrorProviderString,
					                   delegationPort),
					errorHandling, messages);
			}
			
			// simple check for ModeReceiver (without Mode, CheckConnection is used before automatic Linking)
			if(DelegationConnection.CheckModeReceiverAlreadyInUse(compositionType, delegationPort))
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.SinglePortContainsAlreadyConnectedModeReceiversErrorProviderString,
					                   delegationPort),
					errorHandling, messages);
			}
			
			if(!delegationPort.IsTypePartValueCorrectRecursively)
			{
				isOk &= EntityBase.DoErrorHandlingMethodCheck(
					null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.PortContainsChildElementsWithMissingLibraryType,
					                    delegationPort),
					errorHandling, messages);
			}
			
			return isOk;
		}
		#endregion
		#endregion
		#region public IDelegationConnection AddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent)

		#region public IDelegationConnection AddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent)
		/// <summary>
		/// Overload. Adds new <see cref="DelegationConnection"/> to this collection without message container created for possible locatable messages.
		/// </summary>
		/// <param name="delegationPort">The port that provides the communication with enviroment outside defined composition type.</param>
		/// <param name="assemblyPort">The port that provides the communication with one of subsystem components.</param>
		/// <param name="secondSoftwareComponent">The target software component of the delegation connection.</param>
		/// <returns>The added instance of <see cref="DelegationConnection"/>.</returns>
		public IDelegationConnection AddNewDelegationConnection(DelegationPortPart delegationPort, AssemblyPortPart assemblyPort, SoftwareComponentPart secondSoftwareComponent)
		{
			// This adds without calling CheckAddNewDelegationConnection. Callers are expected to
			// run the check first. CheckConnection runs only after Add, so it sees the connection
			// as a member of the collection.
			DelegationConnection delegationConnection = DelegationConnection.ConnectPorts(CompositionOwner, delegationPort, assemblyPort, secondSoftwareComponent);
			Add(delegationConnection);
			delegationConnection.CheckConnection();
			return delegationConnection;
		}
		#endregion
		#endregion
		#region public override DelegationConnection CreateNew()
		#region public override DelegationConnection CreateNew()
		/// <summary>
		/// The acquisition of new generated DelegationConnections
		/// </summary>
		/// <returns>The generated DelegationConnection</returns>
		[Obsolete("Not implemented", true)]
		public override DelegationConnection CreateNew()
		{
			// Marked obsolete as an error, so calls to it do not compile. Connections must be made
			// through AddNewDelegationConnection, which supplies the ports.
			return base.CreateNew();
		}
		#endregion
		#endregion
		#endregion

		#region Internal 

		#region protected DelegationConnectionCollection(DelegationConnectionCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) 
		/// <summary>
		/// The copy constructor for DelegationConnections
		/// </summary>
		/// <param name="source">The source to be copied</param>
		/// <param name="copyKind">Whether a ShallowCopy or a DeepCopy should be generated</param>
		/// <param name="copyProtocol">The copy protocol needed for the DeepCopy</param>
		protected DelegationConnectionCollection(DelegationConnectionCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			:base(source, copyKind, copyProtocol)
		{
			// Both copy kinds need no extra work here, and the base constructor does the copying.
			// Any other enum value is rejected, so a new CopyKind cannot silently pass through.
			switch (copyKind)
			{
				case CopyKind.ShallowCopy:
				{
					break;
				}
				case CopyKind.DeepCopy:
				{
					break;
				}
				default:
				{
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
				}
			}
		}
		#endregion
		#endregion

		#region Private

		#region public bool CheckGetCompositionOwner(params EntityMessageContainer[] messages)

		#region public bool CheckGetCompositionOwner(params EntityMessageContainer[] messages)
		/// <summary>
		/// Overload.  Not necessary in the case of property m_n.
		/// </summary>
		/// <remarks>
		/// Not necessary here because name is m_n in Role with the name
		/// "owner" but not used in the generated code with the name
		/// compositionOwner. 
		/// </remarks>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if all role players are connected.</returns>
		public bool CheckGetCompositionOwner(params EntityMessageContainer[] messages)
		{
			return CheckGetCompositionOwner(ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#region internal bool CheckGetCompositionOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Not necessary in the case of property m_n.
		/// </summary>
		/// <remarks>
		/// Not necessary here because name is m_n in Role with the name
		/// "owner" but not used in the generated code with the name
		/// compositionOwner. 
		/// </remarks>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>While default always succeeds (implicitly created).</returns>
		internal bool CheckGetCompositionOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Rollback clears earlier errors for this property. The check itself always succeeds,
			// because the owner is set in the constructor and is not resolved by role.
			if(errorHandling == ErrorHandlingEnum.Rollback)
			{
				PropertyErrorMessages.Remove(CompositionOwnerPropertyName);
			}
			return true;
		}
		#endregion
		#endregion

		#region internal override object DeepCopy(ICopyProtocol copyProtocol)
		/// <exclude />
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// check if an object is allready copied.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			DelegationConnectionCollection deepCopy = new DelegationConnectionCollection(this, CopyKind.DeepCopy, copyProtocol);
			// Copies go through InitializeByORMapper and not InitializeByConstructor, so roles are
			// not set up again through the notification service.
			deepCopy.InitializeByORMapper();
			return deepCopy;
		}
		#endregion
		#region private CompositionType GetCompositionOwner()
		/// <remarks>
		/// The accessor for the private property compositionOwner
		/// </remarks>
		private CompositionType GetCompositionOwner()
		{
			return this.compositionOwner;
		}
		#endregion
		#region private void InitializeByConstructor()

		#region private void InitializeByConstructor()
		/// <summary>
		/// Initializes the class if created by a constructor
		/// </summary>
		private void InitializeByConstructor()
		{
			// The exact type test keeps a subclass from running this setup here, so the subclass
			// can run it from its own constructor once its state exists.
			if (this.GetType() == typeof(DelegationConnectionCollection))													
			{
				// Get the Roles from the notification service and
				// set the subsetted properties
				InitializeSubsettedRolls();
			}
		}
		#endregion
		#endregion
		#region public override object ShallowCopy()
		/// <summary>
		/// The shallow copy method
		/// </summary>
		/// <remarks>
		/// In case of a ShallowCopy a ShallowCopy has to be performed to each role associated to the DelegationConnectionCollection
		/// </remarks>
		/// <returns>The new generated shallow copy</returns>
		public override object ShallowCopy()
		{
			DelegationConnectionCollection shallowCopy = new DelegationConnectionCollection(this, CopyKind.ShallowCopy, null);
			shallowCopy.InitializeByORMapper();
			return shallowCopy;
		}
		#endregion
		#region private bool TryGetCompositionOwner(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)

		#region private bool TryGetCompositionOwner(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Method for value access
		/// </summary>
		/// <param name="value">The value which should be returned</param>
		/// <param name="errorHandling">Determines to throw exception or not if property is not available</param>
		/// <param name="messages">The messages emitted from the check method</param>
		private bool TryGetCompositionOwner(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if(CheckGetCompositionOwner(errorHandling, messages))
			{
				value = this.GetCompositionOwner();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}
		#endregion
		#region public bool TryGetCompositionOwner(out CompositionType value, params EntityMessageContainer[] messages)

		#region Remarks
		/// <remarks>
		/// This is the accessor method which requests information
		/// from the collection which enumerates the RoleCollection
		/// of the corresponding Relation.
		/// Not necessary here because role name is "owner" but not
		/// used in the generated code as property name compositionOwner.
		/// </remarks>
		/// <param name="value"><see cref="CompositionType">CompositionType</see> Returns the requested value</param>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if all role players are connected.</returns>
		#endregion
		public bool TryGetCompositionOwner(out CompositionType value, params EntityMessageContainer[] messages)
		{
			return TryGetCompositionOwner(out value, ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#endregion
		#region internal void UpdateCompositionOwnerAfterCopy(CompositionType compositionOwner)
		/// <summary>
		/// Internal update role method for compositionOwner
		/// </summary>
		/// <param name="compositionOwner">The new value of the compositionOwner role</param>
		/// <remarks>
		/// Internal update rolename role method for compositionOwner
		/// If it is possible to connect more than one element than
		/// update could lead to an association to more than one object
		/// </remarks>
		internal void UpdateCompositionOwnerAfterCopy(CompositionType compositionOwner)
		{
			// The copy constructor does not carry the owner over. The owner is set here after
			// copying, so it can point at the copied composition.
			this.compositionOwner = compositionOwner;
		}
		#endregion
		#endregion

		#endregion
		#endregion
	}	

}
