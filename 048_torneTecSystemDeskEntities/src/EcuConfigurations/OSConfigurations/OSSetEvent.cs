using System;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations {
	/// <summary>
	/// This class represents the task action to set the OSEvent.
	/// </summary>
	[Serializable]
	public class OSSetEvent : 
		EcuConfigurationContainer,
		IOSMsgNotification,
		IOSAlarmAction
	{
		/// <summary>
		/// These names must match the Gui property names, because the GUI error messages are stored
		/// under these keys.
		/// </summary>
		private const string OSEventPropertyName = "OSEventGui";
		private const string OSTaskPropertyName = "OSTaskGui";

		private Guid osEventId;
		private Guid osTaskId;

		/// <summary>
		/// This is the constructor of the class OSSetEvent.
		/// </summary>
		public OSSetEvent()
			: base(true)
		{
			InitializeByConstructor();
		}

		internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
		{
			// After a deep copy, any task reference that is empty, cannot resolve its target, or
			// points at a target that is not among the copied objects is replaced by an empty
			// temporary reference. This keeps the copy from linking to entities outside the copied
			// set. The check relies on the protocol being a Hashtable whose values are the copies.
			if (OSTask.IsEmpty || !OSTask.CheckGetTarget() || this.OSTask.Target == null || !((Hashtable)protocol).ContainsValue(OSTaskTarget))
			{
			    // The temporary reference is typed to OSTask, so a later assignment still gets the
			    // expected target type.
			    OSTask.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof (OSTask)));
			}
			// The same rule applies to the event reference. Each reference is checked on its own,
			// so a copy can keep its task and lose its event, or the reverse.
			if (OSEvent.IsEmpty || !OSEvent.CheckGetTarget() || this.OSEvent.Target == null || !((Hashtable)protocol).ContainsValue(OSEventTarget))
			{
			    OSEvent.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof (OSEvent)));
			}
		}

		/// <summary>
		/// Constructor for ORMapping only.
		/// </summary>
		public OSSetEvent(ORInitialize init)
			: base(init)
		{
			Initialize();
		}


		/// <summary>
		/// This constructor initializes an instance of OSSetEvent as a deep or shallow copy of the passed OSSetEvent instance.
		/// </summary>
		/// <param name="source">The source OSSetEvent instance that is copied.</param>
		/// <param name="copyKind">Specifies whether a shallow or deep copy will be performed.</param>
		/// <param name="copyProtocol">An ICopyProtocol implementation used for a deep copy.</param>
		protected OSSetEvent(OSSetEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// Deep copy also copies the reference objects through the protocol. Reusing
					// the source references would make the original and the copy share and change
					// the same reference instances.
					osEvent = source.osEvent.DeepCopy(copyProtocol) as NamedObjectReference;
					osTask = source.osTask.DeepCopy(copyProtocol) as NamedObjectReference;
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					// Shallow copy duplicates only the reference objects, so both instances still
					// name the same targets.
					osEvent = source.osEvent.ShallowCopy() as NamedObjectReference;
					osTask = source.osTask.ShallowCopy() as NamedObjectReference;
					InitializeForShallowCopy(source);
					break;
				// Any CopyKind other than deep or shallow is rejected before the owner update
				// runs, and the exception carries the offending value.
				default:
					string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind);
					throw new ArgumentException(msg);
			}

			// This runs after the switch, so the copied references are reassigned to this instance
			// as owner whichever copy kind was used.
			UpdateOwnerAfterCopy(osTask);
			UpdateOwnerAfterCopy(osEvent);
		}
		#region property OSEvent

		private NamedObjectReference osEvent;

		/// <summary>
		/// This is the public method to get the value of the read-write property OSEvent.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		[Category("Debug")]
		public NamedObjectReference OSEvent
		{
			// The Debug properties use NoChecksAtAll. They bypass the GUI error list and do not
			// report through message containers.
			get
			{
				NamedObjectReference value;
				TryGetOSEvent(out value, ErrorHandlingEnum.NoChecksAtAll, new EntityMessageContainer[0]);
				return value;
			}
			set
			{
				TrySetOSEvent(value, ErrorHandlingEnum.NoChecksAtAll, new EntityMessageContainer[0]);
			}
		}

		/// <summary>
		/// This is the public method to get the value of the read-write property OSEvent.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		[Category("Content")]
		public NamedObjectReference OSEventGui
		{
			// The Gui variant first clears the stored error messages for "OSEventGui", so only the
			// result of the latest check remains visible in the GUI.
			get
			{
				NamedObjectReference value;
				TryGetOSEvent(out value, ErrorHandlingEnum.GuiErrorHandling, new EntityMessageContainer[0]);
				return value;
			}
			set
			{
				TrySetOSEvent(value, ErrorHandlingEnum.GuiErrorHandling, new EntityMessageContainer[0]);
			}
		}

		private NamedObjectReference GetOSEvent()
		{
			return osEvent;
		}

		internal void SetOSEvent(NamedObjectReference value)
		{
			// The comparison is by reference, so assigning the same instance raises no change
			// notification. The notification uses the name "OSEvent" and not the Gui name.
			if (this.osEvent != value)
			{
				this.osEvent = value;
				NotifyPropertyChanged("OSEvent");
			}
		}

		private bool TrySetOSEvent(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			// If the check fails, the field is left unchanged and false is returned. Whether an
			// exception is raised instead depends on the error handling and the message
			// containers.
			if (CheckSetOSEvent(value, errorHandling, messages))
			{
				SetOSEvent(value);
			}
			else
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// This is the public method to set the value of the read-write property OSEvent.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <remarks>
		/// Non-deferred write. Changes on the set data dependend on the used data types.<br/>
		/// Returns false if the value could not be set, otherwise true.<br/>
		/// </remarks>
		/// <param name="value">The value to set.</param>
		/// <param name="messages">Output of error messages.</param>
		public bool TrySetOSEvent(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetOSEvent(value, ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool InternalCheckSetOSEvent(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // default
		}


		/// <summary>
		/// This is the public method to check if the read-write property OSEvent can be set.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <remarks>
		/// Returns false if property does not accept the passed value, otherwise true. The value will always be true for read-only properties.<br/>
		/// Use this method in scenarios where you want to control the system's error handling only through EntityMessageContainers and their associated EntityMessageEventHandlers. Whether this method throws an exception or not if an error occured depends on the EntityMessageHandling of the passed EntityMessageContainers.
		/// </remarks>
		/// <param name="value">The value to check.</param>
		/// <param name="messages">Output of error messages if the check fails.</param>
		/// <exception>This method may throw an exception if the EntityMessageHandling of one/all of the passed EntityMessageContainers&rsquo; suggest exceptions to be thrown
		/// if any error occurs during the execution of this method. See EntityMessageContainer and EntityMessageEventHandler classes for details.</exception>
		public bool CheckSetOSEvent(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSEvent(value, ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool CheckSetOSEvent(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.GuiErrorHandling)
			{
				PropertyErrorMessages.Remove(OSEventPropertyName);
			}
			// Writability is checked first. Because of short-circuiting, the later checks never
			// run on a read-only entity, so they add no messages there.
			bool ok = CheckIsWriteable(errorHandling, messages);
			ok = ok && CheckOSEvent(errorHandling, messages);
			ok = ok && InternalCheckSetOSEvent(value, errorHandling, messages);
			return ok;
		}

		private bool TryGetOSEvent(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			if (CheckGetOSEvent(errorHandling, messages))
			{
				value = GetOSEvent();
			}
			else
			{
				ok = false;
				// When the get check fails, the out value is null. Callers such as OSEventTarget
				// would then throw on NamedTarget.
				value = null;
			}
			return ok;
		}

		/// <summary>
		/// This is the public method to get the value of the read-write property OSEvent.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <param name="value">The parameter will get the value of the property in case of success.</param>
		/// <param name="messages">Output of error messages if the get fails.</param>
		public bool TryGetOSEvent(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetOSEvent(out value, ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool InternalCheckGetOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // default
		}

		/// <summary>
		/// This is the public method to check if the read-write property OSEvent can be get.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <remarks>
		/// Returns false if property get cannot be allowed in addition to the passed checks and also some internal checks fail, otherwise true. The value will always be true for read-only properties.<br/>
		/// Use this method in scenarios where you want to control the system's error handling only through EntityMessageContainers and their associated EntityMessageEventHandlers. Whether this method throws an exception or not if an error occured depends on the EntityMessageHandling of the passed EntityMessageContainers.
		/// </remarks>
		/// <param name="messages">Output of error messages if the check fails.</param>
		/// <exception>This method may throw an exception if the EntityMessageHandling of one/all of the passed EntityMessageContainers&rsquo; suggest exceptions to be thrown
		/// if any error occurs during the execution of this method. See EntityMessageContainer and EntityMessageEventHandler classes for details.</exception>
		public bool CheckGetOSEvent(params EntityMessageContainer[] messages)
		{
			return CheckGetOSEvent(ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool CheckGetOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.GuiErrorHandling)
			{
				PropertyErrorMessages.Remove(OSEventPropertyName);
			}
			bool ok = CheckOSEvent(errorHandling, messages);
			ok = ok && InternalCheckGetOSEvent(errorHandling, messages);
			return ok;
		}

		private bool CheckOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			ok = ok && InternalCheckOSEvent(errorHandling, messages);
			return ok;
		}

		private bool InternalCheckOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // default
		}

		/// <summary>
		/// This is the public method to access the target of property OSEvent.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		[Category("Debug")]
		public OSEvent OSEventTarget
		{
			get
			{
				NamedObjectReference value;
				TryGetOSEvent(out value, ErrorHandlingEnum.NoChecksAtAll, new EntityMessageContainer[0]);
				// This returns null when the reference is empty or its target is not an OSEvent.
				return value.NamedTarget as OSEvent;
			}
		}
		#endregion

		#region property OSTask

		private NamedObjectReference osTask;

		/// <summary>
		/// This is the public method to get the value of the read-write property OSTask.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		[Category("Debug")]
		public NamedObjectReference OSTask
		{
			get
			{
				NamedObjectReference value;
				TryGetOSTask(out value, ErrorHandlingEnum.NoChecksAtAll, new EntityMessageContainer[0]);
				return value;
			}
			set
			{
				TrySetOSTask(value, ErrorHandlingEnum.NoChecksAtAll, new EntityMessageContainer[0]);
			}
		}

		/// <summary>
		/// This is the public method to get the value of the read-write property OSTask.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		[Category("Content")]
		public NamedObjectReference OSTaskGui
		{
			get
			{
				NamedObjectReference value;
				TryGetOSTask(out value, ErrorHandlingEnum.GuiErrorHandling, new EntityMessageContainer[0]);
				return value;
			}
			set
			{
				TrySetOSTask(value, ErrorHandlingEnum.GuiErrorHandling, new EntityMessageContainer[0]);
			}
		}

		private NamedObjectReference GetOSTask()
		{
			return osTask;
		}

		internal void SetOSTask(NamedObjectReference value)
		{
			// As with OSEvent, this is a reference comparison, and the notification name is
			// "OSTask".
			if (this.osTask != value)
			{
				this.osTask = value;
				NotifyPropertyChanged("OSTask");
			}
		}

		private bool TrySetOSTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			if (CheckSetOSTask(value, errorHandling, messages))
			{
				SetOSTask(value);
			}
			else
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// This is the public method to set the value of the read-write property OSTask.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <remarks>
		/// Non-deferred write. Changes on the set data dependend on the used data types.<br/>
		/// Returns false if the value could not be set, otherwise true.<br/>
		/// </remarks>
		/// <param name="value">The value to set.</param>
		/// <param name="messages">Output of error messages.</param>
		public bool TrySetOSTask(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetOSTask(value, ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool InternalCheckSetOSTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // default
		}


		/// <summary>
		/// This is the public method to check if the read-write property OSTask can be set.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <remarks>
		/// Returns false if property does not accept the passed value, otherwise true. The value will always be true for read-only properties.<br/>
		/// Use this method in scenarios where you want to control the system's error handling only through EntityMessageContainers and their associated EntityMessageEventHandlers. Whether this method throws an exception or not if an error occured depends on the EntityMessageHandling of the passed EntityMessageContainers.
		/// </remarks>
		/// <param name="value">The value to check.</param>
		/// <param name="messages">Output of error messages if the check fails.</param>
		/// <exception>This method may throw an exception if the EntityMessageHandling of one/all of the passed EntityMessageContainers&rsquo; suggest exceptions to be thrown
		/// if any error occurs during the execution of this method. See EntityMessageContainer and EntityMessageEventHandler classes for details.</exception>
		public bool CheckSetOSTask(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSTask(value, ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool CheckSetOSTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.GuiErrorHandling)
			{
				PropertyErrorMessages.Remove(OSTaskPropertyName);
			}
			// Writability is checked first here as well, and the later checks are skipped once it
			// fails.
			bool ok = CheckIsWriteable(errorHandling, messages);
			ok = ok && CheckOSTask(errorHandling, messages);
			ok = ok && InternalCheckSetOSTask(value, errorHandling, messages);
			return ok;
		}

		private bool TryGetOSTask(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			if (CheckGetOSTask(errorHandling, messages))
			{
				value = GetOSTask();
			}
			else
			{
				ok = false;
				// When the get check fails, the out value is null, which OSTaskTarget would
				// dereference.
				value = null;
			}
			return ok;
		}

		/// <summary>
		/// This is the public method to get the value of the read-write property OSTask.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <param name="value">The parameter will get the value of the property in case of success.</param>
		/// <param name="messages">Output of error messages if the get fails.</param>
		public bool TryGetOSTask(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetOSTask(out value, ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool InternalCheckGetOSTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // default
		}

		/// <summary>
		/// This is the public method to check if the read-write property OSTask can be get.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		/// <remarks>
		/// Returns false if property get cannot be allowed in addition to the passed checks and also some internal checks fail, otherwise true. The value will always be true for read-only properties.<br/>
		/// Use this method in scenarios where you want to control the system's error handling only through EntityMessageContainers and their associated EntityMessageEventHandlers. Whether this method throws an exception or not if an error occured depends on the EntityMessageHandling of the passed EntityMessageContainers.
		/// </remarks>
		/// <param name="messages">Output of error messages if the check fails.</param>
		/// <exception>This method may throw an exception if the EntityMessageHandling of one/all of the passed EntityMessageContainers&rsquo; suggest exceptions to be thrown
		/// if any error occurs during the execution of this method. See EntityMessageContainer and EntityMessageEventHandler classes for details.</exception>
		public bool CheckGetOSTask(params EntityMessageContainer[] messages)
		{
			return CheckGetOSTask(ErrorHandlingEnum.ExceptionSafeAndGui, messages);
		}

		internal bool CheckGetOSTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.GuiErrorHandling)
			{
				PropertyErrorMessages.Remove(OSTaskPropertyName);
			}
			bool ok = CheckOSTask(errorHandling, messages);
			ok = ok && InternalCheckGetOSTask(errorHandling, messages);
			return ok;
		}

		private bool CheckOSTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			ok = ok && InternalCheckOSTask(errorHandling, messages);
			return ok;
		}

		private bool InternalCheckOSTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // default
		}

		/// <summary>
		/// This is the public method to access the target of property OSTask.<br/>
		/// <a href="BaseDescription_636_910.htm">Details...</a><br/>
		/// </summary>
		[Category("Debug")]
		public OSTask OSTaskTarget
		{
			get
			{
				NamedObjectReference value;
				TryGetOSTask(out value, ErrorHandlingEnum.NoChecksAtAll, new EntityMessageContainer[0]);
				// This returns null when the reference is empty or its target is not an OSTask.
				return value.NamedTarget as OSTask;
			}
		}
		#endregion

		private void Initialize()
		{
			// Both references start as empty typed references rather than null. The getters and
			// the Target properties dereference them without a null check.
			this.osEvent = new NamedObjectReference(null, typeof(OSEvent));
			this.osTask = new NamedObjectReference(null, typeof(OSTask));
		}

		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();

			// The type check keeps subclasses from registering rolls and persisting twice, once
			// here and once in their own constructor.
			if (GetType() == typeof(OSSetEvent))
			{ 
				InitializeSubsettedRolls();
			}

			// Only an exact OSSetEvent is made persistent here. A subclass is expected to do it
			// after its own fields are initialized.
			if (GetType() == typeof(OSSetEvent))
			{
				MakePersistent();
			}
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Initializes a newly created OSSetEvent instance after O/R mapping.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			// This uses the same exact-type rule as the constructor, so rolls are registered only
			// by the most derived class.
			if (GetType() == typeof(OSSetEvent))
			{
				InitializeSubsettedRolls();
			}
		}
		private void InitializeForDeepCopy(OSSetEvent source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(OSSetEvent source)
		{	
		}

		/// <summary>
		/// This method returns a deep copy of the instance.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the entry already in the protocol keeps a shared or cyclic entity copied
			// exactly once. This stops endless recursion and duplicate copies.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			OSSetEvent copyObject = new OSSetEvent(this, CopyKind.DeepCopy, copyProtocol);
			// The copy path skips InitializeByConstructor, so the mapper initialization is run
			// here. This registers the subsetted rolls on the copy.
			copyObject.InitializeByORMapper();
			
			return copyObject;
            
		}

		/// <summary>
		/// This method returns a shallow copy of the instance.
		/// </summary>
		public override object ShallowCopy()
		{
			OSSetEvent copyObject = new OSSetEvent(this, CopyKind.ShallowCopy, null);
			// Shallow copies are finished through InitializeShallowCopy rather than the mapper
			// initialization that deep copies use.
			copyObject.InitializeShallowCopy(this);
			
			return copyObject;
		}

		#region subsetted roll
    
        /// <summary>
        /// This method initializes the subsetted roll.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
			// Both references are registered as owned entities under their plain property names.
			// They must therefore be non-null before this runs, which Initialize guarantees.
			OwnedEntities.RegisterEntity(this.osEvent, this, "OSEvent");
			OwnedEntities.RegisterEntity(this.osTask, this, "OSTask");
			// The base registration runs after this class has registered its own references.
			base.InitializeSubsettedRolls();
        }
		#endregion

	}
}
