#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	/// <summary>
	/// Class OSMsgReceiveQueuedInternal.
	/// </summary>
	[System.Serializable()]
	public
		class
		OSMsgReceiveQueuedInternal
		: OSMessageProperty
	{
		// used as strings to get an uniform handling
		private const string SendingMessagePropertyName = "SendingMessageGui";

		/// <summary>
		/// Error messages are keyed by the Gui property names, so a check run with ErrorMessage
		/// handling clears and replaces the entry shown for that GUI property.
		/// </summary>
		private const string QueueSizePropertyName = "QueueSizeGui";

		private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference sendingMessage;
		private System.Guid sendingMessageId;

		#region Public methods

		protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
		{
			// Primitives are copied before the base update runs, so base logic sees this entity
			// with the source's queue size.
			InitializePrimitivesForCopy((OSMsgReceiveQueuedInternal) sourceEntity);

			base.ShallowEntityUpdate (sourceEntity);
		}
		/// <summary>
		/// Check attributes only after a deep copy. This check is only performed if the property Copy
		/// is set to On.
		/// This operation is NOT part of the public API and may change in future versions.
		/// </summary>
		/// <param name="protocol">Hashtable used to track the entities copied.</param>
		internal override void CheckAfterDeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol protocol)
		{
			// target is empty
			if (SendingMessage.IsEmpty)
			{
				// An empty reference is replaced with a new temporary reference typed to
				// OSMessage, so the copy never keeps a reference object shared with the source.
				SendingMessage.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(OSMessage)));
				return;
			}

			// Resolving target was NOT successful, something went wrong while sibling was copied
			if (! SendingMessage.CheckGetTarget() || SendingMessage.Target == null)
			{
				// target is empty
				SendingMessage.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(OSMessage)));
				return;
			}

			// check target
			Hashtable table =  protocol as Hashtable;
			// The copy protocol holds original-to-copy pairs, so searching its values asks whether
			// the referenced message was itself copied in this same operation. If it was, the
			// reference already points into the new structure and is kept as it is.
			if (table.ContainsValue(SendingMessageTarget))
				return;

			// target was not found in hashtable.
			// unlikely case - could occur if target itself was pasted in a parallel operation
			// This case is NOT supported
			SendingMessage.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(OSMessage)));
		}

		#endregion

		/// <summary>
		/// New entities start with a queue size of 1. Copies overwrite it with the source value in
		/// InitializePrimitivesForCopy.
		/// </summary>
		private int queueSize = 1;

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="OSMsgReceiveQueuedInternal"/> class. This constructor
		/// is used during O/R-mapping when loading from database.
		/// </summary>
		/// <param name="init">O/R-mapping structure used for creation.</param>
		public OSMsgReceiveQueuedInternal(ORInitialize init)
			: base(init)
		{
			// The database path runs only Initialize. The remaining setup happens later in
			// InitializeByORMapper, and MakePersistent is not called here.
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OSMsgReceiveQueuedInternal"/> class. This constructor
		/// is used during clone operations.
		/// </summary>
		/// <param name="source">Source element.</param>
		/// <param name="copyKind">DeepCopy or Shallow Copy.</param>
		/// <param name="copyProtocol">Protocol used for tracking copy process.</param>
		protected OSMsgReceiveQueuedInternal(OSMsgReceiveQueuedInternal source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			string message;

			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// A deep copy copies the reference through the shared protocol, so
					// CheckAfterDeepCopy can later test whether its target was copied too.
					sendingMessage = source.sendingMessage.DeepCopy(copyProtocol) as NamedObjectReference;
					// initialize attributes after construct has been instantiated
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					// A shallow copy keeps pointing at the same target message as the source.
					sendingMessage = source.sendingMessage.ShallowCopy() as NamedObjectReference;
					// initialize attributes after construct has been instantiated
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;
				default:
					message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new System.ArgumentException(message);
			}

			// This is reached only for the two valid copy kinds, because the default branch
			// throws. By then sendingMessage already holds the copied reference that is being
			// reparented.
			UpdateOwnerAfterCopy(sendingMessage);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OSMsgReceiveQueuedInternal"/> class.
		/// </summary>
		public OSMsgReceiveQueuedInternal():base()
		{
				
			InitializeByConstructor();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Debug Property
		/// </summary>
		[Category("Debug")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference SendingMessage
		{
			// The Debug property reports failures through exceptions. SendingMessageGui reports
			// the same checks through stored error messages instead.
			get
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference __torneTecTmpVariable;
				TryGetSendingMessage(out __torneTecTmpVariable,ErrorHandlingEnum.Exception);
				return __torneTecTmpVariable;
			}
			set
			{
				TrySetSendingMessage(value, ErrorHandlingEnum.Exception);
			}
		}

		/// <summary>
		/// Content Property
		/// </summary>
		[Category("Content")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference SendingMessageGui
		{
			get
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference __torneTecTmpVariable;
				TryGetSendingMessage(out __torneTecTmpVariable,ErrorHandlingEnum.ErrorMessage);
				return __torneTecTmpVariable;
			}
			set
			{
				TrySetSendingMessage(value, ErrorHandlingEnum.ErrorMessage);
			}
		}
		#endregion // Public properties

		#region Protected methods

		/// <summary>
		/// Method GetSendingMessage.
		/// </summary>
		/// <returns>Method result.</returns>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference GetSendingMessage()
		{
			return this.sendingMessage;
		}
		/// <summary>
		/// Method SetSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		internal void SetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value)
		{
			// This compares references, not contents. Assigning an equal but distinct reference
			// object still raises a notification.
			if (this.sendingMessage != value)
			{
				this.sendingMessage = value;
				this.NotifyPropertyChanged("SendingMessage");
			}
		}
		/// <summary>
		/// Method SetSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool TrySetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool __torneTecRetVal;
			__torneTecRetVal = true;
			
			if ( CheckSetSendingMessage(value, errorHandling, messages) )
			{
				SetSendingMessage(value);
			}
			else
			{
				__torneTecRetVal = false;
			}
			return __torneTecRetVal;
		}
		/// <summary>
		/// Method SetSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool TrySetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetSendingMessage(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}
		/// <summary>
		/// Internal method for additional checks of attribute SendingMessage => overriden by model items
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool InternalCheckSetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			return retVal;
		}
		/// <summary>
		/// Method CheckSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool CheckSetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetSendingMessage(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}

		/// <summary>
		/// Method CheckSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">remove old errors, generate new ones.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool CheckSetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Only GUI-style checking clears the stored error first. Exception and ErrorContainer
			// handling leave earlier GUI messages in place.
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
				PropertyErrorMessages.Remove(SendingMessagePropertyName);
			
			
			bool retVal;


			// The writeable check runs first, and && short-circuits, so value checks are skipped
			// on a read-only entity.
			retVal = CheckIsWriteable(errorHandling, messages);

			retVal = retVal && CheckSendingMessage(errorHandling, messages);

			retVal = retVal && InternalCheckSetSendingMessage(value, errorHandling, messages);

			return retVal;
		}

		/// <summary>
		/// Method GetSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool TryGetSendingMessage(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool __torneTecRetVal;
			__torneTecRetVal = true;
			
			if ( CheckGetSendingMessage(errorHandling, messages) )
			{
				value = GetSendingMessage();
			}
			else
			{
				__torneTecRetVal = false;
				// A failed read hands back null, not the empty reference that Initialize creates.
				value = default(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference);
			}
			return __torneTecRetVal;
		}
		/// <summary>
		/// Method GetSendingMessage.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool TryGetSendingMessage(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetSendingMessage(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}
		/// <summary>
		/// Internal method for additional checks of attribute SendingMessage => overriden by model items
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool InternalCheckGetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			return retVal;
		}
		/// <summary>
		/// Method CheckGetSendingMessage.
		/// </summary>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool CheckGetSendingMessage(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}

		/// <summary>
		/// Method CheckGetSendingMessage.
		/// </summary>
		/// <param name="errorHandling">remove old errors, generate new ones.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool CheckGetSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
				PropertyErrorMessages.Remove (SendingMessagePropertyName);
			
			
			bool retVal;



			retVal= CheckSendingMessage(errorHandling, messages);

			retVal = retVal && InternalCheckGetSendingMessage(errorHandling, messages);

			return retVal;
		}

		/// <summary>
		/// Method CheckSendingMessage.
		/// </summary>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool CheckSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			retVal = retVal && InternalCheckSendingMessage(errorHandling, messages);
			
			return retVal;
		}

		/// <summary>
		/// Internal method for additional checks of attribute SendingMessage => overriden by model items
		/// </summary>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool InternalCheckSendingMessage(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			return retVal;
		}
		#endregion // Protected methods

		#region Autogenerated properties for m:1

		/// <summary>
		/// Debug Property
		/// </summary>
		[Category("Debug")]
		public OSMessage SendingMessageTarget
		{
			get
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference __torneTecTmpVariable;
				TryGetSendingMessage(out __torneTecTmpVariable,ErrorHandlingEnum.Exception);
				// The NamedTarget is cast with as, so a target of another type yields null instead
				// of throwing.
				return __torneTecTmpVariable.NamedTarget as OSMessage;
			}
		}

		#endregion

		#region Autogenerated properties

		/// <summary>
		/// Method GetQueueSize.
		/// </summary>
		/// <returns>Method result.</returns>
		private System.Int32 GetQueueSize()
		{
			return this.queueSize;
		}
		/// <summary>
		/// Method SetQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		internal void SetQueueSize(System.Int32 value)
		{
			// Writing the value the entity already holds does nothing: no undo entry is created
			// and no change notification is raised.
			if (this.queueSize != value)
			{
				// The undo command is created before the field is overwritten, because it must
				// capture the old value. For example, changing 1 to 4 records (1, 4).
				// SetSendingMessage records no undo entry, so reference changes are not undoable
				// through this path.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "QueueSize", queueSize, value );
				this.queueSize = value;


				this.NotifyPropertyChanged("QueueSize");
			}
		}
		/// <summary>
		/// Method GetQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool TryGetQueueSize(out System.Int32 value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool __torneTecRetVal;
			__torneTecRetVal = true;
			
			if ( CheckGetQueueSize(errorHandling, messages) )
			{
				value = GetQueueSize();
			}
			else
			{
				__torneTecRetVal = false;
				// A failed read yields 0, which is not a valid stored default. Callers must check
				// the return value rather than the number.
				value = default(System.Int32);
			}
			return __torneTecRetVal;
		}
		/// <summary>
		/// Method GetQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool TryGetQueueSize(out System.Int32 value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetQueueSize(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}
		/// <summary>
		/// Method CheckGetQueueSize.
		/// </summary>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool CheckGetQueueSize(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
				PropertyErrorMessages.Remove (QueueSizePropertyName);
			
			
			bool retVal;



			retVal= CheckQueueSize(errorHandling, messages);

			retVal = retVal && InternalCheckGetQueueSize(errorHandling, messages);

			return retVal;
		}
		/// <summary>
		/// Internal method for additional checks of attribute QueueSize => overriden by model items
		/// </summary>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool InternalCheckGetQueueSize(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			return retVal;
		}
		/// <summary>
		/// Method CheckGetQueueSize.
		/// </summary>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool CheckGetQueueSize(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetQueueSize(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}
		/// <summary>
		/// Method SetQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool TrySetQueueSize(System.Int32 value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool __torneTecRetVal;
			__torneTecRetVal = true;
			
			if ( CheckSetQueueSize(value, errorHandling, messages) )
			{
				SetQueueSize(value);
			}
			else
			{
				__torneTecRetVal = false;
			}
			return __torneTecRetVal;
		}
		/// <summary>
		/// Method SetQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool TrySetQueueSize(System.Int32 value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetQueueSize(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}
		/// <summary>
		/// Method CheckQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">remove old errors, generate new ones.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool CheckSetQueueSize(System.Int32 value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
				PropertyErrorMessages.Remove(QueueSizePropertyName);
			
			
			bool retVal;


			// The writeable check runs first, and && short-circuits, so value checks are skipped
			// on a read-only entity.
			retVal = CheckIsWriteable(errorHandling, messages);

			retVal = retVal && CheckQueueSize(errorHandling, messages);

			retVal = retVal && InternalCheckSetQueueSize(value, errorHandling, messages);

			return retVal;
		}
		/// <summary>
		/// Internal method for additional checks of attribute QueueSize => overriden by model items
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		internal bool InternalCheckSetQueueSize(System.Int32 value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			return retVal;
		}
		/// <summary>
		/// Method CheckQueueSize.
		/// </summary>
		/// <param name="value">value.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		public bool CheckSetQueueSize(System.Int32 value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetQueueSize(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorContainer, messages);
		}
		/// <summary>
		/// Method CheckQueueSize.
		/// </summary>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool CheckQueueSize(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			retVal = retVal && InternalCheckQueueSize(errorHandling, messages);
			
			return retVal;
		}

		/// <summary>
		/// Internal method for additional checks of attribute QueueSize => overriden by model items
		/// </summary>
		/// <param name="errorHandling">errorHandling.</param>
		/// <param name="messages">messages.</param>
		/// <returns>Method result.</returns>
		private bool InternalCheckQueueSize(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool retVal;

			retVal = true;

			return retVal;
		}
		/// <summary>
		/// Debug Property
		/// </summary>
		[Category("Debug")]
		public System.Int32 QueueSize
		{
			get
			{
				System.Int32 __torneTecTmpVariable;
				TryGetQueueSize(out __torneTecTmpVariable,ErrorHandlingEnum.Exception);
				return __torneTecTmpVariable;
			}
			set
			{
				TrySetQueueSize(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Content Property
		/// </summary>
		[Category("Content")]
		public System.Int32 QueueSizeGui
		{
			// The Gui accessor reports failures as stored property error messages rather than
			// throwing. If a read fails, it returns 0, not the default of 1.
			get
			{
				System.Int32 __torneTecTmpVariable;
				TryGetQueueSize(out __torneTecTmpVariable,ErrorHandlingEnum.ErrorMessage);
				return __torneTecTmpVariable;
			}
			set
			{
				TrySetQueueSize(value, ErrorHandlingEnum.ErrorMessage);
			}
		}
		#endregion // Autogenerated properties
		/// <summary>
		/// Initialization required for all constructors.
		/// </summary>
		private void Initialize()
		{
			#region Creation of types for associations
			// Every constructor path starts with a non-null, empty reference typed to OSMessage.
			// Copy constructors then replace it with the copied reference.
			this.sendingMessage = new NamedObjectReference(null, typeof(OSMessage));
			#endregion
		}

		/// <summary>
		/// Initialization of attributes and structures after constructor has been invoked.
		/// </summary>
		private void InitializeByConstructor()
		{
			#region List initialization
			#endregion // List initialization
			

			Initialize();
			InternalInitialize();
			

			#region Relation list initialization
			// The exact type test means a derived class skips this step here. It is then expected
			// to register its roles once, from its own constructor, after all of its fields exist.
			if (GetType() == typeof(OSMsgReceiveQueuedInternal))
			{
				InitializeSubsettedRolls();
			}
			#endregion // Relation list initialization

			#region O/R-Mapper handling
			// Only an entity built through this parameterless path is made persistent. Entities
			// loaded through ORInitialize already come from the database and skip this call.
			if (GetType() == typeof(OSMsgReceiveQueuedInternal)) MakePersistent();
			#endregion // O/R-Mapper handling
		}

		/// <summary>
		/// Initialize structures required for O/R-Mapping
		/// </summary>
		private void InternalInitialize()
		{
		}


		/// <summary>
		/// Method IORMapping__InitializeByORMapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();

			#region List initialization
			#endregion // List initialization

			// InternalInitialize is empty, but it stays on both construction paths so the loaded
			// and new paths keep the same order.
			InternalInitialize();
			

			#region Relation list initialization
			// This is the same exact type test as in InitializeByConstructor, so roles are
			// registered once per object even for derived types.
			if (GetType() == typeof(OSMsgReceiveQueuedInternal))
			{
				InitializeSubsettedRolls();
			}
			#endregion // Relation list initialization
		}

		#region Copy attributes
		/// <summary>
		/// Initialize attributes for deep copy, e.g. recalculate values that needed correct object structure
		/// to calculate proper result.
		/// </summary>
		/// <param name="source">source.</param>
		/// <param name="copyProtocol">copyProtocol.</param>
		private void InitializeForDeepCopy(OSMsgReceiveQueuedInternal source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// No code required

			// Hint: This method must not transfer references to this, but only calculate required attributes
		}

		/// <summary>
		/// Initialize attributes for shallow copy, e.g. recalculate values that needed correct object structure
		/// to calculate proper result.
		/// </summary>
		/// <param name="source">source.</param>
		private void InitializeForShallowCopy(OSMsgReceiveQueuedInternal source)
		{
			// No code required 
		}

		/// <summary>
		/// Method DeepCopy.
		/// </summary>
		/// <param name="copyProtocol">copyProtocol.</param>
		/// <returns>Method result.</returns>
		internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Returning the copy already in the protocol makes each original copy only once. This
			// also ends recursion when entities reference each other in a cycle.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			// The copy constructor leaves roles unregistered. InitializeByORMapper then registers
			// the sending message in OwnedEntities, so it must run before the copy is used.
			OSMsgReceiveQueuedInternal copy = new OSMsgReceiveQueuedInternal(this, CopyKind.DeepCopy, copyProtocol);
			// initialize incomplete structures after construct has been instantiated
				copy.InitializeByORMapper();

			return copy;
		}
		/// <summary>
		/// Method ShallowCopy.
		/// </summary>
		/// <returns>Method result.</returns>
		public override object ShallowCopy()
		{
			// Passing a null protocol is acceptable here because the shallow branch of the
			// constructor never reads it.
			OSMsgReceiveQueuedInternal copy = new OSMsgReceiveQueuedInternal(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);

			return copy;
		}

		/// <summary>
		/// Initialize primitive values.
		/// </summary>
		/// <param name="source">source.</param>
		private void InitializePrimitivesForCopy(OSMsgReceiveQueuedInternal source)
		{
			// Only queueSize is a primitive here. The sending message reference is handled
			// separately in each copy branch.
			queueSize = source.queueSize;
		}

		#endregion
		#region Rollname management

		/// <summary>
		/// Method InitializeSubsettedRolls.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			#region Entities list initialization
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.sendingMessage, this, "SendingMessage");
			#endregion // Entities list initialization

			#region Connections list initialization
			#endregion // Connections initialization

			// Call base class
			base.InitializeSubsettedRolls();
		}

		#endregion
	}
}
#pragma warning restore 1591
