using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region DataElementValue
	/// <summary>
	/// This class corresponds to the Class "Datenelement" in the Datamodel 
	/// </summary>
	/// 

	[Serializable()]
	[NotificationDelegation("PortDataElement", "PortDataInterfaceElement")]
    [NotificationDelegation("DataElementEntityPart", "DataInterfaceElementEntityPart")]
    public partial class DataElementValue : DataInterfaceElementValue, IDataElementValue
    {
        #region property name constants

        /// <summary>
        /// These names are the keys of PropertyErrorMessages: each CheckGet and CheckSet removes
        /// the entry for its property before the check, so a stale error for that property is
        /// cleared when a check runs with ShowErrorProvider. The "Gui" suffix must match the key
        /// the error is recorded under, or the old message stays.
        /// </summary>
        private const string DataElementEntityPartPropertyName = "DataElementEntityPartGui";
        private const string InitValuePropertyName = "InitValueGui";
		private const string PortDataElementPropertyName = "PortDataElementGui";
        private const string ReceiverAliveTimeoutPropertyName = "ReceiverAliveTimeoutGui";
        private const string ReceiverFilterPropertyName = "ReceiverFilterGui";
        private const string ReceiverResyncTimePropertyName = "ReceiverResyncTimeGui";
        private const string SenderCanInvalidetePropertyName = "SenderCanInvalideteGui";

        #endregion // constants

        #region fields

        /// <summary>
        /// initValue and receiverFilter are owned child entities: they are registered in
        /// OwnedEntities by InitializeSubsettedRolls and get copied along with this element.
        /// </summary>
        private ConstantValue initValue;
        private Guid initValueId;
        /// <summary>
        /// Primitive values; InitializePrimitivesForCopy copies these three, so a new primitive
        /// field has to be added there too or copies and shallow updates will drop it.
        /// </summary>
        private float receiverAliveTimeout;
        private DataFilter receiverFilter;
        private Guid receiverFilterId;
        private float receiverResyncTime;
        private bool senderCanInvalidete;

        #endregion // fields

        #region *** Default Constructor (ORInitialize) ***

        /// <summary>
        /// This constructor only exists for the ORMapper O/R-Mapping Tool.
        /// The System uses the constructor <see cref="DataElementValue(SenderReceiverInterfaceValue, PortDataElement)" />.
        /// </summary>
        /// <param name="init">the constructor of type ORInitialize</param>
        public DataElementValue(ORInitialize init)
            : base(init)
        {

		}

		#endregion

		#region ctor, copy ctor and method InternalshallowCopy

		/// <summary>
		/// A shallow update from another entity only takes over the three primitive values here;
		/// the two owned roles (initValue and receiverFilter) are left as they are. The cast throws
		/// if sourceEntity is not a DataElementValue.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The primitives are taken over before the base update runs, so anything the base
            // raises already sees the new values.
            this.InitializePrimitivesForCopy((DataElementValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <value>The data element information.</value>
        public static Image DefaultEntityIcon
        {
            get
            {
                return DataElementInformation.DefaultIcon.Value;
            }
        }

        /// <summary>
        /// Gets the images of this entity.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds this entity's icons to the set of the base class rather than replacing it.
                return base.EntityImages.AddRange(DataElementInformation.AllIcons);
            }
        }

        /// <summary>
        /// Gets the default image information of this entity.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return DataElementInformation.DefaultIcon;
            }
        }

		/// <summary>
		/// properties may be not set
		/// </summary>
		public DataElementValue(SenderReceiverInterfaceValue owner, PortDataElement portInterfaceElement)
			:base(owner, portInterfaceElement)
		{
			// Registers the owned roles and makes the entity persistent, but only when the exact
			// runtime type is DataElementValue; a subclass runs these steps from its own
			// constructor once its own roles are set up.
			InitializeByConstructor();

            // The ORMapper path subscribes the same handler in InitializeByORMapper, so both ways
            // of creating an entity end up listening for renames.
            this.UpdateInternalStructureChangedListeners();
		}

       
        /// <summary>
        /// Subscribes a handler that reports a change to data connections whenever the Name
        /// property changes. Every call adds another handler, so calling this twice on one instance
        /// makes each rename raise the notification twice.
        /// </summary>
        private void UpdateInternalStructureChangedListeners()
        {
            this.PropertyChanged += (sender, e) =>
                {
                    // Throws NullReferenceException if some event is raised with a null
                    // PropertyName.
                    if (e.PropertyName.Equals("Name"))
                    {
                        this.DataConnectionsRelevantDataChanged();
                    }
                };
        }


        #region ***** Copy Constructor *****

        /// <summary>
        /// For copy purposes only, never use this constructor.
        /// </summary>
        /// <param name="source">The companion of this copy</param>
        /// <param name="copyKind">DeepCopy or ShallowCopy</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected DataElementValue(DataElementValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
        {
            // Deep copy copies the owned filter and init value through the copy protocol, so an
            // object reached twice maps to one copy. Shallow copy makes shallow copies of the two
            // children. Either way the children are new objects and are never shared with the
            // source.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // ***** Initialize Roles of Copy DeepCopy

                    if (source.receiverFilter != null)
                    {
                        // The "as" cast turns a copy of an unexpected type into null without any
                        // error.
                        this.receiverFilter = source.receiverFilter.DeepCopy(copyProtocol) as DataFilter;
                    }
                    else
                    {
                        this.receiverFilter = null;
                    }

                    if (source.initValue != null)
                    {
                        this.initValue = source.initValue.DeepCopy(copyProtocol) as ConstantValue;
                    }
                    else
                    {
                        this.initValue = null;
                    }
                    // ***** Initialize Primitives of Copy 
                    this.InitializePrimitivesForCopy(source);
                    // Both branches copy the same primitives; they differ only in how the child
                    // roles are copied.
                    break;
                case CopyKind.ShallowCopy:
                    // ***** Initialize Roles of Shallow Copy
                    if (source.receiverFilter != null)
                    {
                        this.receiverFilter = source.receiverFilter.ShallowCopy() as DataFilter;
                    }
                    else
                    {
                        this.receiverFilter = null;
                    }

                    if (source.initValue != null)
                    {
                        this.initValue = source.initValue.ShallowCopy() as ConstantValue;
                    }
                    else
                    {
                        this.initValue = null;
                    }
                    // ***** Initialize Primitives of Shallow Copy 
                    this.InitializePrimitivesForCopy(source);
                    break;
                // Any CopyKind value other than the two handled is rejected with an
                // ArgumentException.
                default:
                    string s = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(s);
            }

            // Has to run after the switch, so that the copied children are attached to this copy
            // and not to the source; it is called even when a child is null.
            this.UpdateOwnerAfterCopy(this.initValue);
            this.UpdateOwnerAfterCopy(this.receiverFilter);

        }

        /// <summary>
        /// sets all primitive values from source
        /// </summary>
        /// <param name="source">the source</param>
        private void InitializePrimitivesForCopy(DataElementValue source)
        {
            // Plain value copies; the undo records and change notifications of the setters are
            // skipped on purpose, because a copy is not a user edit.
            this.receiverAliveTimeout = source.receiverAliveTimeout;
            this.receiverResyncTime = source.receiverResyncTime;
            this.senderCanInvalidete = source.senderCanInvalidete;
        }
        #endregion


		#endregion 

		#region methods
        
        #region ***** CheckGet *****

        /// <summary>
        /// This method performs a check if property DataElementEntityPart can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if DataElementEntityPart can be returned, else false</returns>
        public bool CheckGetDataElementEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDataElementEntityPart(ErrorHandlingEnum.ShowNotifications, messages);
        }
        
        internal bool CheckGetDataElementEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                // The ShowErrorProvider error entry is dropped before the check, so only errors
                // found by this run remain.
                this.PropertyErrorMessages.Remove(DataElementEntityPartPropertyName);
            }

            // DataElementEntityPart is the inherited DataInterfaceElementEntityPart under a more
            // specific name, so the availability check of the base class is used.
            bool result = this.CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
            
            return result;
        }

        /// <summary>
        /// This method performs a check if property InitValue can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if InitValue can be returned, else false</returns>
        public bool CheckGetInitValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetInitValue(ErrorHandlingEnum.ShowNotifications, messages);
        }
        
        internal bool CheckGetInitValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(InitValuePropertyName);
            }

            // InitValue is always readable; the only effect of this check is to clear the
            // error-provider entry.
            return true;
        }

		/// <summary>
		/// This method performs a check if property PortDataElement can be returned.
		/// Error handling can be specified by <paramref name="errorHandling" />.
		/// More detailed information (e.g. error codes) is returned in out parameter
		/// <paramref name="messages" />.
		/// </summary>
		/// <param name="errorHandling">error Handling</param>
		/// <param name="messages">detailed output messages</param>
		/// <returns>true, if PortDataElement can be returned, else false</returns>
		public bool CheckGetPortDataElement(params EntityMessageContainer[] messages)
		{
			return this.CheckGetPortDataElement(ErrorHandlingEnum.ShowNotifications, messages);
		}

		internal bool CheckGetPortDataElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				this.PropertyErrorMessages.Remove(PortDataElementPropertyName);
			}

			// PortDataElement is the inherited PortDataInterfaceElement, so the base check is
			// used.
			bool result = this.CheckGetPortDataInterfaceElement(errorHandling, messages);
			
			return result;
		}


        /// <summary>
        /// This method performs a check if property ReceiverAliveTimeout can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverAliveTimeout can be returned, else false</returns>
        internal bool CheckGetReceiverAliveTimeout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(ReceiverAliveTimeoutPropertyName);
            }

            // Always readable; the check only clears the stale error-provider entry.
            return true;
        }
        /// <summary>
        /// This method performs a check if property ReceiverAliveTimeout can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverAliveTimeout can be returned, else false</returns>
        public bool CheckGetReceiverAliveTimeout(params EntityMessageContainer[] messages)
        {
            return this.CheckGetReceiverAliveTimeout(ErrorHandlingEnum.ShowNotifications, messages);
        }


        /// <summary>
        /// This method performs a check if property ReceiverFilter can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverFilter can be returned, else false</returns>
        public bool CheckGetReceiverFilter(params EntityMessageContainer[] messages)
        {
            return this.CheckGetReceiverFilter(ErrorHandlingEnum.ShowNotifications, messages);
        }

        internal bool CheckGetReceiverFilter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(ReceiverFilterPropertyName);
            }

            // Always readable; the check only clears the stale error-provider entry.
            return true;
        }

        /// <summary>
        /// This method performs a check if property ReceiverResyncTime can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverResyncTime can be returned, else false</returns>
        internal bool CheckGetReceiverResyncTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(ReceiverResyncTimePropertyName);
            }

            // Always readable; the check only clears the stale error-provider entry.
            return true;
        }
        /// <summary>
        /// This method performs a check if property ReceiverResyncTime can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverResyncTime can be returned, else false</returns>
        public bool CheckGetReceiverResyncTime(params EntityMessageContainer[] messages)
        {
            return this.CheckGetReceiverResyncTime(ErrorHandlingEnum.ShowNotifications, messages);
        }

        internal bool CheckGetSenderCanInvalidete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(SenderCanInvalidetePropertyName);
            }

            // Unlike the other values, SenderCanInvalidete can only be read when the element has a
            // provided com spec, which means when it belongs to the sending side.
            bool result = this.CheckSenderCanInvalidete(errorHandling, messages);
            
            return result;
        }
        /// <summary>
        /// This method performs a check if property SenderCanInvalidete can be returned.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if SenderCanInvalidete can be returned, else false</returns>
        public bool CheckGetSenderCanInvalidete(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSenderCanInvalidete(ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method has to be implemented in order to check the availability of IsSender in SenderReceiver DataElementValue (TTP 604539).
        /// This method is used by CheckGetSenderCanInvalidete and CheckSetSenderCanInvalidete.
        /// </summary>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if check is successfull</returns>
        private bool CheckSenderCanInvalidete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // inherit return value form other basis methods
            bool result = true;
            // The result starts at true and is combined with &&, so further checks can be chained
            // here and a failure stops the later ones.
            result = result && this.InternalCheckSenderCanInvalidete(errorHandling, messages);

            return result;
        }

        private bool InternalCheckSenderCanInvalidete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks first that IsProvidedComSpecAvailable can be read at all. The property is
            // then read whether or not that check passed.
            bool result = this.CheckGetIsProvidedComSpecAvailable(errorHandling, messages);
            
            if (!this.IsProvidedComSpecAvailable)
            {
                // &= combines the results without short-circuiting, so the not-a-sender error is
                // always reported, even when the check before it already failed.
                result &= this.DoErrorHandlingGetter(SenderCanInvalidetePropertyName, SoftwareSystemsResources.NotASender_ErrorProvider, null, errorHandling, messages);
            }

            return result;
        }
        #endregion CheckGet
        
        #region ***** CheckSet *****
        /// <summary>
        /// This method performs a check if property InitValue can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if InitValue can be set with the specified new value, else false</returns>
        public bool CheckSetInitValue(ConstantValue value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetInitValue(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        internal bool CheckSetInitValue(ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(InitValuePropertyName);
            }

            // The new value itself is never checked; whether the set may happen depends only on
            // whether the entity is writeable.
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }

        /// <summary>
        /// This method performs a check if property ReceiverAliveTimeout can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverAliveTimeout can be set with the specified new value, else false</returns>
        internal bool CheckSetReceiverAliveTimeout(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(ReceiverAliveTimeoutPropertyName);
            }

            // The timeout value is not range-checked here; negative numbers, zero and NaN all pass
            // as long as the entity is writeable.
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }
        /// <summary>
        /// This method performs a check if property ReceiverAliveTimeout can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverAliveTimeout can be set with the specified new value, else false</returns>
        public bool CheckSetReceiverAliveTimeout(float value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetReceiverAliveTimeout(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method performs a check if property ReceiverFilter can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverFilter can be set with the specified new value, else false</returns>
        public bool CheckSetReceiverFilter(DataFilter value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetReceiverFilter(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        internal bool CheckSetReceiverFilter(DataFilter value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(ReceiverFilterPropertyName);
            }

            // Setting to null passes as long as the entity is writeable; this is how the filter is
            // removed.
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }

        /// <summary>
        /// This method performs a check if property ReceiverResyncTime can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverResyncTime can be set with the specified new value, else false</returns>
        internal bool CheckSetReceiverResyncTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(ReceiverResyncTimePropertyName);
            }

            // The resync time is not range-checked here; any float passes as long as the entity is
            // writeable.
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }
        /// <summary>
        /// This method performs a check if property ReceiverResyncTime can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if ReceiverResyncTime can be set with the specified new value, else false</returns>
        public bool CheckSetReceiverResyncTime(float value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetReceiverResyncTime(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        internal bool CheckSetSenderCanInvalidete(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
            {
                this.PropertyErrorMessages.Remove(SenderCanInvalidetePropertyName);
            }

            // Writeability is checked first and the sender check runs only if it passed, so a
            // read-only entity reports just the writeability error.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckSenderCanInvalidete(errorHandling, messages);

            return result;
        }
        /// <summary>
        /// This method performs a check if property SenderCanInvalidete can be set.
        /// Error handling can be specified by <paramref name="errorHandling" />.
        /// More detailed information (e.g. error codes) is returned in out parameter
        /// <paramref name="messages" />.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <param name="errorHandling">error Handling</param>
        /// <param name="messages">detailed output messages</param>
        /// <returns>true, if SenderCanInvalidete can be set with the specified new value, else false</returns>
        public bool CheckSetSenderCanInvalidete(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetSenderCanInvalidete(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        #endregion CheckSet

        #region ***** Getter *****


        /// <summary>
        /// This method returns the value of property DataElementEntityPart.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property DataElementEntityPart of type ObjectReference.</value>
        [Category("Debug")]
        public ObjectReference DataElementEntityPart
        {
            get
            {
                ObjectReference result;
                // Read with DoNotNotify: on a failed check the result is null and no notification
                // is shown, and the bool result is ignored.
                this.TryGetDataElementEntityPart(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
        }
        /// <summary>
        /// This method returns the target of property DataElementEntityPart.
        /// No checks and no error handling are performed. 
        /// The returned ObjectReference is cast to type DataElementPart
        /// </summary>
        /// <value>target of property DataElementEntityPart of type
        /// DataElementPart.</value>
        [Category("Debug")]
        public DataElementPart DataElementEntityPartTarget
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference dataElementEntityPartObjectReference;
                this.TryGetDataElementEntityPart(out dataElementEntityPartObjectReference, ErrorHandlingEnum.DoNotNotify);

                // Throws NullReferenceException if the check failed and the reference came back
                // null; the "as" gives null when the target is not a DataElementPart.
                return dataElementEntityPartObjectReference.Target as DataElementPart;
            }
        }


        /// <summary>
        ///  This method returns if value of property Requiredis available and can be returned. 
        /// </summary>
        /// <param name="messages"> the detailed output messages</param>
        /// <returns> true, if Requiredis can be returned, else false</returns>
        public override bool CheckGetIsRequired(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsRequired(ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        ///  This method returns if value of property Requiredis available and can be returned. 
        /// </summary>
        /// <param name="errorHandling">the error handling</param>
        /// <param name="messages"> the detailed output messages</param>
        /// <returns> true, if Requiredis can be returned, else false</returns>
        internal override bool CheckGetIsRequired(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Whether the element is required is decided by the type of the port data element's
            // target, so both the reference and its target have to be readable.
            bool result = this.CheckGetPortDataElement(errorHandling, messages);
            // The && means the target check is skipped when the reference could not be read,
            // because PortDataElement would then be null.
            result = result && this.PortDataElement.CheckGetTarget(errorHandling, messages);

            return result;
        }

        /// <summary>
        /// The getter for the IsRequired property.
        /// </summary>
        /// <value>true - if the given <see cref="DataInterfaceElementValue"/> could be used as required interface; false - otherwise</value>
        public override bool IsRequired
        {
            get
            {
				// This does not go through CheckGetIsRequired; a missing reference throws here
				// instead of returning false.
				return this.PortDataElement.Target is PortDataElementReceiver ;
            }
        }

        /// <summary>
        ///  This method returns if value of property Providedis available and can be returned. 
        /// </summary>
        /// <param name="messages"> the detailed output messages</param>
        /// <returns> true, if Providedis can be returned, else false</returns>
        public override bool CheckGetIsProvided(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsProvided(ErrorHandlingEnum.ShowNotifications, messages);
        }
        /// <summary>
        ///  This method returns if value of property Providedis available and can be returned. 
        /// </summary>
        /// <param name="errorHandling">the error handling</param>
        /// <param name="messages"> the detailed output messages</param>
        /// <returns> true, if Providedis can be returned, else false</returns>
        internal override bool CheckGetIsProvided(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = this.CheckGetPortDataElement(errorHandling, messages);
            // The && means the target check is skipped when the reference could not be read,
            // because PortDataElement would then be null.
            result = result && this.PortDataElement.CheckGetTarget(errorHandling, messages);

            return result;
        }

        /// <summary>
        /// The getter for the IsProvided property.
        /// </summary>
        /// <value>true - if the given <see cref="DataInterfaceElementValue"/> could be used as provided interface; false - otherwise</value>
        public override bool IsProvided
        {
            get
            {
                // Being provided means that the target is a sender port element; an element whose
                // target is neither a sender nor a receiver is neither provided nor required.
                return this.PortDataElement.Target is PortDataElementSender;
            }
        }


        /// <summary>
        /// This method returns the value of property InitValue.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property InitValue of type ConstantValue.</value>
        public ConstantValue InitValue
        {
            get
            {
                ConstantValue result;
                // A failed check gives null with no notification; because CheckGetInitValue always
                // succeeds, this simply returns the field.
                this.TryGetInitValue(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
            set
            {
                // The property setter uses DoNotNotify: if the entity is not writeable, the
                // assignment is quietly ignored and the caller does not find out.
                this.TrySetInitValue(value, ErrorHandlingEnum.DoNotNotify);
            }
        }


        /// <summary>
        /// This method returns the value of property PortDataElement.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property PortDataElement of type torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.</value>
        [Category("Debug")]
        public ObjectReference PortDataElement
        {
            get
            {
				ObjectReference result;
				this.TryGetPortDataElement(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
        }
		/// <summary>
		/// This method returns the target of property PortDataElement.
		/// No checks and no error handling are performed. 
		/// The returned ObjectReference is cast to type PortDataElement
		/// </summary>
		/// <value>target of property PortDataElement of type
		/// PortDataElement.</value>
		[Category("Debug")]
		public PortDataElement PortDataElementTarget
		{
			get
			{
				ObjectReference portDataElementObjectReference;
				this.TryGetPortDataElement(out portDataElementObjectReference, ErrorHandlingEnum.DoNotNotify);

				// Throws NullReferenceException if the check failed; the "as" gives null when the
				// target is not a PortDataElement.
				return portDataElementObjectReference.Target as PortDataElement;
			}
		}

        
        /// <summary>
        /// This method returns the value of property ReceiverAliveTimeout.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property ReceiverAliveTimeout of type float.</value>
        public float ReceiverAliveTimeout
        {
            get
            {
                float result;
                // A failed check would give 0 with no notification.
                this.TryGetReceiverAliveTimeout(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
            set
            {
                // When the set is refused, the assignment is dropped with no notification.
                this.TrySetReceiverAliveTimeout(value, ErrorHandlingEnum.DoNotNotify);
            }
        }

        /// <summary>
        /// This method returns the value of property ReceiverFilter.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property ReceiverFilter of type DataFilter.</value>
        public DataFilter ReceiverFilter
        {
            get
            {
                DataFilter result;
                this.TryGetReceiverFilter(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
            set
            {
                this.TrySetReceiverFilter(value, ErrorHandlingEnum.DoNotNotify);
            }
        }

        /// <summary>
        /// This method returns the value of property ReceiverResyncTime.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property ReceiverResyncTime of type float.</value>
        public float ReceiverResyncTime
        {
            get
            {
                float result;
                this.TryGetReceiverResyncTime(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
            set
            {
                this.TrySetReceiverResyncTime(value, ErrorHandlingEnum.DoNotNotify);
            }
        }


        /// <summary>
        /// This method returns the value of property SenderCanInvalidete.
        /// No checks and no error handling are performed.
        /// </summary> 
        /// <value>property SenderCanInvalidete of type bool.</value>
        public bool SenderCanInvalidete
        {
            get
            {
                bool result;
                // Gives false with no notification when the element is not a sender, so the value
                // stored on the field is hidden for receivers.
                this.TryGetSenderCanInvalidete(out result, ErrorHandlingEnum.DoNotNotify);
                
                return result;
            }
            set
            {
                // On a receiver, or on a read-only entity, this assignment is dropped and nothing
                // is reported.
                this.TrySetSenderCanInvalidete(value, ErrorHandlingEnum.DoNotNotify);
            }
        }

        /// <summary>
        /// Returns the stored value of property DataElementEntityPart.
        /// </summary>
        private ObjectReference GetDataElementEntityPart()
        {
            // Returns the reference from the base class; there is no field of its own behind this
            // property.
            return this.DataInterfaceElementEntityPart;
        }

        /// <summary>
        /// Returns the stored value of property InitValue.
        /// </summary>
        private ConstantValue GetInitValue()
        {
            return this.initValue;
        }

        /// <summary>
        /// Returns the stored value of property PortDataElement.
        /// </summary>
        private ObjectReference GetPortDataElement()
        {
            return this.PortDataInterfaceElement;
        }

        /// <summary>
        /// Returns the stored value of property ReceiverAliveTimeout.
        /// </summary>
        private float GetReceiverAliveTimeout()
        {
            return this.receiverAliveTimeout;
        }

        /// <summary>
        /// Returns the stored value of property ReceiverFilter.
        /// </summary>
        private DataFilter GetReceiverFilter()
        {
            return this.receiverFilter;
        }

        /// <summary>
        /// Returns the stored value of property ReceiverResyncTime.
        /// </summary>
        private float GetReceiverResyncTime()
        {
            return this.receiverResyncTime;
        }

        /// <summary>
        /// Returns the stored value of property SenderCanInvalidete.
        /// </summary>
        private bool GetSenderCanInvalidete()
        {
            return this.senderCanInvalidete;
        }
        #endregion Getter

        #region ***** Setter *****
        
        /// <summary>
        /// This method sets the property InitValue to the specified value.
        /// No checks and no error handling are performed.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        internal void SetInitValue(ConstantValue value)
        {
            // Reference comparison: a different ConstantValue instance with equal content still
            // counts as a change. No undo command is recorded for this property, unlike the float
            // and bool setters.
            if (this.initValue != value)
            {
                this.initValue = value;
                // The owned init value is registered under its role, as the element's roles are, so a deep update
                // (a dialog's working copy applied) carries it over.
                ((UnionEntityList<HierarchicallyEntity>)this.OwnedEntities).SetPropertyExplicit(this, "InitValue", value);
                this.NotifyPropertyChanged("InitValue");
            }
        }



        /// <summary>
        /// This method sets the property ReceiverAliveTimeout to the specified value.
        /// No checks and no error handling are performed.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        internal void SetReceiverAliveTimeout(float value)
        {
            // Exact float comparison: even a tiny difference counts as a change, records an undo
            // step and raises the event.
            if (this.receiverAliveTimeout != value)
            {
                // The undo command is created before the field is written, so it captures the old
                // value.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ReceiverAliveTimeout", this.receiverAliveTimeout, value);

                this.receiverAliveTimeout = value;
                this.NotifyPropertyChanged("ReceiverAliveTimeout");
            }
        }

        /// <summary>
        /// This method sets the property ReceiverFilter to the specified value.
        /// No checks and no error handling are performed.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        internal void SetReceiverFilter(DataFilter value)
        {
            // Reference comparison with no undo command; changing the filter cannot be undone
            // through this setter.
            if (this.receiverFilter != value)
            {
                this.receiverFilter = value;
                this.NotifyPropertyChanged("ReceiverFilter");
            }           
        }

        /// <summary>
        /// This method sets the property ReceiverResyncTime to the specified value.
        /// No checks and no error handling are performed.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        internal void SetReceiverResyncTime(float value)
        {
            if (this.receiverResyncTime != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ReceiverResyncTime", this.receiverResyncTime, value);

                this.receiverResyncTime = value;
                this.NotifyPropertyChanged("ReceiverResyncTime");
            }
        }

        /// <summary>
        /// This method sets the property SenderCanInvalidete to the specified value.
        /// No checks and no error handling are performed.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        internal void SetSenderCanInvalidete(bool value)
        {
            // The undo command is created only when the value really changes, so setting the same
            // value adds nothing to the undo history.
            if (this.senderCanInvalidete != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SenderCanInvalidete", this.senderCanInvalidete, value);

                this.senderCanInvalidete = value;
                this.NotifyPropertyChanged("SenderCanInvalidete");
            }
        }

        #endregion setter

        #region Action- and Function-Methods
        
        #region ***** DeepCopy *****

        /// <summary>
        /// Copies the local attributes and performs all role copies to the actual copy
        /// </summary>
        /// <param name="copyProtocol">the copy protocol</param>
        /// <returns>a copy</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this entity has already been copied within the same copy run, the existing copy
            // is returned, which keeps shared or cyclic references as one object in the copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // The copy constructor is expected to register the new copy with the protocol; the
                // constructor shown here only passes the protocol on to the base and to the
                // children.
                DataElementValue result = new DataElementValue(this, CopyKind.DeepCopy, copyProtocol);
                // The copy is built with the copy constructor, which does not persist it or
                // register its roles; it is completed here the same way as an entity the ORMapper
                // has loaded, which also subscribes the rename handler.
                result.InitializeByORMapper();
                return result;
            }
        }

        /// <summary>
        /// This method performs a shallow copy.
        /// </summary>
        public override object ShallowCopy()
        {
            // No copy protocol is used: a shallow copy does not track identity, so a child that is
            // reachable twice is copied twice.
            DataElementValue result = new DataElementValue(this, CopyKind.ShallowCopy, null);
            // The shallow copy does not go through InitializeByORMapper, so the rename handler
            // from UpdateInternalStructureChangedListeners is not subscribed on it here.
            result.InitializeShallowCopy(this);
            return result;
        }

        #endregion DeepCopy
        
        #region ***** Getter *****

        /// <summary>
        /// This method returns the value for property <see cref="DataElementEntityPart" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_DataElementEntityPart.</returns>
        private bool TryGetDataElementEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckGetDataElementEntityPart(errorHandling, messages))
            {
                value = this.GetDataElementEntityPart();
            }
            else
            {
                result = false;
                // On failure the out value is null and false is returned; callers must check the
                // result before using the value.
                value = null;
            }
            
            return result;
        }
        /// <summary>
        /// This method returns the value for property <see cref="DataElementEntityPart" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_DataElementEntityPart.</returns>
        public bool TryGetDataElementEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataElementEntityPart(out value, ErrorHandlingEnum.ShowNotifications, messages);
        }
        /// <summary>
        /// This method returns the value for property <see cref="InitValue" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_InitValue.</returns>
        private bool TryGetInitValue(out ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckGetInitValue(errorHandling, messages))
            {
                value = this.GetInitValue();
            }
            else
            {
                result = false;
                value = null;
            }
            
            return result;
        }
        /// <summary>
        /// This method returns the value for property <see cref="InitValue" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_InitValue.</returns>
        public bool TryGetInitValue(out ConstantValue value, params EntityMessageContainer[] messages)
        {
            return this.TryGetInitValue(out value, ErrorHandlingEnum.ShowNotifications, messages);
        }
		/// <summary>
		/// This method returns the value for property <see cref="PortDataElement" />,
		/// implicitely performs error handling if <paramref name="errorHandling" /> 
		/// is not set to DoNotNotify, and returns false if an error occurs.
		/// </summary>
		/// <returns>the of Get_PortDataElement.</returns>
		private bool TryGetPortDataElement(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
            
			if (this.CheckGetPortDataElement(errorHandling, messages))
			{
				value = this.GetPortDataElement();
			}
			else
			{
				result = false;
				value = null;
			}
            
			return result;
		}
		/// <summary>
		/// This method returns the value for property <see cref="PortDataElement" />,
		/// implicitely performs error handling from value ShowNotifications for
		/// parameter <paramref name="errorHandling" />,
		/// and returns false if an error occurs.
		/// </summary>
		/// <returns>the of Get_PortDataElement.</returns>
		public bool TryGetPortDataElement(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetPortDataElement(out value, ErrorHandlingEnum.ShowNotifications, messages);
		}

        /// <summary>
        /// This method returns the value for property <see cref="ReceiverAliveTimeout" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_ReceiverAliveTimeout.</returns>
        private bool TryGetReceiverAliveTimeout(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckGetReceiverAliveTimeout(errorHandling, messages))
            {
                value = this.GetReceiverAliveTimeout();
            }
            else
            {
                result = false;
                // A float out value has to be assigned, so on failure it is set to 0; that is the
                // same as a real timeout of 0, so only the bool result can tell the two apart.
                value = 0;
            }
            
            return result;
        }
        /// <summary>
        /// This method returns the value for property <see cref="ReceiverAliveTimeout" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_ReceiverAliveTimeout.</returns>
        public bool TryGetReceiverAliveTimeout(out float value, params EntityMessageContainer[] messages)
        {
            return this.TryGetReceiverAliveTimeout(out value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method returns the value for property <see cref="ReceiverFilter" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_ReceiverFilter.</returns>
        private bool TryGetReceiverFilter(out DataFilter value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckGetReceiverFilter(errorHandling, messages))
            {
                value = this.GetReceiverFilter();
            }
            else
            {
                result = false;
                value = null;
            }
            
            return result;
        }
        /// <summary>
        /// This method returns the value for property <see cref="ReceiverFilter" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_ReceiverFilter.</returns>
        public bool TryGetReceiverFilter(out DataFilter value, params EntityMessageContainer[] messages)
        {
            return this.TryGetReceiverFilter(out value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method returns the value for property <see cref="ReceiverResyncTime" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_ReceiverResyncTime.</returns>
        private bool TryGetReceiverResyncTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckGetReceiverResyncTime(errorHandling, messages))
            {
                value = this.GetReceiverResyncTime();
            }
            else
            {
                result = false;
                // On failure this is 0, which cannot be told apart from a stored 0 without looking
                // at the bool result.
                value = 0;
            }
            
            return result;
        }
        /// <summary>
        /// This method returns the value for property <see cref="ReceiverResyncTime" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_ReceiverResyncTime.</returns>
        public bool TryGetReceiverResyncTime(out float value, params EntityMessageContainer[] messages)
        {
            return this.TryGetReceiverResyncTime(out value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method returns the value for property <see cref="SenderCanInvalidete" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_SenderCanInvalidete.</returns>
        private bool TryGetSenderCanInvalidete(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckGetSenderCanInvalidete(errorHandling, messages))
            {
                value = this.GetSenderCanInvalidete();
            }
            else
            {
                result = false;
                // On failure this is false, which cannot be told apart from a stored false without
                // looking at the bool result.
                value = false;
            }
            
            return result;
        }
        /// <summary>
        /// This method returns the value for property <see cref="SenderCanInvalidete" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <returns>the of Get_SenderCanInvalidete.</returns>
        public bool TryGetSenderCanInvalidete(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSenderCanInvalidete(out value, ErrorHandlingEnum.ShowNotifications, messages);
        }
        
        #endregion getter
        
        #region ***** Setter *****

        /// <summary>
        /// This method sets the property InitValue to the value <paramref name="value" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        private bool TrySetInitValue(ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckSetInitValue(value, errorHandling, messages))
            {
                // Set runs only after the check has passed; Set itself does no checks, so any
                // other caller of Set goes around these rules.
                this.SetInitValue(value);
            }
            else
            {
                result = false;
            }
            
            return result;
        }
        /// <summary>
        /// This method sets the property InitValue to the value <paramref name="value" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        public bool TrySetInitValue(ConstantValue value, params EntityMessageContainer[] messages)
        {
            return this.TrySetInitValue(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method sets the property ReceiverAliveTimeout to the value <paramref name="value" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        private bool TrySetReceiverAliveTimeout(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckSetReceiverAliveTimeout(value, errorHandling, messages))
            {
                this.SetReceiverAliveTimeout(value);
            }
            else
            {
                result = false;
            }
            
            return result;
        }
        /// <summary>
        /// This method sets the property ReceiverAliveTimeout to the value <paramref name="value" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        public bool TrySetReceiverAliveTimeout(float value, params EntityMessageContainer[] messages)
        {
            return this.TrySetReceiverAliveTimeout(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method sets the property ReceiverFilter to the value <paramref name="value" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        private bool TrySetReceiverFilter(DataFilter value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckSetReceiverFilter(value, errorHandling, messages))
            {
                this.SetReceiverFilter(value);
            }
            else
            {
                result = false;
            }
            
            return result;
        }
        /// <summary>
        /// This method sets the property ReceiverFilter to the value <paramref name="value" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        public bool TrySetReceiverFilter(DataFilter value, params EntityMessageContainer[] messages)
        {
            return this.TrySetReceiverFilter(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method sets the property ReceiverResyncTime to the value <paramref name="value" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        private bool TrySetReceiverResyncTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckSetReceiverResyncTime(value, errorHandling, messages))
            {
                this.SetReceiverResyncTime(value);
            }
            else
            {
                result = false;
            }
            
            return result;
        }
        /// <summary>
        /// This method sets the property ReceiverResyncTime to the value <paramref name="value" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        public bool TrySetReceiverResyncTime(float value, params EntityMessageContainer[] messages)
        {
            return this.TrySetReceiverResyncTime(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        /// <summary>
        /// This method sets the property SenderCanInvalidete to the value <paramref name="value" />,
        /// implicitely performs error handling if <paramref name="errorHandling" /> 
        /// is not set to DoNotNotify, and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        private bool TrySetSenderCanInvalidete(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            
            if (this.CheckSetSenderCanInvalidete(value, errorHandling, messages))
            {
                // The sender rule is enforced only here, through CheckSetSenderCanInvalidete;
                // calling SetSenderCanInvalidete directly can set the flag on a receiver.
                this.SetSenderCanInvalidete(value);
            }
            else
            {
                result = false;
            }
            
            return result;
        }
        /// <summary>
        /// This method sets the property SenderCanInvalidete to the value <paramref name="value" />,
        /// implicitely performs error handling from value ShowNotifications for
        /// parameter <paramref name="errorHandling" />,
        /// and returns false if an error occurs.
        /// </summary>
        /// <param name="value">the new value to be set</param>
        /// <returns>success value of method</returns> 
        public bool TrySetSenderCanInvalidete(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetSenderCanInvalidete(value, ErrorHandlingEnum.ShowNotifications, messages);
        }

        #endregion Setter
        #endregion Action- and Function-Methods

        
		#region ***** Initialize *****

		/// <summary>
		/// Create persistence on memory (by ORMapper).
		/// </summary>
		/// <remarks>May not be used by user!</remarks>
		public override void InitializeByORMapper()
		{
            // The base initialization has to run first so that OwnedEntities and the inherited
            // roles exist before the roles here are registered.
            base.InitializeByORMapper();

            // The exact-type test stops the roles from being registered twice: a subclass does the
            // registration itself once its own initialization is done.
            if (this.GetType() == typeof(DataElementValue))
            {
                this.InitializeSubsettedRolls();
            }

            // Entities loaded by the ORMapper do not run the public constructor, so the rename
            // handler is subscribed here instead.
            this.UpdateInternalStructureChangedListeners();
		}

		/// <summary>
        /// belongs to MakePersistent - called after all roles and so on are initialized
		/// </summary>
		private void InitializeByConstructor()
		{
            // Only the exact type registers roles and persists here, so a subclass can finish
            // setting up its own fields before MakePersistent runs.
            if (this.GetType() == typeof(DataElementValue))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(DataElementValue))
            {
                // Persisting comes after the role registration, so the stored entity already has
                // its owned children registered.
                this.MakePersistent();
            }
		}


        /// <summary>
        /// used by initialization methods, sets all subsetted roles of this class
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.receiverFilter, this, "ReceiverFilter");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.initValue, this, "InitValue");
            // The two roles of this class are registered before the roles of the base class.
            // Either field can be null at this point, for example straight after the constructor.
            base.InitializeSubsettedRolls();
        }


		#endregion

		#endregion Methods

        #region class DataElementComSpecContainer
        /// <summary>
        /// RefactoringPreview wizards can store data in this class to pass the data to CDDComSpecDialog.
        /// </summary>
        [Serializable()]
        public class DataElementComSpecContainer
        {
            #region *** Private fields ***
            /// <summary>
            /// A holder for one element that is passed from a refactoring preview wizard to a
            /// dialog; the parameterless constructor leaves SelectedElement null.
            /// </summary>
            private DataElementValue selectedElement;
            #endregion // Private fields
            #region *** Constructor(s) ***
            /// <summary>
            /// Constructor
            /// </summary>
            public DataElementComSpecContainer()
            {

            }
            /// <summary>
            /// Constructor with a given <code>selectedElement</code> (see <see>SelectedElement</see>)
            /// </summary>
            /// <param name="selectedElement"></param>
            public DataElementComSpecContainer(DataElementValue selectedElement)
            {
                this.selectedElement = selectedElement;
            }
            #endregion // Constructor(s)
            #region *** Properties ***
            /// <summary>
            /// Gets the dataelement whose SenderCanInvalidate and/or QueueSize will be defined by the user
            /// </summary>
            public DataElementValue SelectedElement
            {
                get { return selectedElement; }
            }
            #endregion // Properties
        }
        #endregion // class DataElementComSpecContainer
    }
	#endregion //DataElementValue 
}
