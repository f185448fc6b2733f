namespace torneTec.SystemDesk.Entities.Diagrams
{
	/// <generatedInfo>
	///   <organizer elementkinds="Properties, Methods" visibilities="Public, Protected, Internal, Private" propertyOrder="Custom" methodOrder="Custom">
	///     <propertyCollection name="Public">
	///       <property name="AssemblyConnection" />
	///       <property name="AssemblyConnectionTarget" />
	///       <property name="DestinationPort" />
	///       <property name="DestinationPortGui" />
	///       <property name="DestinationPortTarget" />
	///       <property name="SourcePort" />
	///       <property name="SourcePortGui" />
	///       <property name="SourcePortTarget" />
	///     </propertyCollection>
	///     <propertyCollection name="Protected">
	///       <property name="ContainedEntity" />
	///       <property name="ConnectedInterfaceTypes" />
	///       <property name="IsFaulty" />
	///     </propertyCollection>
	///     <methodCollection name="Public">
	///       <method name="CheckGetAssemblyConnection" />
	///       <method name="CheckGetDestinationPort" />
	///       <method name="CheckGetSourcePort" />
	///       <method name="CheckSetAssemblyConnection" />
	///       <method name="CheckSetDestinationPort" />
	///       <method name="CheckSetSourcePort" />
	///       <method name="DeepCopy" />
	///       <method name="ShallowCopy" />
	///       <method name="TryGetAssemblyConnection" />
	///       <method name="TryGetDestinationPort" />
	///       <method name="TryGetSourcePort" />
	///       <method name="TrySetAssemblyConnection" />
	///       <method name="TrySetDestinationPort" />
	///       <method name="TrySetSourcePort" />
	///     </methodCollection>
	///     <methodCollection name="Protected">
	///       <method name="CheckGetContainedEntity" />
	///       <method name="CheckGetConnectedInterfaceTypes" />
	///       <method name="InitializeSubsettedRolls" />
	///     </methodCollection>
	///     <methodCollection name="Private">
	///       <method name="CheckAssemblyConnection" />
	///       <method name="CheckDestinationPort" />
	///       <method name="CheckSourcePort" />
	///       <method name="GetAssemblyConnection" />
	///       <method name="GetDestinationPort" />
	///       <method name="GetSourcePort" />
	///       <method name="Initialize" />
	///       <method name="InitializeByConstructor" />
	///       <method name="InitializeForDeepCopy" />
	///       <method name="InitializeForShallowCopy" />
	///       <method name="InternalCheckAssemblyConnection" />
	///       <method name="InternalCheckDestinationPort" />
	///       <method name="InternalCheckGetAssemblyConnection" />
	///       <method name="InternalCheckGetContainedEntity" />
	///       <method name="InternalCheckGetDestinationPort" />
	///       <method name="InternalCheckGetSourcePort" />
	///       <method name="InternalCheckSetAssemblyConnection" />
	///       <method name="InternalCheckSetDestinationPort" />
	///       <method name="InternalCheckSetSourcePort" />
	///       <method name="InternalCheckSourcePort" />
	///       <method name="InternalInitialize" />
	///       <method name="SetAssemblyConnection" />
	///       <method name="SetDestinationPort" />
	///       <method name="SetSourcePort" />
	///     </methodCollection>
	///   </organizer>
	/// </generatedInfo>
	using System;
	using System.ComponentModel;
	using Extension = torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using Wilson.ORMapper;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

	public partial class GraphicalAssemblyConnection : GraphicalPortConnection
	{

		/// <summary>
		/// Constructor.
		/// </summary>
		public GraphicalAssemblyConnection(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
		{
			// Sets up empty port references for objects built by the OR mapper.
			Initialize();
		}

		/// <summary>
		/// Copy constructor for method DeepCopy and ShallowCopy.
		/// </summary>
		protected GraphicalAssemblyConnection(GraphicalAssemblyConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// A deep copy duplicates the port references through the protocol, so shared objects
			// are copied once. A shallow copy only clones the reference objects.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					sourcePort = source.sourcePort.DeepCopy(copyProtocol) as ObjectReference;
					destinationPort = source.destinationPort.DeepCopy(copyProtocol) as ObjectReference;

					InitializeForDeepCopy(source, copyProtocol);
					break;

				case CopyKind.ShallowCopy:
					sourcePort = source.sourcePort.ShallowCopy() as ObjectReference;
					destinationPort = source.destinationPort.ShallowCopy() as ObjectReference;

					InitializeForShallowCopy(source);
					break;

				default:
					// Rejects any CopyKind added later that this switch does not handle.
					string s = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(s);
			}
			// Re-owns the copied references so they belong to the copy and not to the source
			// entity.
			UpdateOwnerAfterCopy(sourcePort);
			UpdateOwnerAfterCopy(destinationPort);
		}
		#region Properties, Public

		/// <generatedInfo>
		///   <getter type="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" copyReference="false" kind="BindingGetter" direction="NotificationDelegation" min="1" max="1" entity="SoftwareSystems/Connections/AssemblyConnection">
		///     <inheritDoc />
		///   </getter>
		///   <setter type="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" copyReference="" kind="BindingSetter" />
		///   <binding direction="NotificationDelegation" min="1" max="1" param="entity" />
		///   <relation arolename="Connection" arokind="Object" containment="NonContaining">
		///     <inheritDoc />
		///   </relation>
		///   <intersectionBinding arolename="Connection" entitypropertyname="AssemblyConnectionTarget" />
		/// </generatedInfo>
		[Category("Debug")]
		public ObjectReference AssemblyConnection
		{
			get
			{
				ObjectReference result;
				// Errors are swallowed. The result is null when the check fails.
				TryGetAssemblyConnection(out result, ErrorHandlingEnum.ReturnFalse);
				return result;
			}
			internal set
			{
				TrySetAssemblyConnection(value, ErrorHandlingEnum.ReturnFalse);
			}
		}

		/// <generatedInfo>
		///   <getter kind="BindingGetTarget" direction="NotificationDelegation" min="1" max="1" entity="SoftwareSystems/Connections/AssemblyConnection" subsets="../AssemblyConnection">
		///     <inheritDoc />
		///   </getter>
		///   <setter kind="BindingSetTarget" />
		/// </generatedInfo>
		[Category("Debug")]
		public AssemblyConnection AssemblyConnectionTarget
		{
			get
			{
				ObjectReference target;
				TryGetAssemblyConnection(out target, ErrorHandlingEnum.ReturnFalse);
				// Yields null when the check fails or the target is not an AssemblyConnection. The
				// out value is null in the failing case, so that path depends on the Try method
				// returning a reference.
				return target.Target as AssemblyConnection;
			}
		}

		/// <generatedInfo>
		///   <checkgetter debugBreak="false" suspend="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checkgetter>
		///   <checksetter debugBreak="false" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checksetter>
		///   <overrideableconstraints>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		private bool CheckAssemblyConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;
			// The short-circuit means an invalid state never reaches later checks; the same
			// pattern is repeated below.
			isValid = isValid && InternalCheckAssemblyConnection(errorHandling, messages);
			return isValid;
		}

		/// <generatedInfo>
		///   <checkgetter debugBreak="false" suspend="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checkgetter>
		///   <checksetter debugBreak="false" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checksetter>
		///   <overrideableconstraints>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		private bool CheckDestinationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;
			isValid = isValid && InternalCheckDestinationPort(errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Checks 'AssemblyConnection'.
		/// </summary>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'AssemblyConnection' is valid, false if 'AssemblyConnection' is invalid.</returns>
		public bool CheckGetAssemblyConnection(params EntityMessageContainer[] messages)
		{
			return CheckGetAssemblyConnection(ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Checks 'AssemblyConnection'.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'AssemblyConnection' is valid, false if 'AssemblyConnection' is invalid.</returns>
		/// <generatedInfo>
		///   <checkgetter debugBreak="false" wrapsimpl="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checkgetter>
		///   <overrideableconstraints>
		///     <methodcheckconstraint enumstate="Check">
		///       <inheritDoc />
		///     </methodcheckconstraint>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///     <constraint enumstate="Suspend">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		internal bool CheckGetAssemblyConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In read-only GUI mode, the stored message for this property is cleared first so a
			// fresh check replaces stale errors.
			if (errorHandling == ErrorHandlingEnum.ReturnFalseReadOnly)
			{
				PropertyErrorMessages.Remove(AssemblyConnectionPropertyName);
			}
			bool isValid = CheckAssemblyConnection(errorHandling, messages);
			// Also runs the base class's Connection check, because AssemblyConnection is stored in
			// the inherited Connection.
			isValid = isValid && CheckGetConnection(errorHandling, messages);
			isValid = isValid && InternalCheckGetAssemblyConnection(errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Checks 'DestinationPort'.
		/// </summary>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'DestinationPort' is valid, false if 'DestinationPort' is invalid.</returns>
		public bool CheckGetDestinationPort(params EntityMessageContainer[] messages)
		{
			return CheckGetDestinationPort(ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Checks 'DestinationPort'.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'DestinationPort' is valid, false if 'DestinationPort' is invalid.</returns>
		/// <generatedInfo>
		///   <checkgetter debugBreak="false" wrapsimpl="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checkgetter>
		///   <overrideableconstraints>
		///     <methodcheckconstraint enumstate="Check">
		///       <inheritDoc />
		///     </methodcheckconstraint>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///     <constraint enumstate="Suspend">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		internal bool CheckGetDestinationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnFalseReadOnly)
			{
				PropertyErrorMessages.Remove(DestinationPortPropertyName);
			}
			bool isValid = CheckDestinationPort(errorHandling, messages);
			isValid = isValid && InternalCheckGetDestinationPort(errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Checks 'SourcePort'.
		/// </summary>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'SourcePort' is valid, false if 'SourcePort' is invalid.</returns>
		public bool CheckGetSourcePort(params EntityMessageContainer[] messages)
		{
			return CheckGetSourcePort(ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Checks 'SourcePort'.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'SourcePort' is valid, false if 'SourcePort' is invalid.</returns>
		/// <generatedInfo>
		///   <checkgetter debugBreak="false" wrapsimpl="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checkgetter>
		///   <overrideableconstraints>
		///     <methodcheckconstraint enumstate="Check">
		///       <inheritDoc />
		///     </methodcheckconstraint>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///     <constraint enumstate="Suspend">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		internal bool CheckGetSourcePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnFalseReadOnly)
			{
				PropertyErrorMessages.Remove(SourcePortPropertyName);
			}
			bool isValid = CheckSourcePort(errorHandling, messages);
			isValid = isValid && InternalCheckGetSourcePort(errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Checks the set access for the associated ObjectReference.
		/// </summary>
		/// <param name="value">The value that shall be set for 'AssemblyConnection' ObjectReference.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'AssemblyConnection' ObjectReference is valid for set access, false if the ObjectReference is invalid.</returns>
		public bool CheckSetAssemblyConnection(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetAssemblyConnection(value, ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Checks the set access for the associated ObjectReference.
		/// </summary>
		/// <param name="value">The value that shall be set for 'AssemblyConnection' ObjectReference.</param>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'AssemblyConnection' ObjectReference is valid for set access, false if the ObjectReference is invalid.</returns>
		/// <generatedInfo>
		///   <checksetter debugBreak="false" wrapsimpl="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checksetter>
		///   <overrideableconstraints>
		///     <methodcheckconstraint enumstate="Check">
		///       <inheritDoc />
		///     </methodcheckconstraint>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///     <constraint enumstate="Suspend">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		internal bool CheckSetAssemblyConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnFalseReadOnly)
			{
				PropertyErrorMessages.Remove(AssemblyConnectionPropertyName);
			}
			// Writability is checked first, so a read-only entity fails before any value check.
			bool isValid = CheckIsWriteable(errorHandling, messages);
			isValid = isValid && CheckAssemblyConnection(errorHandling, messages);
			// The value also has to pass the inherited Connection setter check.
			isValid = isValid && CheckSetConnection(value, errorHandling, messages);
			isValid = isValid && InternalCheckSetAssemblyConnection(value, errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Checks the set access for the associated ObjectReference.
		/// </summary>
		/// <param name="value">The value that shall be set for 'DestinationPort' ObjectReference.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'DestinationPort' ObjectReference is valid for set access, false if the ObjectReference is invalid.</returns>
		public bool CheckSetDestinationPort(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetDestinationPort(value, ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Checks the set access for the associated ObjectReference.
		/// </summary>
		/// <param name="value">The value that shall be set for 'DestinationPort' ObjectReference.</param>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'DestinationPort' ObjectReference is valid for set access, false if the ObjectReference is invalid.</returns>
		/// <generatedInfo>
		///   <checksetter debugBreak="false" wrapsimpl="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checksetter>
		///   <overrideableconstraints>
		///     <methodcheckconstraint enumstate="Check">
		///       <inheritDoc />
		///     </methodcheckconstraint>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///     <constraint enumstate="Suspend">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		internal bool CheckSetDestinationPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnFalseReadOnly)
			{
				PropertyErrorMessages.Remove(DestinationPortPropertyName);
			}
			bool isValid = CheckIsWriteable(errorHandling, messages);
			isValid = isValid && CheckDestinationPort(errorHandling, messages);
			isValid = isValid && InternalCheckSetDestinationPort(value, errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Checks the set access for the associated ObjectReference.
		/// </summary>
		/// <param name="value">The value that shall be set for 'SourcePort' ObjectReference.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'SourcePort' ObjectReference is valid for set access, false if the ObjectReference is invalid.</returns>
		public bool CheckSetSourcePort(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetSourcePort(value, ErrorHandlingEnum.Exception, messages);
		}

		/// <summary>
		/// Checks the set access for the associated ObjectReference.
		/// </summary>
		/// <param name="value">The value that shall be set for 'SourcePort' ObjectReference.</param>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if 'SourcePort' ObjectReference is valid for set access, false if the ObjectReference is invalid.</returns>
		/// <generatedInfo>
		///   <checksetter debugBreak="false" wrapsimpl="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checksetter>
		///   <overrideableconstraints>
		///     <methodcheckconstraint enumstate="Check">
		///       <inheritDoc />
		///     </methodcheckconstraint>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///     <constraint enumstate="Suspend">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		internal bool CheckSetSourcePort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnFalseReadOnly)
			{
				PropertyErrorMessages.Remove(SourcePortPropertyName);
			}
			bool isValid = CheckIsWriteable(errorHandling, messages);
			isValid = isValid && CheckSourcePort(errorHandling, messages);
			isValid = isValid && InternalCheckSetSourcePort(value, errorHandling, messages);
			return isValid;
		}

		/// <generatedInfo>
		///   <checkgetter debugBreak="false" suspend="true" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checkgetter>
		///   <checksetter debugBreak="false" errorMessages="PropertyErrorMessages">
		///     <inheritDoc />
		///   </checksetter>
		///   <overrideableconstraints>
		///     <parentConstraint enumstate="Suspend">
		///       <inheritDoc />
		///     </parentConstraint>
		///     <constraint enumstate="NotSet">
		///       <inheritDoc />
		///     </constraint>
		///   </overrideableconstraints>
		/// </generatedInfo>
		private bool CheckSourcePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;
			isValid = isValid && InternalCheckSourcePort(errorHandling, messages);
			return isValid;
		}

		/// <summary>
		/// Performs a deep copy of this object.
		/// </summary>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns>The copy of this object.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the copy already made for this object, which keeps shared and cyclic
			// references to a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			GraphicalAssemblyConnection copiedEntity = new GraphicalAssemblyConnection(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is finished the same way as an object loaded from the database.
			copiedEntity.InitializeByORMapper();
			return copiedEntity;
		}

		/// <generatedInfo>
		///   <getter type="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" copyReference="false" kind="BindingGetter" direction="NotificationDelegation" min="1" max="1" entity="Diagrams/GraphicalAssemblyPort">
		///     <inheritDoc />
		///   </getter>
		///   <setter kind="BindingSetter" />
		///   <binding direction="NotificationDelegation" min="1" max="1" param="entity" />
		///   <relation arolename="DestinationPort" arokind="Object" containment="NonContaining">
		///     <inheritDoc />
		///   </relation>
		///   <intersectionBinding arolename="DestinationPort" entitypropertyname="DestinationPortTarget" />
		/// </generatedInfo>
		[Category("Debug")]
		public ObjectReference DestinationPort
		{
			get
			{
				ObjectReference result;
				TryGetDestinationPort(out result, ErrorHandlingEnum.ReturnFalse);
				return result;
			}
			set
			{
				TrySetDestinationPort(value, ErrorHandlingEnum.ReturnFalse);
			}
		}

		/// <generatedInfo>
		///   <getter returntype="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" category="Content">
		///     <inheritDoc />
		///   </getter>
		///   <setter category="Content">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		[Category("Content")]
		public ObjectReference DestinationPortGui
		{
			get
			{
				ObjectReference temp;
				// ReturnFalseReadOnly makes the check refresh this property's message in
				// PropertyErrorMessages for display.
				TryGetDestinationPort(out temp, ErrorHandlingEnum.ReturnFalseReadOnly);
				return temp;
			}
			set
			{
				TrySetDestinationPort(value, ErrorHandlingEnum.ReturnFalseReadOnly);
			}
		}

		/// <generatedInfo>
		///   <getter kind="BindingGetTarget" direction="NotificationDelegation" min="1" max="1" entity="Diagrams/GraphicalAssemblyPort" subsets="../DestinationPort">
		///     <inheritDoc />
		///   </getter>
		///   <setter kind="BindingSetTarget" />
		/// </generatedInfo>
		[Category("Debug")]
		public GraphicalAssemblyPort DestinationPortTarget
		{
			get
			{
				ObjectReference target;
				TryGetDestinationPort(out target, ErrorHandlingEnum.ReturnFalse);
				// Null when retrieval fails or the target is not a GraphicalAssemblyPort.
				return target.Target as GraphicalAssemblyPort;
			}
		}

		/// <generatedInfo>
		///   <getter debugBreak="false" element="AssemblyConnection">
		///     <inheritDoc />
		///   </getter>
		/// </generatedInfo>
		private ObjectReference GetAssemblyConnection()
		{
			// This entity keeps no field of its own for AssemblyConnection. It maps onto the
			// inherited Connection.
			return Connection;
		}

		/// <generatedInfo>
		///   <getter debugBreak="false" element="DestinationPort">
		///     <inheritDoc />
		///   </getter>
		/// </generatedInfo>
		private ObjectReference GetDestinationPort()
		{
			return destinationPort;
		}

		/// <generatedInfo>
		///   <getter debugBreak="false" element="SourcePort">
		///     <inheritDoc />
		///   </getter>
		/// </generatedInfo>
		private ObjectReference GetSourcePort()
		{
			return sourcePort;
		}

		/// <summary>
		/// Sets all inner members to default values.
		/// </summary>
		/// <generatedInfo>
		///   <initMethod>
		///     <inheritDoc />
		///   </initMethod>
		/// </generatedInfo>
		private void Initialize()
		{
			// Both references start empty but typed, so any target assigned later must be a
			// GraphicalAssemblyPort.
			sourcePort = new ObjectReference(null, typeof (GraphicalAssemblyPort));
			destinationPort = new ObjectReference(null, typeof (GraphicalAssemblyPort));
		}

		private void InitializeByConstructor(bool makePersistent)
		{
			Initialize();
			InternalInitialize();
			// The exact-type test leaves subset registration to a subclass's own initialization.
			if (GetType() == typeof(GraphicalAssemblyConnection))
			{
				InitializeSubsettedRolls();
			}
			// Only the exact type persists here, so a subclass is not persisted before its own
			// constructor has run.
			if (makePersistent && GetType() == typeof (GraphicalAssemblyConnection))
			{
				MakePersistent();
			}
		}

		/// <summary>
		/// Initializes by object-relational mapper after obtaining data from DB.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// Base initialization comes first, so the inherited state is loaded before subsets are
			// registered.
			base.InitializeByORMapper();
			InternalInitialize();
			if (GetType() == typeof(GraphicalAssemblyConnection))
			{
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(GraphicalAssemblyConnection source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(GraphicalAssemblyConnection source)
		{
		}

		/// <generatedInfo>
		///   <subsettingMethod>
		///     <inheritDoc />
		///   </subsettingMethod>
		/// </generatedInfo>
		protected override void InitializeSubsettedRolls()
		{
			// Registers both port references as owned roles, so they follow this entity's
			// ownership handling.
			OwnedEntities.RegisterEntity(sourcePort, this, "SourcePort");
			OwnedEntities.RegisterEntity(destinationPort, this, "DestinationPort");
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// Checks constraints of type InternalCheckAssemblyConnection.
		/// </summary>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckAssemblyConnection">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		private bool InternalCheckAssemblyConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckDestinationPort.
		/// </summary>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckDestinationPort">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		private bool InternalCheckDestinationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckGetAssemblyConnection.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckGetAssemblyConnection">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		internal bool InternalCheckGetAssemblyConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckGetDestinationPort.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckGetDestinationPort">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		internal bool InternalCheckGetDestinationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckGetSourcePort.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckGetSourcePort">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		internal bool InternalCheckGetSourcePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckSetAssemblyConnection.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckSetAssemblyConnection">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		internal bool InternalCheckSetAssemblyConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckSetDestinationPort.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckSetDestinationPort">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		internal bool InternalCheckSetDestinationPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckSetSourcePort.
		/// </summary>
		/// <param name="errorHandling">Specifies how error handling shall occur.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckSetSourcePort">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		internal bool InternalCheckSetSourcePort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks constraints of type InternalCheckSourcePort.
		/// </summary>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <generatedInfo>
		///   <internalMethod constraint="InternalCheckSourcePort">
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		private bool InternalCheckSourcePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Internal initialization.
		/// </summary>
		/// <generatedInfo>
		///   <internalMethod>
		///     <inheritDoc />
		///   </internalMethod>
		/// </generatedInfo>
		private void InternalInitialize()
		{
		}

		/// <generatedInfo>
		///   <setter debugBreak="false" element="AssemblyConnection">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		internal void SetAssemblyConnection(ObjectReference value)
		{
			// Notification fires only on a real change, compared by reference, so setting the same
			// object again is silent.
			if (Connection != value)
			{
				Connection = value;
				NotifyPropertyChanged("AssemblyConnection");
			}
		}

		/// <generatedInfo>
		///   <setter debugBreak="false" element="DestinationPort">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		internal void SetDestinationPort(ObjectReference value)
		{
			if (destinationPort != value)
			{
				destinationPort = value;
				NotifyPropertyChanged("DestinationPort");
			}
		}

		/// <generatedInfo>
		///   <setter debugBreak="false" element="SourcePort">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		internal void SetSourcePort(ObjectReference value)
		{
			if (sourcePort != value)
			{
				sourcePort = value;
				NotifyPropertyChanged("SourcePort");
			}
		}

		/// <summary>
		/// Performs a shallow copy of this object.
		/// </summary>
		/// <returns>The copy of this object.</returns>
		public override object ShallowCopy()
		{
			GraphicalAssemblyConnection copiedEntity = new GraphicalAssemblyConnection(this, CopyKind.ShallowCopy, null);
			// InitializeShallowCopy runs after construction and finishes the copy from this
			// instance.
			copiedEntity.InitializeShallowCopy(this);
			return copiedEntity;
		}

		/// <generatedInfo>
		///   <getter type="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" copyReference="false" kind="BindingGetter" direction="NotificationDelegation" min="1" max="1" entity="Diagrams/GraphicalAssemblyPort">
		///     <inheritDoc />
		///   </getter>
		///   <setter type="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" copyReference="" kind="BindingSetter" />
		///   <binding direction="NotificationDelegation" min="1" max="1" param="entity" />
		///   <relation arolename="SourcePort" arokind="Object" containment="NonContaining">
		///     <inheritDoc />
		///   </relation>
		///   <intersectionBinding arolename="SourcePort" entitypropertyname="SourcePortTarget" />
		/// </generatedInfo>
		[Category("Content")]
		public ObjectReference SourcePort
		{
			get
			{
				ObjectReference result;
				TryGetSourcePort(out result, ErrorHandlingEnum.ReturnFalse);
				return result;
			}
			set
			{
				TrySetSourcePort(value, ErrorHandlingEnum.ReturnFalse);
			}
		}

		/// <generatedInfo>
		///   <getter returntype="torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference" category="Content">
		///     <inheritDoc />
		///   </getter>
		///   <setter category="Content">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		[Category("Content")]
		public ObjectReference SourcePortGui
		{
			get
			{
				ObjectReference temp;
				TryGetSourcePort(out temp, ErrorHandlingEnum.ReturnFalseReadOnly);
				return temp;
			}
			set
			{
				TrySetSourcePort(value, ErrorHandlingEnum.ReturnFalseReadOnly);
			}
		}

		/// <generatedInfo>
		///   <getter kind="BindingGetTarget" direction="NotificationDelegation" min="1" max="1" entity="Diagrams/GraphicalAssemblyPort" subsets="../SourcePort">
		///     <inheritDoc />
		///   </getter>
		///   <setter kind="BindingSetTarget" />
		/// </generatedInfo>
		[Category("Debug")]
		public GraphicalAssemblyPort SourcePortTarget
		{
			get
			{
				ObjectReference target;
				TryGetSourcePort(out target, ErrorHandlingEnum.ReturnFalse);
				return target.Target as GraphicalAssemblyPort;
			}
		}

		/// <generatedInfo>
		///   <getter errorProvider="PropertyErrorMessages" debugBreak="false" checkconstraints="suspend" temporaryValue="true" wrapsimpl="true">
		///     <inheritDoc />
		///   </getter>
		/// </generatedInfo>
		private bool TryGetAssemblyConnection(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// The failing path yields null instead of leaving the out value unset.
			if (CheckGetAssemblyConnection(errorHandling, messages))
			{
				value = GetAssemblyConnection();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Tries to get an ObjectReference for 'AssemblyConnection' by hiding all error message and prevents exception if something went wrong.
		/// </summary>
		/// <param name="value">The value of 'AssemblyConnection'.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if retrieval succeeded, false if retrieval failed.</returns>
		public bool TryGetAssemblyConnection(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This public overload uses Exception mode, so a failed check raises rather than
			// returning false.
			return TryGetAssemblyConnection(out value, ErrorHandlingEnum.Exception, messages);
		}

		/// <generatedInfo>
		///   <getter errorProvider="PropertyErrorMessages" debugBreak="false" checkconstraints="suspend" temporaryValue="true" wrapsimpl="true">
		///     <inheritDoc />
		///   </getter>
		/// </generatedInfo>
		private bool TryGetDestinationPort(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetDestinationPort(errorHandling, messages))
			{
				value = GetDestinationPort();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Tries to get an ObjectReference for 'DestinationPort' by hiding all error message and prevents exception if something went wrong.
		/// </summary>
		/// <param name="value">The value of 'DestinationPort'.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if retrieval succeeded, false if retrieval failed.</returns>
		public bool TryGetDestinationPort(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetDestinationPort(out value, ErrorHandlingEnum.Exception, messages);
		}

		/// <generatedInfo>
		///   <getter errorProvider="PropertyErrorMessages" debugBreak="false" checkconstraints="suspend" temporaryValue="true" wrapsimpl="true">
		///     <inheritDoc />
		///   </getter>
		/// </generatedInfo>
		private bool TryGetSourcePort(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetSourcePort(errorHandling, messages))
			{
				value = GetSourcePort();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Tries to get an ObjectReference for 'SourcePort' by hiding all error message and prevents exception if something went wrong.
		/// </summary>
		/// <param name="value">The value of 'SourcePort'.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if retrieval succeeded, false if retrieval failed.</returns>
		public bool TryGetSourcePort(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetSourcePort(out value, ErrorHandlingEnum.Exception, messages);
		}

		/// <generatedInfo>
		///   <setter errorProvider="PropertyErrorMessages" debugBreak="false" checkconstraints="suspend" wrapsimpl="true">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		private bool TrySetAssemblyConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// The value is assigned only after writability and every constraint have passed.
			if (CheckSetAssemblyConnection(value, errorHandling, messages))
			{
				SetAssemblyConnection(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Tries to set 'AssemblyConnection' and hides all error messages, prevents an exception and does at least write a warning to the log if something went wrong.
		/// </summary>
		/// <param name="value">The value for 'AssemblyConnection'.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if set succeeded, false if set failed.</returns>
		internal bool TrySetAssemblyConnection(ObjectReference value, params EntityMessageContainer[] messages)
		{
			// Exception mode means a failed check raises instead of returning false.
			return TrySetAssemblyConnection(value, ErrorHandlingEnum.Exception, messages);
		}

		/// <generatedInfo>
		///   <setter errorProvider="PropertyErrorMessages" debugBreak="false" checkconstraints="suspend" wrapsimpl="true">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		private bool TrySetDestinationPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetDestinationPort(value, errorHandling, messages))
			{
				SetDestinationPort(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Tries to set 'DestinationPort' and hides all error messages, prevents an exception and does at least write a warning to the log if something went wrong.
		/// </summary>
		/// <param name="value">The value for 'DestinationPort'.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if set succeeded, false if set failed.</returns>
		public bool TrySetDestinationPort(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetDestinationPort(value, ErrorHandlingEnum.Exception, messages);
		}

		/// <generatedInfo>
		///   <setter errorProvider="PropertyErrorMessages" debugBreak="false" checkconstraints="suspend" wrapsimpl="true">
		///     <inheritDoc />
		///   </setter>
		/// </generatedInfo>
		private bool TrySetSourcePort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetSourcePort(value, errorHandling, messages))
			{
				SetSourcePort(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Tries to set 'SourcePort' and hides all error messages, prevents an exception and does at least write a warning to the log if something went wrong.
		/// </summary>
		/// <param name="value">The value for 'SourcePort'.</param>
		/// <param name="messages">The messages to pass to the error handler.</param>
		/// <returns>True if set succeeded, false if set failed.</returns>
		public bool TrySetSourcePort(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetSourcePort(value, ErrorHandlingEnum.Exception, messages);
		}

		#endregion
	}
}
