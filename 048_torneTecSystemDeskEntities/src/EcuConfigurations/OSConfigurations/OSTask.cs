using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Drawing;
using System.Collections;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Runtime.InteropServices;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.Simulations;
using EcuConfigurationsProperties = torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;


namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	/// <summary>
	/// Serializable entity derived from EcuConfigurationContainer; the attribute names both
	/// "OSConfiguration" and "Owner", and in this class they are the same reference, because the
	/// OSConfiguration property simply casts Owner.
	/// </summary>
	[Serializable]
	[NotificationDelegation("OSConfiguration", "Owner")]
	public class OSTask : EcuConfigurationContainer

	{
		#region Definitions


		/// <summary>
		/// Keys into PropertyErrorMessages, one per property; in Collect mode each check first
		/// removes the entry under its key, so the Gui property shows only the errors of the latest
		/// check and not stale ones.
		/// </summary>
		private const string AutoStartModesPropertyName = "AutoStartModesGui";


		private const string OSEventsPropertyName = "OSEventsGui";


		private const string OSTaskSchedulePropertyName = "OSTaskScheduleGui";


		private const string OSResourcesPropertyName = "OSResourcesGui";


		private const string OSMessagesPropertyName = "OSMessagesGui";


		private const string OSTaskTypePropertyName = "OSTaskTypeGui";


		/// <summary>
		/// Shared by the get and set checks of the owner relation, so a failed set and a later
		/// successful get clear the same error entry.
		/// </summary>
		private const string OSConfigurationPropertyName = "OSConfigurationGui";


		private const string ActivationPropertyName = "ActivationGui";


		private const string ExecutionBudgetPropertyName = "ExecutionBudgetGui";


		private const string PriorityPropertyName = "PriorityGui";


		private const string TimeFramePropertyName = "TimeFrameGui";


		private const string TimeLimitPropertyName = "TimeLimitGui";



		
		/// <summary>
		/// Default icon for EntityOSTask.
		/// </summary>

		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.OSConfigurations.OSTaskDefault",EcuConfigurationsProperties.EcuConfigurationsResources.OSTaskDefault);


		
		/// <summary>
		/// All icons of type EntityOSTask.
		/// </summary>

		public static readonly KeyValuePair<string, Image>[] AllIcons = {DefaultIcon};

		#endregion

		#region Shallow copy

		/// <summary>
		/// Refreshes this entity from another OSTask: the seven primitive fields are copied before
		/// the base update runs. The cast needs sourceEntity to be an OSTask and throws
		/// InvalidCastException otherwise; the four reference lists are left alone here.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
		/*PROTECTED REGION ID(1377692299993_947ca0194) ENABLED START*/
           	     InitializePrimitivesForCopy((OSTask)sourceEntity);
		/*PROTECTED REGION END*/
             base.ShallowEntityUpdate(sourceEntity); 
		}

		#endregion


		#region Constructors

		/// <summary>
		/// For generated class internal use only.
		/// For non-generated classes, please adhere to the principles as described under 'How to use the Constructors/Initialization Methods' in the Five-Level Architecture.
		/// </summary>
		public OSTask()
			: base(true)
		{
			// Creates the four lists and, only when the runtime type is exactly OSTask, registers
			// them as owned entities and makes the instance persistent; for a subclass neither of
			// those last two steps happens here.
			InitializeByConstructor();
		}

		#endregion


		/*PROTECTED REGION ID(1377692299993_ubm6g23uee) ENABLED START*/
		#region Association/Component API
		/*PROTECTED REGION END*/

		/// <summary>
		/// Gets the QualifiedName of this instance which is 
		/// a sequence of owner names and own Name where owner names and own Name are delimited by"DotSeparator" and are double-quoted if necessary.
		/// Returns an empty string, if Name equals string.Empty.
		/// </summary>
		public override Pathname QualifiedName
		{
			// Builds the path from the owner's path plus the fixed segment "Tasks" and the task
			// name. Example: a task named T1 whose configuration path is P gives P, "Tasks", "T1";
			// with no readable owner it gives just "T1"; if Name cannot be read it gives an empty
			// Pathname.
			get
			{
				if (CheckGetName())
				{
					// The && chain short-circuits, so the OSConfiguration property (which uses
					// Exception mode) is read only after CheckGetOSConfiguration has succeeded,
					// and the owner's path is used only if the owner allows it to be read.
					if (CheckGetOSConfiguration() && OSConfiguration != null && OSConfiguration.CheckGetQualifiedName())
					{
						Pathname pathname = OSConfiguration.QualifiedName;
						return pathname.AppendPathSegment("Tasks").AppendPathSegment(Name);
					}
					return new Pathname(Name);
				}
				return new Pathname();
			}
		}

		/// <summary>
		/// Gets the instance of <see cref="EntityImageDictionary"/> that is related to this class.
		/// </summary>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				// Adds this type's icons to the base dictionary each time the property is read,
				// and returns whatever AddRange returns.
				return base.EntityImages.AddRange(AllIcons);
			}
		}

		/// <summary>
		/// Gets the default image information of this instance.
		/// </summary>
		/// <remarks>
		/// This property can return null, if no default image has been set.
		/// </remarks>
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get
			{
				// Always the same static pair, built from the OSTaskDefault resource image.
				return DefaultIcon;
			}
		}


		#region SetName

		/// <summary>
		/// Name rules are the base rules plus the C identifier rule; &amp;&amp; means the
		/// identifier check is skipped when the base check already failed, so a name breaking both
		/// rules only gets the base check's outcome.
		/// </summary>
		internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = base.InternalCheckSetName(value, errorHandling, messages);
			result = result && InternalCheckSetNameCIdentifier(value, errorHandling, messages);
			return result;
		}

		#endregion




		/// <summary>
		/// Runs after a deep copy. The protocol is read as a Hashtable whose values are the copies
		/// made in this operation. If the task has no readable owner, or its owner is not one of
		/// those copies, all four reference lists are emptied, so a task copied without its
		/// configuration keeps no event, message, resource or auto-start references.
		/// </summary>
		internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
		{

			if (!CheckGetOSConfiguration() || OSConfiguration == null || !(protocol as Hashtable).ContainsValue(OSConfiguration))
			{
				OSEvents.Clear(); OSMessages.Clear(); OSResources.Clear(); AutoStartModes.Clear();
			}
		}
		#region Navigation API
		/// <summary>
		/// See base type declaration for a description.
		/// </summary>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			// Unconditionally true for every OSTask instance, whatever its state.
			get
			{
				//gibts immer
				return true;
			}
		}
		/// <summary>
		/// See base type declaration for a description.
		/// </summary>
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			// Same shape as QualifiedName, but takes the owner's VisibleQualifiedName; the guard
			// still tests the owner's CheckGetQualifiedName before that path is used.
			get
			{
				if (CheckGetName())
				{
					if (CheckGetOSConfiguration() && OSConfiguration != null && OSConfiguration.CheckGetQualifiedName())
					{
						Pathname pathname = OSConfiguration.VisibleQualifiedName;
						return pathname.AppendPathSegment("Tasks").AppendPathSegment(Name);
					}
					return new Pathname(Name);
				}
				return new Pathname();
			}
		}
		/// <summary>
		/// See base type declaration for a description.
		/// </summary>
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			// A task is its own visible entity, so browsing resolves to this instance.
			return this;
		}
		#endregion

		#endregion


		#region OR API

		/// <summary>
		/// Constructor intended to be used by ORmapper only.
		/// </summary>
		public OSTask(ORInitialize init)
			: base(init)
		{
			// Used by the OR mapper: only the empty lists are created here; their registration as
			// owned entities happens later in InitializeByORMapper, and MakePersistent is not
			// called.
			Initialize();
		}

		#endregion

		#region Copy API
		
		/// <summary>
		/// Copy constructor that allows to create a deep or shallow copy, depending on the parameter copyKind.
		/// </summary>
		protected OSTask(OSTask source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Builds a copy from source; the base constructor runs first with the same kind and
			// protocol, then the four lists and the primitive fields are filled in.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
				// Each list is deep-copied with the same protocol the base received; the "as" cast
				// leaves the field null if a copy is not a NamedObjectReferenceList.
				autoStartModes = (source.autoStartModes.DeepCopy(copyProtocol) as NamedObjectReferenceList);
				osEvents = (source.osEvents.DeepCopy(copyProtocol) as NamedObjectReferenceList);
				osResources = (source.osResources.DeepCopy(copyProtocol) as NamedObjectReferenceList);
				osMessages = (source.osMessages.DeepCopy(copyProtocol) as NamedObjectReferenceList);

					// Primitives are copied after the lists; InitializeForDeepCopy is an empty
					// hook at present.
					InitializePrimitivesForCopy(source);
            	    InitializeForDeepCopy(source, copyProtocol);
            	    break;
				case CopyKind.ShallowCopy:
				// Shallow copies of the lists take no protocol, since the shallow path has none
				// (ShallowCopy passes null).
				autoStartModes = (source.autoStartModes.ShallowCopy() as NamedObjectReferenceList);
				osEvents = (source.osEvents.ShallowCopy() as NamedObjectReferenceList);
				osResources = (source.osResources.ShallowCopy() as NamedObjectReferenceList);
				osMessages = (source.osMessages.ShallowCopy() as NamedObjectReferenceList);

					InitializePrimitivesForCopy(source);
                	InitializeForShallowCopy(source);
               		break;
				// Any CopyKind besides DeepCopy and ShallowCopy is rejected with an
				// ArgumentException whose message names the value.
				default:
               		string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
               		throw new ArgumentException(message);
			}
		}
		#endregion

		#region Property APIs

		#region AutoStartModes
		/// <summary>
		/// Auto-start mode references. Created empty in Initialize with a fixed Guid, replaced by a
		/// copy in the copy constructor, registered with OwnedEntities in InitializeSubsettedRolls.
		/// There is no setter; callers change the list's contents.
		/// </summary>
		private NamedObjectReferenceList autoStartModes;

		/// <summary>
		/// Non GUI access to the 'AutoStartModes' property of this entity.
		/// </summary>
		[Category("Debug")]
		public INamedObjectReferenceList AutoStartModes
		{
			// Non-GUI read in Exception mode; if the check fails without throwing, the caller gets
			// null.
			get
			{
				INamedObjectReferenceList value;
				TryGetAutoStartModes(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// GUI access to the 'AutoStartModes' property of this entity.
		/// </summary>
		[Category("Content")]
		public INamedObjectReferenceList AutoStartModesGui
		{
			// GUI read in Collect mode: errors are stored under AutoStartModesGui instead of being
			// raised, and null is returned when the check fails.
			get
			{
				INamedObjectReferenceList value;
				TryGetAutoStartModes(out value, ErrorHandlingEnum.Collect);
				return value;
			}
		}

		private INamedObjectReferenceList GetAutoStartModes()
		{
			return autoStartModes;
		}
		
		/// <summary>
		/// Common read path: run the get checks with the given mode, then return the field; on
		/// failure the out value is null and the result is false.
		/// </summary>
		private bool TryGetAutoStartModes(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetAutoStartModes(errorHandling, messages))
			{
				value = GetAutoStartModes();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		/// <summary>
		/// Public form for callers that want a success flag; always runs the checks in Throw mode.
		/// </summary>
		public bool TryGetAutoStartModes(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetAutoStartModes(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		/// <summary>
		/// Extension point of the get checks; it accepts every read at present.
		/// </summary>
		internal bool InternalCheckGetAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckGetAutoStartModes(params EntityMessageContainer[] messages)
		{
			return CheckGetAutoStartModes(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Order: in Collect mode clear old messages first, then the shared property check, then
		/// the get-specific hook; &amp;&amp; stops at the first failure.
		/// </summary>
		internal bool CheckGetAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(AutoStartModesPropertyName);
			}

			bool result = CheckAutoStartModes(errorHandling, messages);
			result = result && InternalCheckGetAutoStartModes(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Shared by the get path only, as this list has no setter; it just forwards to the
		/// InternalCheck hook.
		/// </summary>
		private bool CheckAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckAutoStartModes(errorHandling, messages);
			return result;
		}



		private bool InternalCheckAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		#endregion




		#region OSEvents
		/// <summary>
		/// Event references; same life cycle as autoStartModes: created with its own fixed Guid,
		/// copied with the task, registered as an owned list, and cleared by CheckAfterDeepCopy
		/// when the owner was not copied.
		/// </summary>
		private NamedObjectReferenceList osEvents;

		/// <summary>
		/// Non GUI access to the 'OSEvents' property of this entity.
		/// </summary>
		[Category("Debug")]
		public INamedObjectReferenceList OSEvents
		{
			get
			{
				INamedObjectReferenceList value;
				// Exception-mode read; CheckAfterDeepCopy relies on this property to reach the
				// list it clears.
				TryGetOSEvents(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// GUI access to the 'OSEvents' property of this entity.
		/// </summary>
		[Category("Content")]
		public INamedObjectReferenceList OSEventsGui
		{
			get
			{
				INamedObjectReferenceList value;
				// Collect-mode read for the GUI, with errors kept under OSEventsGui.
				TryGetOSEvents(out value, ErrorHandlingEnum.Collect);
				return value;
			}
		}

		private INamedObjectReferenceList GetOSEvents()
		{
			return osEvents;
		}
		
		/// <summary>
		/// Returns the field only after the get checks pass; false and null otherwise.
		/// </summary>
		private bool TryGetOSEvents(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetOSEvents(errorHandling, messages))
			{
				value = GetOSEvents();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		public bool TryGetOSEvents(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetOSEvents(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckGetOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckGetOSEvents(params EntityMessageContainer[] messages)
		{
			return CheckGetOSEvents(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Clears OSEventsGui messages in Collect mode, then runs the shared check and the get
		/// hook, stopping at the first failure.
		/// </summary>
		internal bool CheckGetOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSEventsPropertyName);
			}

			bool result = CheckOSEvents(errorHandling, messages);
			result = result && InternalCheckGetOSEvents(errorHandling, messages);
			return result;
		}

		private bool CheckOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckOSEvents(errorHandling, messages);
			return result;
		}



		private bool InternalCheckOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		#endregion




		#region OSTaskSchedule
		/// <summary>
		/// Schedule kind of the task; starts as default(OSTaskScheduleType) until set or copied,
		/// and is one of the primitives copied by InitializePrimitivesForCopy.
		/// </summary>
		private OSTaskScheduleType osTaskSchedule;

		/// <summary>
		/// Non GUI access to the 'OSTaskSchedule' property of this entity.
		/// </summary>
		[Category("Debug")]
		public OSTaskScheduleType OSTaskSchedule
		{
			get
			{
				OSTaskScheduleType value;
				TryGetOSTaskSchedule(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			// Exception-mode write; nothing is stored if the set checks fail.
			set
			{
				TrySetOSTaskSchedule(value, ErrorHandlingEnum.Exception);
			}
		}
		
		/// <summary>
		/// GUI access to the 'OSTaskSchedule' property of this entity.
		/// </summary>
		[Category("Content")]
		public OSTaskScheduleType OSTaskScheduleGui
		{
			get
			{
				OSTaskScheduleType value;
				TryGetOSTaskSchedule(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			// GUI write in Collect mode: a failed check records errors under OSTaskScheduleGui and
			// leaves the stored value unchanged.
			set
			{
				TrySetOSTaskSchedule(value, ErrorHandlingEnum.Collect);
			}
		}

		private OSTaskScheduleType GetOSTaskSchedule()
		{
			return osTaskSchedule;
		}
		
		/// <summary>
		/// Writes only on a real change, so setting the current value records no undo step and
		/// raises no notification. The undo command gets the old and new value before the field is
		/// overwritten, and the notification uses the name "OSTaskSchedule", not the Gui name.
		/// </summary>
		internal void SetOSTaskSchedule(OSTaskScheduleType value)
		{
			if (this.osTaskSchedule != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSTaskSchedule", this.osTaskSchedule, value);
				this.osTaskSchedule = value;
				NotifyPropertyChanged("OSTaskSchedule");
			}
		}
		
		/// <summary>
		/// Runs the set checks, then SetOSTaskSchedule; returns false and stores nothing if any
		/// check fails.
		/// </summary>
		private bool TrySetOSTaskSchedule(OSTaskScheduleType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetOSTaskSchedule(value, errorHandling, messages))
			{
				SetOSTaskSchedule(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetOSTaskSchedule(OSTaskScheduleType value, params EntityMessageContainer[] messages)
		{
			return TrySetOSTaskSchedule(value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckSetOSTaskSchedule(OSTaskScheduleType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckSetOSTaskSchedule(OSTaskScheduleType value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSTaskSchedule(value, ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Write order: the entity must be writeable first, then the shared property check, then
		/// the hook that sees the new value; none of these inspect the value itself at present, so
		/// any enum value is accepted.
		/// </summary>
		internal bool CheckSetOSTaskSchedule(OSTaskScheduleType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSTaskSchedulePropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckOSTaskSchedule(errorHandling, messages);
			result = result && InternalCheckSetOSTaskSchedule(value, errorHandling, messages);
			return result;
		}

		/// <summary>
		/// On a failed get check the out value falls back to OSTaskScheduleType.Full, not to the
		/// stored value.
		/// </summary>
		private bool TryGetOSTaskSchedule(out OSTaskScheduleType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetOSTaskSchedule(errorHandling, messages))
			{
				value = GetOSTaskSchedule();
			}
			else
			{
				success = false;
				value = OSTaskScheduleType.Full;
			}
			return success;
		}

		public bool TryGetOSTaskSchedule(out OSTaskScheduleType value, params EntityMessageContainer[] messages)
		{
			return TryGetOSTaskSchedule(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckGetOSTaskSchedule(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{


			return true;
		}

		public bool CheckGetOSTaskSchedule(params EntityMessageContainer[] messages)
		{
			return CheckGetOSTaskSchedule(ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckGetOSTaskSchedule(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSTaskSchedulePropertyName);
			}

			bool result = CheckOSTaskSchedule(errorHandling, messages);
			result = result && InternalCheckGetOSTaskSchedule(errorHandling, messages);
			return result;
		}

		private bool CheckOSTaskSchedule(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckOSTaskSchedule(errorHandling, messages);
			return result;
		}



		private bool InternalCheckOSTaskSchedule(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{


			return true;
		}
		#endregion




		#region OSResources
		/// <summary>
		/// Resource references; same life cycle as the other three lists, with its own fixed Guid.
		/// </summary>
		private NamedObjectReferenceList osResources;

		/// <summary>
		/// Non GUI access to the 'OSResources' property of this entity.
		/// </summary>
		[Category("Debug")]
		public INamedObjectReferenceList OSResources
		{
			get
			{
				INamedObjectReferenceList value;
				TryGetOSResources(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// GUI access to the 'OSResources' property of this entity.
		/// </summary>
		[Category("Content")]
		public INamedObjectReferenceList OSResourcesGui
		{
			get
			{
				INamedObjectReferenceList value;
				TryGetOSResources(out value, ErrorHandlingEnum.Collect);
				return value;
			}
		}

		private INamedObjectReferenceList GetOSResources()
		{
			return osResources;
		}
		
		/// <summary>
		/// Gives the stored list after the get checks pass, null and false otherwise.
		/// </summary>
		private bool TryGetOSResources(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetOSResources(errorHandling, messages))
			{
				value = GetOSResources();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		public bool TryGetOSResources(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetOSResources(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckGetOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckGetOSResources(params EntityMessageContainer[] messages)
		{
			return CheckGetOSResources(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Clears OSResourcesGui messages in Collect mode before checking, so errors of an earlier
		/// read do not linger.
		/// </summary>
		internal bool CheckGetOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSResourcesPropertyName);
			}

			bool result = CheckOSResources(errorHandling, messages);
			result = result && InternalCheckGetOSResources(errorHandling, messages);
			return result;
		}

		private bool CheckOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckOSResources(errorHandling, messages);
			return result;
		}



		private bool InternalCheckOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		#endregion




		#region OSMessages
		/// <summary>
		/// Message references; same life cycle as the other lists, with its own fixed Guid.
		/// </summary>
		private NamedObjectReferenceList osMessages;

		/// <summary>
		/// Non GUI access to the 'OSMessages' property of this entity.
		/// </summary>
		[Category("Debug")]
		public INamedObjectReferenceList OSMessages
		{
			get
			{
				INamedObjectReferenceList value;
				TryGetOSMessages(out value, ErrorHandlingEnum.Exception);
				return value;
			}
		}
		
		/// <summary>
		/// GUI access to the 'OSMessages' property of this entity.
		/// </summary>
		[Category("Content")]
		public INamedObjectReferenceList OSMessagesGui
		{
			get
			{
				INamedObjectReferenceList value;
				TryGetOSMessages(out value, ErrorHandlingEnum.Collect);
				return value;
			}
		}

		private INamedObjectReferenceList GetOSMessages()
		{
			return osMessages;
		}
		
		/// <summary>
		/// Gives the stored list after the get checks pass, null and false otherwise.
		/// </summary>
		private bool TryGetOSMessages(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetOSMessages(errorHandling, messages))
			{
				value = GetOSMessages();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		public bool TryGetOSMessages(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetOSMessages(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckGetOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckGetOSMessages(params EntityMessageContainer[] messages)
		{
			return CheckGetOSMessages(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Clears OSMessagesGui messages in Collect mode, then runs the shared check and the get
		/// hook.
		/// </summary>
		internal bool CheckGetOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSMessagesPropertyName);
			}

			bool result = CheckOSMessages(errorHandling, messages);
			result = result && InternalCheckGetOSMessages(errorHandling, messages);
			return result;
		}

		private bool CheckOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckOSMessages(errorHandling, messages);
			return result;
		}



		private bool InternalCheckOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		#endregion




		#region OSTaskType
		/// <summary>
		/// Kind of task; starts as default(OSTaskTypeEnum). Unlike the other settings it has only a
		/// non-GUI property, and that property carries no Category attribute.
		/// </summary>
		private OSTaskTypeEnum osTaskType;

		/// <summary>
		/// Non GUI access to the 'OSTaskType' property of this entity.
		/// </summary>
		public OSTaskTypeEnum OSTaskType
		{
			get
			{
				OSTaskTypeEnum value;
				TryGetOSTaskType(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetOSTaskType(value, ErrorHandlingEnum.Exception);
			}
		}
		

		private OSTaskTypeEnum GetOSTaskType()
		{
			return osTaskType;
		}
		
		/// <summary>
		/// Same change-only rule as the other scalar setters: undo command with old and new value,
		/// assignment, then a "OSTaskType" notification.
		/// </summary>
		internal void SetOSTaskType(OSTaskTypeEnum value)
		{
			if (this.osTaskType != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSTaskType", this.osTaskType, value);
				this.osTaskType = value;
				NotifyPropertyChanged("OSTaskType");
			}
		}
		
		private bool TrySetOSTaskType(OSTaskTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetOSTaskType(value, errorHandling, messages))
			{
				SetOSTaskType(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetOSTaskType(OSTaskTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TrySetOSTaskType(value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckSetOSTaskType(OSTaskTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckSetOSTaskType(OSTaskTypeEnum value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSTaskType(value, ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Writeable check, shared check, then value hook; the key OSTaskTypeGui is cleared first
		/// in Collect mode.
		/// </summary>
		internal bool CheckSetOSTaskType(OSTaskTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSTaskTypePropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckOSTaskType(errorHandling, messages);
			result = result && InternalCheckSetOSTaskType(value, errorHandling, messages);
			return result;
		}

		/// <summary>
		/// On a failed get check the out value falls back to OSTaskTypeEnum.Basic.
		/// </summary>
		private bool TryGetOSTaskType(out OSTaskTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetOSTaskType(errorHandling, messages))
			{
				value = GetOSTaskType();
			}
			else
			{
				success = false;
				value = OSTaskTypeEnum.Basic;
			}
			return success;
		}

		public bool TryGetOSTaskType(out OSTaskTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TryGetOSTaskType(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckGetOSTaskType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		public bool CheckGetOSTaskType(params EntityMessageContainer[] messages)
		{
			return CheckGetOSTaskType(ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckGetOSTaskType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSTaskTypePropertyName);
			}

			bool result = CheckOSTaskType(errorHandling, messages);
			result = result && InternalCheckGetOSTaskType(errorHandling, messages);
			return result;
		}

		private bool CheckOSTaskType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckOSTaskType(errorHandling, messages);
			return result;
		}



		private bool InternalCheckOSTaskType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		#endregion




		#region OSConfiguration

		/// <summary>
		/// Non GUI access to the 'OSConfiguration' subsetted base roll of this entity.
		/// </summary>
		[Category("Debug")]
		public OSConfiguration OSConfiguration
		{
			// The owning configuration; there is no own field, the value lives in the inherited
			// Owner.
			get
			{
				OSConfiguration value;
				TryGetOSConfiguration(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetOSConfiguration(value, ErrorHandlingEnum.Exception);
			}
		}
		

		/// <summary>
		/// GUI access to the 'OSConfiguration' subsetted base roll of this entity.
		/// </summary>
		[Category("Content")]
		public OSConfiguration OSConfigurationGui
		{
			get
			{
				OSConfiguration value;
				TryGetOSConfiguration(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			set
			{
				TrySetOSConfiguration(value, ErrorHandlingEnum.Collect);
			}
		}

		/// <summary>
		/// This method just returns the value of the property 'OSConfiguration', see declaration for more details.
		/// </summary>
		private OSConfiguration GetOSConfiguration()
		{

			// Casts Owner; a non-OSConfiguration owner would throw InvalidCastException here, but
			// TryGetOSConfiguration calls this only after the subsetted-property check has passed.
			return (OSConfiguration)Owner;
		}
		
		internal void SetOSConfiguration(OSConfiguration value)
		{

			// Compares as object references, so any equality operators are bypassed and only a
			// different instance counts as a change.
			if ((object)this.Owner != (object)value)
			{
                // Unlike the scalar setters, this method itself creates no undo command; it
                // assigns Owner and then raises the "OSConfiguration" notification.
                this.Owner = value; /*subsetted base roll*/
            	NotifyPropertyChanged("OSConfiguration");
			}
		}
		
		private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetOSConfiguration(value, errorHandling, messages))
			{
				SetOSConfiguration(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return TrySetOSConfiguration(value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSConfiguration(value, ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Besides the writeable and shared checks, CheckSetOwner(value) must accept the new owner
		/// before the set hook runs.
		/// </summary>
		internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckOSConfiguration(errorHandling, messages);
			result = result && CheckSetOwner(value, errorHandling, messages);
			result = result && InternalCheckSetOSConfiguration(value, errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Returns the owner only when the get checks pass; otherwise null and false, which
		/// QualifiedName and VisibleQualifiedName turn into a name-only path.
		/// </summary>
		private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetOSConfiguration(errorHandling, messages))
			{
				value = GetOSConfiguration();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return TryGetOSConfiguration(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		/// <summary>
		/// The owner must be readable and must satisfy the subsetted-property check that ties Owner
		/// to the OSConfiguration role before it may be returned.
		/// </summary>
		internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = CheckGetOwner(errorHandling, messages);
			result = result && CheckGetSubsettedProperty<OSConfiguration>(Owner, "Owner", "OSConfiguration", this, errorHandling, messages); //subsetted rolls


			return result;
		}

		public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
		{
			return CheckGetOSConfiguration(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// CheckGetOwner runs here and again inside InternalCheckGetOSConfiguration; both must pass
		/// for the owner to be read.
		/// </summary>
		internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			}

			bool result = CheckOSConfiguration(errorHandling, messages);
			result = result && CheckGetOwner(errorHandling, messages);
			result = result && InternalCheckGetOSConfiguration(errorHandling, messages);
			return result;
		}

		private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckOSConfiguration(errorHandling, messages);
			return result;
		}



		private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}



		#endregion




		#region Activation
		/// <summary>
		/// Starts at 1, while a failed get check reports 0. Example: a new task reads Activation 1;
		/// if its get check fails without throwing, TryGetActivation gives 0 and false.
		/// </summary>
		private int activation = 1;

		private int GetActivation()
		{
			return activation;
		}

		/// <summary>
		/// Records an undo command and raises "Activation" only when the new value differs from the
		/// stored one.
		/// </summary>
		internal void SetActivation(int value)
		{
			if (this.activation != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Activation", this.activation, value);
				this.activation = value;
				NotifyPropertyChanged("Activation");
			}
		}

		/// <summary>
		/// Reads the field after the get checks pass; on failure the out value is 0.
		/// </summary>
		private bool TryGetActivation(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetActivation(errorHandling, messages))
			{
				value = GetActivation();
			}
			else
			{
				success = false;
				value = 0;
			}
			return success;
		}

		public bool TryGetActivation(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetActivation(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool CheckGetActivation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(ActivationPropertyName);
			}

			bool result = CheckActivation(errorHandling, messages);
			result = result && InternalCheckGetActivation(errorHandling, messages);
			return result;
		}

		internal bool InternalCheckGetActivation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		public bool CheckGetActivation(params EntityMessageContainer[] messages)
		{
			return CheckGetActivation(ErrorHandlingEnum.Throw, messages);
		}

		private bool TrySetActivation(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetActivation(value, errorHandling, messages))
			{
				SetActivation(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetActivation(int value, params EntityMessageContainer[] messages)
		{
			return TrySetActivation(value, ErrorHandlingEnum.Throw, messages);
		}
		/// <summary>
		/// Write order for Activation: writeable, shared check, value hook; no range is enforced,
		/// so zero or negative counts are stored as given.
		/// </summary>
		internal bool CheckSetActivation(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(ActivationPropertyName);
			}

  			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckActivation(errorHandling, messages);
			result = result && InternalCheckSetActivation(value, errorHandling, messages);
			return result;
		}

		internal bool InternalCheckSetActivation(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		
		public bool CheckSetActivation(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetActivation(value, ErrorHandlingEnum.Throw, messages);
		}

		private bool CheckActivation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckActivation(errorHandling, messages);
			return result;
		}



		private bool InternalCheckActivation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// <summary>
		/// Non-GUI property declared after its helper methods; Exception mode for both read and
		/// write.
		/// </summary>
		[Category("Debug")]
		public int Activation
		{
			get
			{
				int value;
				TryGetActivation(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetActivation(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// GUI property in Collect mode; errors are stored under ActivationGui and a rejected write
		/// leaves the field unchanged.
		/// </summary>
		[Category("Content")]
		public int ActivationGui
		{
			get
			{
				int value;
				TryGetActivation(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			set
			{
				TrySetActivation(value, ErrorHandlingEnum.Collect);
			}
		}
		#endregion





		#region ExecutionBudget
		/// <summary>
		/// Starts at 0.0, the same value a failed get check reports, so 0.0 alone does not show
		/// whether a read succeeded.
		/// </summary>
		private double executionBudget;

		private double GetExecutionBudget()
		{
			return executionBudget;
		}

		internal void SetExecutionBudget(double value)
		{
			// Uses double !=, so storing NaN over NaN still counts as a change (NaN is never equal
			// to itself) and creates an undo step and a notification each time.
			if (this.executionBudget != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ExecutionBudget", this.executionBudget, value);
				this.executionBudget = value;
				NotifyPropertyChanged("ExecutionBudget");
			}
		}

		/// <summary>
		/// Reads the field after the get checks pass; 0.0 and false otherwise.
		/// </summary>
		private bool TryGetExecutionBudget(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetExecutionBudget(errorHandling, messages))
			{
				value = GetExecutionBudget();
			}
			else
			{
				success = false;
				value = 0.0;
			}
			return success;
		}

		public bool TryGetExecutionBudget(out double value, params EntityMessageContainer[] messages)
		{
			return TryGetExecutionBudget(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool CheckGetExecutionBudget(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(ExecutionBudgetPropertyName);
			}

			bool result = CheckExecutionBudget(errorHandling, messages);
			result = result && InternalCheckGetExecutionBudget(errorHandling, messages);
			return result;
		}

		internal bool InternalCheckGetExecutionBudget(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		public bool CheckGetExecutionBudget(params EntityMessageContainer[] messages)
		{
			return CheckGetExecutionBudget(ErrorHandlingEnum.Throw, messages);
		}

		private bool TrySetExecutionBudget(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetExecutionBudget(value, errorHandling, messages))
			{
				SetExecutionBudget(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetExecutionBudget(double value, params EntityMessageContainer[] messages)
		{
			return TrySetExecutionBudget(value, ErrorHandlingEnum.Throw, messages);
		}
		/// <summary>
		/// Write order for ExecutionBudget: writeable, shared check, value hook; negative values
		/// and NaN pass all of them.
		/// </summary>
		internal bool CheckSetExecutionBudget(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(ExecutionBudgetPropertyName);
			}

  			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckExecutionBudget(errorHandling, messages);
			result = result && InternalCheckSetExecutionBudget(value, errorHandling, messages);
			return result;
		}

		internal bool InternalCheckSetExecutionBudget(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		
		public bool CheckSetExecutionBudget(double value, params EntityMessageContainer[] messages)
		{
			return CheckSetExecutionBudget(value, ErrorHandlingEnum.Throw, messages);
		}

		private bool CheckExecutionBudget(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckExecutionBudget(errorHandling, messages);
			return result;
		}



		private bool InternalCheckExecutionBudget(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// <summary>
		/// Exception-mode property pair for reads and writes of the budget.
		/// </summary>
		[Category("Debug")]
		public double ExecutionBudget
		{
			get
			{
				double value;
				TryGetExecutionBudget(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetExecutionBudget(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Collect-mode property; errors are kept under ExecutionBudgetGui.
		/// </summary>
		[Category("Content")]
		public double ExecutionBudgetGui
		{
			get
			{
				double value;
				TryGetExecutionBudget(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			set
			{
				TrySetExecutionBudget(value, ErrorHandlingEnum.Collect);
			}
		}
		#endregion




		#region Priority
		/// <summary>
		/// Starts at 0, which is also the value reported by a failed get check.
		/// </summary>
		private int priority;

		private int GetPriority()
		{
			return priority;
		}

		/// <summary>
		/// Change-only write with undo command and a "Priority" notification.
		/// </summary>
		internal void SetPriority(int value)
		{
			if (this.priority != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Priority", this.priority, value);
				this.priority = value;
				NotifyPropertyChanged("Priority");
			}
		}

		/// <summary>
		/// Reads the field after the get checks pass; 0 and false otherwise.
		/// </summary>
		private bool TryGetPriority(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetPriority(errorHandling, messages))
			{
				value = GetPriority();
			}
			else
			{
				success = false;
				value = 0;
			}
			return success;
		}

		public bool TryGetPriority(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetPriority(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool CheckGetPriority(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(PriorityPropertyName);
			}

			bool result = CheckPriority(errorHandling, messages);
			result = result && InternalCheckGetPriority(errorHandling, messages);
			return result;
		}

		internal bool InternalCheckGetPriority(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		public bool CheckGetPriority(params EntityMessageContainer[] messages)
		{
			return CheckGetPriority(ErrorHandlingEnum.Throw, messages);
		}

		private bool TrySetPriority(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetPriority(value, errorHandling, messages))
			{
				SetPriority(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetPriority(int value, params EntityMessageContainer[] messages)
		{
			return TrySetPriority(value, ErrorHandlingEnum.Throw, messages);
		}
		/// <summary>
		/// Write order for Priority: writeable, shared check, value hook; any int is accepted.
		/// </summary>
		internal bool CheckSetPriority(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(PriorityPropertyName);
			}

  			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckPriority(errorHandling, messages);
			result = result && InternalCheckSetPriority(value, errorHandling, messages);
			return result;
		}

		internal bool InternalCheckSetPriority(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		
		public bool CheckSetPriority(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetPriority(value, ErrorHandlingEnum.Throw, messages);
		}

		private bool CheckPriority(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckPriority(errorHandling, messages);
			return result;
		}



		private bool InternalCheckPriority(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// <summary>
		/// Exception-mode property pair for Priority.
		/// </summary>
		[Category("Debug")]
		public int Priority
		{
			get
			{
				int value;
				TryGetPriority(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetPriority(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Collect-mode property; errors are kept under PriorityGui.
		/// </summary>
		[Category("Content")]
		public int PriorityGui
		{
			get
			{
				int value;
				TryGetPriority(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			set
			{
				TrySetPriority(value, ErrorHandlingEnum.Collect);
			}
		}
		#endregion





		#region TimeFrame
		/// <summary>
		/// Starts at -1, while a failed get check reports 0.0, so a fresh task reads -1 and a
		/// failed read gives 0.0.
		/// </summary>
		private double timeFrame = -1;

		private double GetTimeFrame()
		{
			return timeFrame;
		}

		internal void SetTimeFrame(double value)
		{
			// Exact double comparison: 0.1 + 0.2 stored over 0.3 counts as a change because the
			// two doubles differ in their last bits.
			if (this.timeFrame != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TimeFrame", this.timeFrame, value);
				this.timeFrame = value;
				NotifyPropertyChanged("TimeFrame");
			}
		}

		/// <summary>
		/// Reads the field after the get checks pass; on failure 0.0, not the -1 the field starts
		/// with.
		/// </summary>
		private bool TryGetTimeFrame(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetTimeFrame(errorHandling, messages))
			{
				value = GetTimeFrame();
			}
			else
			{
				success = false;
				value = 0.0;
			}
			return success;
		}

		public bool TryGetTimeFrame(out double value, params EntityMessageContainer[] messages)
		{
			return TryGetTimeFrame(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool CheckGetTimeFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(TimeFramePropertyName);
			}

			bool result = CheckTimeFrame(errorHandling, messages);
			result = result && InternalCheckGetTimeFrame(errorHandling, messages);
			return result;
		}

		internal bool InternalCheckGetTimeFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		public bool CheckGetTimeFrame(params EntityMessageContainer[] messages)
		{
			return CheckGetTimeFrame(ErrorHandlingEnum.Throw, messages);
		}

		private bool TrySetTimeFrame(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetTimeFrame(value, errorHandling, messages))
			{
				SetTimeFrame(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetTimeFrame(double value, params EntityMessageContainer[] messages)
		{
			return TrySetTimeFrame(value, ErrorHandlingEnum.Throw, messages);
		}
		/// <summary>
		/// Write order for TimeFrame: writeable, shared check, value hook; -1 or any other double
		/// is accepted.
		/// </summary>
		internal bool CheckSetTimeFrame(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(TimeFramePropertyName);
			}

  			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckTimeFrame(errorHandling, messages);
			result = result && InternalCheckSetTimeFrame(value, errorHandling, messages);
			return result;
		}

		internal bool InternalCheckSetTimeFrame(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		
		public bool CheckSetTimeFrame(double value, params EntityMessageContainer[] messages)
		{
			return CheckSetTimeFrame(value, ErrorHandlingEnum.Throw, messages);
		}

		private bool CheckTimeFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckTimeFrame(errorHandling, messages);
			return result;
		}



		private bool InternalCheckTimeFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// <summary>
		/// Exception-mode property pair for TimeFrame.
		/// </summary>
		[Category("Debug")]
		public double TimeFrame
		{
			get
			{
				double value;
				TryGetTimeFrame(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetTimeFrame(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Collect-mode property; errors are kept under TimeFrameGui.
		/// </summary>
		[Category("Content")]
		public double TimeFrameGui
		{
			get
			{
				double value;
				TryGetTimeFrame(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			set
			{
				TrySetTimeFrame(value, ErrorHandlingEnum.Collect);
			}
		}
		#endregion





		#region TimeLimit
		/// <summary>
		/// Starts at 0.0, like the fallback of a failed get check.
		/// </summary>
		private double timeLimit;

		private double GetTimeLimit()
		{
			return timeLimit;
		}

		/// <summary>
		/// Change-only write with undo command and a "TimeLimit" notification.
		/// </summary>
		internal void SetTimeLimit(double value)
		{
			if (this.timeLimit != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TimeLimit", this.timeLimit, value);
				this.timeLimit = value;
				NotifyPropertyChanged("TimeLimit");
			}
		}

		/// <summary>
		/// Reads the field after the get checks pass; 0.0 and false otherwise.
		/// </summary>
		private bool TryGetTimeLimit(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetTimeLimit(errorHandling, messages))
			{
				value = GetTimeLimit();
			}
			else
			{
				success = false;
				value = 0.0;
			}
			return success;
		}

		public bool TryGetTimeLimit(out double value, params EntityMessageContainer[] messages)
		{
			return TryGetTimeLimit(out value, ErrorHandlingEnum.Throw, messages);
		}
		
		internal bool CheckGetTimeLimit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(TimeLimitPropertyName);
			}

			bool result = CheckTimeLimit(errorHandling, messages);
			result = result && InternalCheckGetTimeLimit(errorHandling, messages);
			return result;
		}

		internal bool InternalCheckGetTimeLimit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		public bool CheckGetTimeLimit(params EntityMessageContainer[] messages)
		{
			return CheckGetTimeLimit(ErrorHandlingEnum.Throw, messages);
		}

		private bool TrySetTimeLimit(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetTimeLimit(value, errorHandling, messages))
			{
				SetTimeLimit(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetTimeLimit(double value, params EntityMessageContainer[] messages)
		{
			return TrySetTimeLimit(value, ErrorHandlingEnum.Throw, messages);
		}
		/// <summary>
		/// Write order for TimeLimit: writeable, shared check, value hook; no relation to TimeFrame
		/// or ExecutionBudget is checked.
		/// </summary>
		internal bool CheckSetTimeLimit(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Collect)
			{
				PropertyErrorMessages.Remove(TimeLimitPropertyName);
			}

  			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckTimeLimit(errorHandling, messages);
			result = result && InternalCheckSetTimeLimit(value, errorHandling, messages);
			return result;
		}

		internal bool InternalCheckSetTimeLimit(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		
		public bool CheckSetTimeLimit(double value, params EntityMessageContainer[] messages)
		{
			return CheckSetTimeLimit(value, ErrorHandlingEnum.Throw, messages);
		}

		private bool CheckTimeLimit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			bool result = true;
			result = result && InternalCheckTimeLimit(errorHandling, messages);
			return result;
		}



		private bool InternalCheckTimeLimit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// <summary>
		/// Exception-mode property pair for TimeLimit.
		/// </summary>
		[Category("Debug")]
		public double TimeLimit
		{
			get
			{
				double value;
				TryGetTimeLimit(out value, ErrorHandlingEnum.Exception);
				return value;
			}
			set
			{
				TrySetTimeLimit(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Collect-mode property; errors are kept under TimeLimitGui.
		/// </summary>
		[Category("Content")]
		public double TimeLimitGui
		{
			get
			{
				double value;
				TryGetTimeLimit(out value, ErrorHandlingEnum.Collect);
				return value;
			}
			set
			{
				TrySetTimeLimit(value, ErrorHandlingEnum.Collect);
			}
		}
		#endregion








		#endregion


		#region Initialization
		
		/// <summary>
		/// Creates the four empty reference lists, each with its own fixed Guid passed to the
		/// NamedObjectReferenceList constructor. Both the default and the OR-mapper constructor
		/// call this; the copy constructor instead fills the fields from the source.
		/// </summary>
		private void Initialize()
		{

				this.autoStartModes = new NamedObjectReferenceList(new Guid("{16455574-FA09-46f1-B1F0-1C3B0B778284}"));

				this.osEvents = new NamedObjectReferenceList(new Guid("{DC052BEF-6000-4a29-ADDD-0B9B4E8CC070}"));

				this.osResources = new NamedObjectReferenceList(new Guid("{082590C6-D1BB-40fe-A8A1-3CF0CDC8E418}"));

				this.osMessages = new NamedObjectReferenceList(new Guid("{468C7442-F4DA-40e0-A0B5-248F7DF5E7C3}"));
		}

		/// <summary>
		/// Order matters: the lists must exist before InitializeSubsettedRolls registers them, and
		/// MakePersistent comes last. The exact-type tests skip both steps when a subclass is being
		/// built.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
            
			if (GetType() == typeof(OSTask))
			{
    			InitializeSubsettedRolls();
			}
			
			if (GetType() == typeof(OSTask))
			{
			    MakePersistent();
			}
		}

		/// <summary>
		/// Empty hook shared by constructor and OR-mapper initialization.
		/// </summary>
		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Initializes this object by ORMapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// Runs the base initialization first, then registers the lists for an exact OSTask;
			// the lists were already created by the OR constructor, or by the copy constructor
			// when reached from DeepCopy.
			base.InitializeByORMapper();
			
            InternalInitialize();
            
			if (GetType() == typeof(OSTask))
			{
    			InitializeSubsettedRolls();
			}
		}

		#endregion

		#region Copy API Utilities

		#region DeepCopy
		/// <summary>
		/// Empty hook called at the end of the deep-copy branch of the copy constructor.
		/// </summary>
		private void InitializeForDeepCopy(OSTask source, ICopyProtocol copyProtocol)
		{
		}
		#endregion

		#region ShallowCopy
		/// <summary>
		/// Empty hook called at the end of the shallow-copy branch of the copy constructor.
		/// </summary>
		private void InitializeForShallowCopy(OSTask source)
		{
		}
		#endregion

		#region Copy API
		/// <summary>
		/// If the protocol already holds a copy of this task, that copy is returned, so a task
		/// reached twice during one copy operation is copied only once. Otherwise the copy
		/// constructor builds the copy and InitializeByORMapper registers its lists as owned
		/// entities.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OSTask EntityOSTask = new OSTask(this, CopyKind.DeepCopy, copyProtocol);
			EntityOSTask.InitializeByORMapper();
			return EntityOSTask;
		}

		/// <summary>
		/// Creates a shallow copy of this object.
		/// </summary>
		public override object ShallowCopy()
		{
			// Shallow copy with no protocol; the base InitializeShallowCopy then finishes the new
			// instance from this one.
			OSTask EntityOSTask = new OSTask(this, CopyKind.ShallowCopy, null);
			EntityOSTask.InitializeShallowCopy(this);
			return EntityOSTask;
		}
		#endregion

		#region Primitive initializers
		/// <summary>
		/// Copies the seven primitive fields only; Owner and the four lists are handled elsewhere
		/// (base constructor, copy constructor, or left alone by ShallowEntityUpdate).
		/// </summary>
		private void InitializePrimitivesForCopy(OSTask source)
		{
				activation = source.activation;
				executionBudget = source.executionBudget;
				priority = source.priority;
				timeFrame = source.timeFrame;
				timeLimit = source.timeLimit;
				osTaskSchedule = source.osTaskSchedule;

				osTaskType = source.osTaskType;

		}
		#endregion

		#region Subsetted Components
		protected override void InitializeSubsettedRolls()
		{
		    // Registers all four lists with OwnedEntities before the base registration runs; the
		    // fields must be non-null here, which Initialize or the copy constructor ensures.
		    OwnedEntities.RegisterEntityList(autoStartModes);
		    OwnedEntities.RegisterEntityList(osEvents);
		    OwnedEntities.RegisterEntityList(osResources);
		    OwnedEntities.RegisterEntityList(osMessages);
        //subsetted rolls
			base.InitializeSubsettedRolls();
		}
		#endregion

		#endregion

	}
}
