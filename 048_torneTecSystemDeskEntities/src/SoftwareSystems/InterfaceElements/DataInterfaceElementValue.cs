using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	/// Each pair names a property of this class and the base-class property it stands for. A change
	/// reported under the base name is therefore also reported under the name used here. Renaming
	/// either side breaks notification for the other.
	/// </summary>
	[NotificationDelegation("DataInterfaceElementParentValue", "InterfaceElementParentValue")]
	[NotificationDelegation("DataInterfaceElementEntityPart", "InterfaceElementEntityPart")]
	[NotificationDelegation("PortDataInterfaceElement", "PortInterfaceElement")]
	[Serializable]
	public abstract partial class DataInterfaceElementValue : InterfaceElementValue, IDataInterfaceElementValue, IInterfaceElementValue, IEntityValue, IDataInterfaceElementInformation, IInterfaceElementInformation, IContainsManagementInformation, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget
	{
		#region Consts

		/// <summary>
		/// These keys end in "Gui" and identify entries in PropertyErrorMessages. They must match
		/// the names of the Gui-facing properties so that stale messages for the right property are
		/// removed.
		/// </summary>
		private const string DataInterfaceElementEntityPartPropertyName = "DataInterfaceElementEntityPartGui";

		private const string DataInterfaceElementParentValuePropertyName = "DataInterfaceElementParentValueGui";

		private const string IsRequiredComSpecAvailablePropertyName = "IsRequiredComSpecAvailableGui";

		private const string PortDataInterfaceElementPropertyName = "PortDataInterfaceElementGui";

		private const string SenderAcknowledgementPropertyName = "SenderAcknowledgementGui";

		#endregion

        #region Fields

		/// <summary>Bool shows availability of require ComSpec, if it comes from owner.</summary>
		private bool isRequiredComSpecAvailable;

		/// <summary>All Acknowledgements</summary>
		private EntityList<AcknowledgementRequest> senderAcknowledgement;

		#endregion

        #region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DataInterfaceElementValue"/> class.
		/// </summary>
		/// <param name="owner">Owner of the DataInterfaceElementValue</param>
		/// <param name="portInterfaceElement">The PortInterfaceElement which is referenced</param>
		public DataInterfaceElementValue(SenderReceiverInterfaceValue owner, PortDataInterfaceElement portInterfaceElement)
			: base(owner, portInterfaceElement)
		{
			// A newly created value always starts with an empty acknowledgement list and the flag
			// set to false.
			this.InitializeByConstructor();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataInterfaceElementValue"/> class.
		/// </summary>
		public DataInterfaceElementValue(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
			: base(init)
		{
			// The mapper-driven construction path also creates an empty list here.
			// InitializeByORMapper does not create it again.
			this.Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataInterfaceElementValue"/> class by making a copy of the specified
		/// instance.
		/// </summary>
		/// <param name="source">The instance to copy.</param>
		/// <param name="copyKind">The kind of copy</param>
		/// <param name="copyProtocol">Copy protocol to support copying of non entity shared references</param>
		protected DataInterfaceElementValue(DataInterfaceElementValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base((InterfaceElementValue)source, copyKind, copyProtocol)
		{
			// The copy constructor does not call Initialize. The list comes only from the source,
			// so every supported copy kind must assign senderAcknowledgement itself.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// deep copy of subsetted aggregation roll
					this.senderAcknowledgement = source.senderAcknowledgement.DeepCopy(copyProtocol) as EntityList<AcknowledgementRequest>;

					// initialize primitive properties from source
					this.InitializePrimitivesForCopy(source);

					break;
				case CopyKind.ShallowCopy:
					// shallow copy of subsetted aggregation roll
					this.senderAcknowledgement = source.senderAcknowledgement.ShallowCopy() as EntityList<AcknowledgementRequest>;

					// initialize primitive properties from source
					this.InitializePrimitivesForCopy(source);

					break;
				// An unknown CopyKind throws after the base constructor has already run, so no
				// partially copied instance is ever returned.
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}

		#endregion


        #region Check-Methods

		/// <summary>
		/// Determines if the <see cref="DataInterfaceElementEntityPart" /> property can be gotten.
		/// </summary>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		public bool CheckGetDataInterfaceElementEntityPart(params EntityMessageContainer[] messages)
		{
			// The public overload always reports messages and rejects the read, so callers outside
			// the assembly cannot select another error handling mode.
			return this.CheckGetDataInterfaceElementEntityPart(ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="DataInterfaceElementEntityPart" /> property can be gotten.
		/// </summary>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		internal bool CheckGetDataInterfaceElementEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In IgnoreMessage mode the previous error for this property is cleared first. A check
			// that now passes therefore does not leave an old message visible in the UI.
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(DataInterfaceElementEntityPartPropertyName);
			}
			
			bool check = true;
			
			// The base check comes first and is combined as "result && check", so it always runs
			// and can always report its messages, even if an earlier check had already failed.
			check = this.CheckGetInterfaceElementEntityPart(errorHandling, messages) && check;
			
			return check;
		}

		/// <summary>
		/// Determines if the <see cref="DataInterfaceElementParentValue" /> property can be gotten.
		/// </summary>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		public bool CheckGetDataInterfaceElementParentValue(params EntityMessageContainer[] messages)
		{
			return this.CheckGetDataInterfaceElementParentValue(ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="DataInterfaceElementParentValue" /> property can be gotten.
		/// </summary>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		internal bool CheckGetDataInterfaceElementParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(DataInterfaceElementParentValuePropertyName);
			}
			
			bool check = true;
			
			check = this.CheckGetInterfaceElementParentValue(errorHandling, messages) && check;
			// The order is reversed compared with the line above. Here "check &&" short-circuits,
			// so the subsetted target check runs only after the base parent check has passed. That
			// avoids a type check against a parent that could not be read.
			check = check && this.InternalCheckGetDataInterfaceElementParentValue(errorHandling, messages);
			
			return check;
		}

		/// <summary>
		/// Determines if the <see cref="IsRequiredComSpecAvailable" /> property can be gotten.
		/// </summary>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		internal bool CheckGetIsRequiredComSpecAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(IsRequiredComSpecAvailablePropertyName);
			}
			
			// No rule restricts reading the flag, so this check always passes once any stale
			// message has been cleared.
			return true;
		}
			

		/// <summary>
		/// Determines if the <see cref="IsRequiredComSpecAvailable" /> property can be gotten.
		/// </summary>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		public bool CheckGetIsRequiredComSpecAvailable(params EntityMessageContainer[] messages)
		{
			return this.CheckGetIsRequiredComSpecAvailable(ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="PortDataInterfaceElement" /> property can be gotten.
		/// </summary>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		public bool CheckGetPortDataInterfaceElement(params EntityMessageContainer[] messages)
		{
			return this.CheckGetPortDataInterfaceElement(ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="PortDataInterfaceElement" /> property can be gotten.
		/// </summary>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		internal bool CheckGetPortDataInterfaceElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(PortDataInterfaceElementPropertyName);
			}
			
			bool check = true;
			
			check = this.CheckGetPortInterfaceElement(errorHandling, messages) && check;
			
			return check;
		}

		/// <summary>
		/// Determines if the <see cref="SenderAcknowledgement" /> property can be gotten.
		/// </summary>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		public bool CheckGetSenderAcknowledgement(params EntityMessageContainer[] messages)
		{
			return this.CheckGetSenderAcknowledgement(ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="SenderAcknowledgement" /> property can be gotten.
		/// </summary>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be get, otherwise false</returns>
		internal bool CheckGetSenderAcknowledgement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(SenderAcknowledgementPropertyName);
			}
			
			// No rule restricts reading the list, so this check always passes.
			return true;
		}
			

		/// <summary>
		/// Determines if the <see cref="IsRequiredComSpecAvailable" /> property can be set to the specified value
		/// </summary>
		/// <param name="value">The new value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be set to the specified value, otherwise false</returns>
		internal bool CheckSetIsRequiredComSpecAvailable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(IsRequiredComSpecAvailablePropertyName);
			}
			
			bool check = true;
			// Only writeability decides whether the flag can be set. The value itself is not
			// inspected, so true and false are accepted alike.
			check = this.CheckIsWriteable(errorHandling, messages) && check;
			
			return check;
		}

		/// <summary>
		/// Determines if the <see cref="IsRequiredComSpecAvailable" /> property can be set to the specified value
		/// </summary>
		/// <param name="value">The new value</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be set to the specified value, otherwise false</returns>
		public bool CheckSetIsRequiredComSpecAvailable(bool value, params EntityMessageContainer[] messages)
		{
			// The public overload always uses ReportMessageAndReject.
			return this.CheckSetIsRequiredComSpecAvailable(value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="PortDataInterfaceElement" /> property can be set to the specified value
		/// </summary>
		/// <param name="value">The new value</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be set to the specified value, otherwise false</returns>
		public bool CheckSetPortDataInterfaceElement(ObjectReference value, params EntityMessageContainer[] messages)
		{
			// The public overload always uses ReportMessageAndReject.
			return this.CheckSetPortDataInterfaceElement(value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}
			
		/// <summary>
		/// Determines if the <see cref="PortDataInterfaceElement" /> property can be set to the specified value
		/// </summary>
		/// <param name="value">The new value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks will be attached to this parameter</param>
		/// <returns>True if the property can be set to the specified value, otherwise false</returns>
		internal bool CheckSetPortDataInterfaceElement(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.IgnoreMessage)
			{
				this.PropertyErrorMessages.Remove(PortDataInterfaceElementPropertyName);
			}
			
			bool check = true;
			check = this.CheckIsWriteable(errorHandling, messages) && check;
			// The base reference check runs only if the entity is writeable. A read-only entity
			// therefore reports just the writeability failure, not a second message about the
			// reference.
			check = check && this.CheckSetPortInterfaceElement(value, errorHandling, messages);
			
			return check;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reports the <see cref="ObjectReference">DataInterfaceElementEntityPart</see> or null.
		/// </summary>
		/// <value>Resulting <see cref="ObjectReference">DataInterfaceElementEntityPart</see> or null</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>ObjectReference myDataInterfaceElementEntityPart = myinodbinstance.DataInterfaceElementEntityPart;</c>".
		/// The <see cref="ObjectReference">DataInterfaceElementEntityPart</see> property is readonly.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Debug")]
		public virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference DataInterfaceElementEntityPart
		{			
			get
			{
				ObjectReference result;
				// ThrowException turns a failed check into an exception, so this getter never
				// silently returns the default value.
				this.TryGetDataInterfaceElementEntityPart(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}

		/// <summary>
		/// Reports the <see cref="DataInterfaceElementPart">DataInterfaceElementEntityPart</see> or null.
		/// </summary>
		/// <value>Resulting <see cref="DataInterfaceElementPart">DataInterfaceElementEntityPart</see> or null</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>DataInterfaceElementPart myDataInterfaceElementEntityPart = myinodbinstance.DataInterfaceElementEntityPartTarget;</c>".
		/// The <see cref="DataInterfaceElementPart">DataInterfaceElementEntityPart</see> target property is readonly.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Debug")]
		public virtual DataInterfaceElementPart DataInterfaceElementEntityPartTarget
		{			
			get
			{
				ObjectReference result;
				this.TryGetDataInterfaceElementEntityPart(out result, ErrorHandlingEnum.ThrowException);
				// The cast uses "as", so a reference whose target is some other type yields null
				// rather than throwing an exception.
				return result.Target as DataInterfaceElementPart;
			}
		}

		/// <summary>
		/// Reports the <see cref="SenderReceiverInterfaceValue">DataInterfaceElementParentValue</see> or null.
		/// </summary>
		/// <value>Resulting <see cref="SenderReceiverInterfaceValue">DataInterfaceElementParentValue</see> or null</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>SenderReceiverInterfaceValue myDataInterfaceElementParentValue = myinodbinstance.DataInterfaceElementParentValue;</c>".
		/// The <see cref="SenderReceiverInterfaceValue">DataInterfaceElementParentValue</see> property is readonly.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Debug")]
		public virtual torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue DataInterfaceElementParentValue
		{			
			get
			{
				SenderReceiverInterfaceValue result;
				// ThrowException makes a rejected read throw instead of returning null.
				this.TryGetDataInterfaceElementParentValue(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}

		/// <summary>
		/// Reports the <see cref="Boolean">IsRequiredComSpecAvailable</see> or false.
		/// Sets the <see cref="Boolean">IsRequiredComSpecAvailable</see> if the property is writeable.
		/// </summary>
		/// <value>Resulting <see cref="Boolean">IsRequiredComSpecAvailable</see> or false.</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>myinodbinstance.IsRequiredComSpecAvailable = true;</c>"
		/// Usage example: "<c>bool IsRequiredComSpecAvailable = myinodbinstance.IsRequiredComSpecAvailable;</c>".
		/// The <see cref="Boolean">IsRequiredComSpecAvailable</see> property is read and write.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Debug")]
		public bool IsRequiredComSpecAvailable
		{			
			get
			{
				bool result;
				// ThrowException makes a rejected read throw, so the property never returns a
				// false it did not actually read.
				this.TryGetIsRequiredComSpecAvailable(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}			
			set
			{
				// ThrowException makes a rejected assignment throw, so a plain property set never
				// fails silently.
				this.TrySetIsRequiredComSpecAvailable(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Reports the <see cref="Boolean">IsRequiredComSpecAvailable</see> or false.
		/// Sets the <see cref="Boolean">IsRequiredComSpecAvailable</see> if the property is writeable and raises the mapping.
		/// </summary>
		/// <value>Resulting <see cref="Boolean">IsRequiredComSpecAvailable</see> or false.</value>
		/// <remarks>
		/// <para>
		/// The <see cref="Boolean">IsRequiredComSpecAvailable</see> property is read and write.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Content")]
		public bool IsRequiredComSpecAvailableGui
		{			
			get
			{
				bool result;
				// The Gui accessors use IgnoreMessage. A failed check stores a message for the UI,
				// and the getter returns false instead of throwing.
				this.TryGetIsRequiredComSpecAvailable(out result, ErrorHandlingEnum.IgnoreMessage);
				return result;
			}			
			set
			{
				// A rejected set in IgnoreMessage mode leaves the flag unchanged and records a
				// message for the UI instead of throwing.
				this.TrySetIsRequiredComSpecAvailable(value, ErrorHandlingEnum.IgnoreMessage);
			}
		}

		/// <summary>
		/// Reports the <see cref="ObjectReference">PortDataInterfaceElement</see> or null.
		/// Sets the <see cref="ObjectReference">PortDataInterfaceElement</see> if the property is writeable.
		/// </summary>
		/// <value>Resulting <see cref="ObjectReference">PortDataInterfaceElement</see> or null</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>myinodbinstance.PortDataInterfaceElement = new ObjectReference(someentitybase);</c>"
		/// Usage example: "<c>ObjectReference myPortDataInterfaceElement = myinodbinstance.PortDataInterfaceElement;</c>".
		/// The <see cref="ObjectReference">PortDataInterfaceElement</see> property is read and write.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Debug")]
		public virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference PortDataInterfaceElement
		{			
			get
			{
				ObjectReference result;
				// ThrowException makes a rejected read throw instead of returning null.
				this.TryGetPortDataInterfaceElement(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			// The setter is protected, so only derived classes can repoint the referenced element.
			// They go through the same writeability and base reference checks as every other
			// write.
			protected set
			{
				this.TrySetPortDataInterfaceElement(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Reports the <see cref="PortDataInterfaceElement">PortDataInterfaceElement</see> or null.
		/// </summary>
		/// <value>Resulting <see cref="PortDataInterfaceElement">PortDataInterfaceElement</see> or null</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>PortDataInterfaceElement myPortDataInterfaceElement = myinodbinstance.PortDataInterfaceElementTarget;</c>".
		/// The <see cref="PortDataInterfaceElement">PortDataInterfaceElement</see> target property is readonly.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Category("Debug")]
		public virtual PortDataInterfaceElement PortDataInterfaceElementTarget
		{			
			get
			{
				ObjectReference result;
				this.TryGetPortDataInterfaceElement(out result, ErrorHandlingEnum.ThrowException);
				// The cast uses "as", so a target that is not a PortDataInterfaceElement yields
				// null.
				return result.Target as PortDataInterfaceElement;
			}
		}

		/// <summary>
		/// Reports the <see cref="IEntityList{T}">IEntityList</see> of <see cref="AcknowledgementRequest">AcknowledgementRequest</see> or null.
		/// </summary>
		/// <value>Resulting <see cref="IEntityList{T}">IEntityList</see> of <see cref="AcknowledgementRequest">AcknowledgementRequest</see> or null</value>
		/// <remarks>
		/// <para>
		/// Usage example: "<c>IEntityList&lt;AcknowledgementRequest&gt; mySenderAcknowledgement = myinodbinstance.SenderAcknowledgement;</c>".
		/// The <see cref="IEntityList{T}">IEntityList</see> of <see cref="AcknowledgementRequest">AcknowledgementRequest</see> property is readonly.
		/// </para>
		/// </remarks>
		public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<AcknowledgementRequest> SenderAcknowledgement
		{			
			get
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<AcknowledgementRequest> result;
				// ThrowException makes a rejected read throw instead of returning null.
				this.TryGetSenderAcknowledgement(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}


		#endregion

		#region Internal Methods

		/// <summary>
		/// Changes the <see cref="IsRequiredComSpecAvailable" /> property, adds Undo/Redo information and raises notification.
		/// </summary>
		/// <param name="value">The new value</param>
		internal void SetIsRequiredComSpecAvailable(bool value)
		{
			// Returning early when the value is unchanged means no undo step and no change
			// notification are produced. Setting the same value twice leaves exactly one undo
			// entry. The undo command is created before the field is written, so it captures the
			// old value; swapping these two lines would record the new value as both old and new.
			if (this.isRequiredComSpecAvailable != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsRequiredComSpecAvailable", this.isRequiredComSpecAvailable, value);
				this.isRequiredComSpecAvailable = value;
				this.NotifyPropertyChanged("IsRequiredComSpecAvailable");
			}
		}

		/// <summary>
		/// Changes the "PortDataInterfaceElement" reference and raises notification without adding Undo/Redo information.
		/// </summary>
		/// <param name="value">The new value</param>
		internal void SetPortDataInterfaceElement(ObjectReference value)
		{
			// This compares references, not contents. A new ObjectReference pointing at the same
			// target still counts as a change, writes the base property and raises notification.
			// Unlike SetIsRequiredComSpecAvailable, no undo command is created here, so this
			// change cannot be undone through the undo/redo wrapper.
			if (!object.ReferenceEquals(this.PortInterfaceElement, value))
			{
				this.PortInterfaceElement = value;
				this.NotifyPropertyChanged("PortDataInterfaceElement");
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Tries to get the "DataInterfaceElementEntityPart".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		private bool TryGetDataInterfaceElementEntityPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The read happens only after the check has passed.
			if (this.CheckGetDataInterfaceElementEntityPart(errorHandling, messages))
			{
				value = this.GetDataInterfaceElementEntityPart();
			}
			else
			{
				check = false;
				// On failure the out value is null.
				value = default(ObjectReference);
			}

			return check;
		}

		/// <summary>
		/// Tries to get the "DataInterfaceElementEntityPart".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		public bool TryGetDataInterfaceElementEntityPart(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetDataInterfaceElementEntityPart(out value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		/// <summary>
		/// Tries to get the "DataInterfaceElementParentValue".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		private bool TryGetDataInterfaceElementParentValue(out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The parent is read only after both the base check and the subsetted type check have
			// passed, so the cast in the getter is reached only once the type has been checked.
			if (this.CheckGetDataInterfaceElementParentValue(errorHandling, messages))
			{
				value = this.GetDataInterfaceElementParentValue();
			}
			else
			{
				check = false;
				// On failure the out value is null.
				value = default(SenderReceiverInterfaceValue);
			}

			return check;
		}

		/// <summary>
		/// Tries to get the "DataInterfaceElementParentValue".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		public bool TryGetDataInterfaceElementParentValue(out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue value, params EntityMessageContainer[] messages)
		{
			return this.TryGetDataInterfaceElementParentValue(out value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		/// <summary>
		/// Tries to get the "IsRequiredComSpecAvailable".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		private bool TryGetIsRequiredComSpecAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The flag is read only after the check has passed.
			if (this.CheckGetIsRequiredComSpecAvailable(errorHandling, messages))
			{
				value = this.GetIsRequiredComSpecAvailable();
			}
			else
			{
				check = false;
				// On failure the flag reads as false, which cannot be told apart from a real false
				// without looking at the returned result.
				value = default(bool);
			}

			return check;
		}

		/// <summary>
		/// Tries to get the "IsRequiredComSpecAvailable".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		public bool TryGetIsRequiredComSpecAvailable(out bool value, params EntityMessageContainer[] messages)
		{
			return this.TryGetIsRequiredComSpecAvailable(out value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		/// <summary>
		/// Tries to get the "PortDataInterfaceElement".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		private bool TryGetPortDataInterfaceElement(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The reference is read only after the check has passed.
			if (this.CheckGetPortDataInterfaceElement(errorHandling, messages))
			{
				value = this.GetPortDataInterfaceElement();
			}
			else
			{
				check = false;
				// On failure the out value is null.
				value = default(ObjectReference);
			}

			return check;
		}

		/// <summary>
		/// Tries to get the "PortDataInterfaceElement".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		public bool TryGetPortDataInterfaceElement(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetPortDataInterfaceElement(out value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		/// <summary>
		/// Tries to get the "SenderAcknowledgement".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		private bool TryGetSenderAcknowledgement(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<AcknowledgementRequest> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The list is read only after the check has passed.
			if (this.CheckGetSenderAcknowledgement(errorHandling, messages))
			{
				value = this.GetSenderAcknowledgement();
			}
			else
			{
				check = false;
				// On failure the out value is null. Callers must use the boolean result rather
				// than rely on getting an empty list.
				value = default(EntityList<AcknowledgementRequest>);
			}

			return check;
		}

		/// <summary>
		/// Tries to get the "SenderAcknowledgement".
		/// </summary>
		/// <param name="value">Resulting property value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if property can be got; False otherwise</returns>
		public bool TryGetSenderAcknowledgement(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<AcknowledgementRequest> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetSenderAcknowledgement(out value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		/// <summary>
		/// Tries to set the value of "IsRequiredComSpecAvailable".
		/// </summary>
		/// <param name="value">New value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if propertyvalue can be set; False otherwise</returns>
		private bool TrySetIsRequiredComSpecAvailable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The write, together with its undo entry and notification, happens only after the set
			// check has passed.
			if (this.CheckSetIsRequiredComSpecAvailable(value, errorHandling, messages))
			{
				this.SetIsRequiredComSpecAvailable(value);
			}
			else
			{
				check = false;
			}
			
			return check;
		}

		/// <summary>
		/// Tries to set the value of "IsRequiredComSpecAvailable".
		/// </summary>
		/// <param name="value">New value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if propertyvalue can be set; False otherwise</returns>
		public bool TrySetIsRequiredComSpecAvailable(bool value, params EntityMessageContainer[] messages)
		{
			return this.TrySetIsRequiredComSpecAvailable(value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		/// <summary>
		/// Tries to set the value of "PortDataInterfaceElement".
		/// </summary>
		/// <param name="value">New value</param>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if propertyvalue can be set; False otherwise</returns>
		private bool TrySetPortDataInterfaceElement(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			
			// The reference is written only after both the writeability and the reference checks
			// have passed.
			if (this.CheckSetPortDataInterfaceElement(value, errorHandling, messages))
			{
				this.SetPortDataInterfaceElement(value);
			}
			else
			{
				check = false;
			}
			
			return check;
		}

		/// <summary>
		/// Tries to set the value of "PortDataInterfaceElement".
		/// </summary>
		/// <param name="value">New value</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if propertyvalue can be set; False otherwise</returns>
		protected bool TrySetPortDataInterfaceElement(ObjectReference value, params EntityMessageContainer[] messages)
		{
			// Derived classes use this overload, which always reports messages and rejects the
			// write, and never throws.
			return this.TrySetPortDataInterfaceElement(value, ErrorHandlingEnum.ReportMessageAndReject, messages);
		}

		#endregion

		#region Local Getter Methods

		/// <summary>
		/// Gets the value of "DataInterfaceElementEntityPart".
		/// </summary>
		/// <returns>Value of property "DataInterfaceElementEntityPart"</returns>
		private ObjectReference GetDataInterfaceElementEntityPart()
		{
			// The entity part is stored in the base class. This property only exposes it under the
			// name used by data interface elements.
			return this.InterfaceElementEntityPart;
		}

		/// <summary>
		/// Gets the value of "DataInterfaceElementParentValue".
		/// </summary>
		/// <returns>Value of property "DataInterfaceElementParentValue"</returns>
		private SenderReceiverInterfaceValue GetDataInterfaceElementParentValue()
		{
			// This is a direct cast. If the base parent is not a SenderReceiverInterfaceValue, it
			// throws InvalidCastException instead of returning null. The getter reaches this point
			// only after InternalCheckGetDataInterfaceElementParentValue has checked the type.
			return (SenderReceiverInterfaceValue)this.InterfaceElementParentValue;
		}

		/// <summary>
		/// Gets the value of "IsRequiredComSpecAvailable".
		/// </summary>
		/// <returns>Value of property "IsRequiredComSpecAvailable"</returns>
		private bool GetIsRequiredComSpecAvailable()
		{
			return this.isRequiredComSpecAvailable;
		}

		/// <summary>
		/// Gets the value of "PortDataInterfaceElement".
		/// </summary>
		/// <returns>Value of property "PortDataInterfaceElement"</returns>
		private ObjectReference GetPortDataInterfaceElement()
		{
			// The reference is stored in the base property PortInterfaceElement, which
			// SetPortDataInterfaceElement also writes.
			return this.PortInterfaceElement;
		}

		/// <summary>
		/// Gets the value of "SenderAcknowledgement".
		/// </summary>
		/// <returns>Value of property "SenderAcknowledgement"</returns>
		private IEntityList<AcknowledgementRequest> GetSenderAcknowledgement()
		{
			// This returns the live list and not a copy, so changes made through it go straight to
			// the owned collection.
			return this.senderAcknowledgement;
		}

		#endregion

		#region Initializer

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		private void Initialize()
		{
			this.senderAcknowledgement = new EntityList<AcknowledgementRequest>();
		}

		/// <summary>
		/// The constructor path calls this instead of Initialize directly. For now both paths do
		/// the same work.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Initializes the instance by WilsonORMapper functionalities.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// This class adds nothing of its own here. The acknowledgement list is already created
			// by the ORInitialize constructor.
			base.InitializeByORMapper();
		}

		/// <summary>
		/// Initializes the primitive properties which are set by copy constructor.
		/// </summary>
		/// <param name="source">Source entity</param>
		private void InitializePrimitivesForCopy(DataInterfaceElementValue source)
		{
			// Only the boolean flag is copied here. References and lists are handled by the base
			// constructor and by the copy switch.
			this.isRequiredComSpecAvailable = source.isRequiredComSpecAvailable;
		}

		/// <summary>
		/// Initializes all subsetted rolls of entity relationships.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// The list is registered as owned before the base class registers its own roles. The
			// copy constructors and both initialisers set senderAcknowledgement, so it is not null
			// at this point.
			this.OwnedEntities.RegisterEntityList(this.senderAcknowledgement);
			base.InitializeSubsettedRolls();
		}

		#endregion

		#region Check-Methods for relationship-targets

		/// <summary>
		/// Checks targets of subsetted relationship <see cref="DataInterfaceElementParentValue" />
		/// </summary>
		/// <param name="errorHandling">If true, no error massages are stored in the entity class and every check method is processed completely</param>
		/// <param name="messages">Information about property checks is attached here.</param>
		/// <returns>True if target checks are passed; otherwise false</returns>
		internal bool InternalCheckGetDataInterfaceElementParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The parent is stored in the base role InterfaceElementParentValue. This check
			// confirms that the stored parent can be used as a SenderReceiverInterfaceValue under
			// the narrower name DataInterfaceElementParentValue.
			return CheckGetSubsettedProperty<SenderReceiverInterfaceValue>(this.InterfaceElementParentValue, "InterfaceElementParentValue", "DataInterfaceElementParentValue", this, errorHandling, messages);
		}

		#endregion
	}
}
