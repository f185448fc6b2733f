namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.ComponentModel;

    using Collections = torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using Core = torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using EntityFoundation = torneTec.SystemDesk.Entities.EntityFoundation;
    using SoftwareSystems = torneTec.SystemDesk.Entities.SoftwareSystems;

    #region WaitPoint

    /// <summary>
    /// Ties WaitPointOwner to Owner, the property it subsets, for change notifications.
    /// </summary>
    [Core.NotificationDelegationAttribute("WaitPointOwner", "Owner")]
    [Serializable ()]
    public partial class WaitPoint :
        EntityFoundation.TypedElements.LibraryElement
    {
        #region Member variables

        /// <summary>
        /// Error keys use the names of the Gui properties, so messages appear where the user edits.
        /// </summary>
        private const string TimeoutPropertyName = "TimeoutGui";
        private const string TriggerEventsPropertyName = "TriggerEventsGui";
        private const string WaitPointOwnerPropertyName = "WaitPointOwnerGui";

        private double timeout = new ();
        private Collections.ObjectReferenceList triggerEvents;

        #endregion Member variables

        #region Public Constructors

        /// <summary>
        /// DefaultName is evaluated before the base constructor runs and reads owner.OwnedMembers.
        /// A null owner therefore throws before any entity exists.
        /// </summary>
        public WaitPoint(Runnable owner, double timeout) : this(DefaultName(owner), owner, timeout) {}
        public WaitPoint(string name, Runnable owner, double timeout) : base(name, owner)
        {
            // The timeout is stored before InitializeByConstructor, so the entity already holds
            // the caller's value when it is made persistent.
            this.timeout = timeout;
            this.InitializeByConstructor();
        }

        private string CreateDefaultName(Core.Namespace namespaceContext)
        {
            return WaitPoint.DefaultName(namespaceContext);
        }
        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the timeout of a WaitPoint
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Debug")]
        public double Timeout
        {
            get
            {
                // Reads never fail, since CheckGetTimeout always returns true. With IgnoreError no
                // messages are touched.
                this.TryGetTimeout(out double value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
                return value;
            }
            set
            {
                // If the entity is not writable, the write is silently dropped. There is no range
                // check, so 0, negative, NaN or infinite values are accepted as given.
                this.TrySetTimeout(value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
            }
        }

        [Category("Content")]
        public double TimeoutGui
        {
            get
            {
                this.TryGetTimeout(out double value, EntityFoundation.ErrorHandlingEnum.ReplaceError);
                return value;
            }
            set
            {
                // Same as Timeout, but errors are kept under TimeoutGui and old ones are cleared
                // first.
                this.TrySetTimeout(value, EntityFoundation.ErrorHandlingEnum.ReplaceError);
            }
        }
        /// <summary>
        /// Gets the event to be triggered after wait point is reached
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Debug")]
        public Collections.IObjectReferenceList TriggerEvents
        {
            get
            {
                // Returns the live list, not a copy, so callers change the trigger events directly
                // through it.
                this.TryGetTriggerEvents(out Collections.IObjectReferenceList value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
                return value;
            }
        }
        [Category("Content")]
        public Collections.IObjectReferenceList TriggerEventsGui
        {
            get
            {
                this.TryGetTriggerEvents(out Collections.IObjectReferenceList value, EntityFoundation.ErrorHandlingEnum.ReplaceError);
                return value;
            }
        }
        /// <summary>
        /// Gets the wait point owner
        /// </summary>
        /// <exception cref="System.ArgumentException">If cast to target type fails</exception>
        [Category("Debug")]
        public Runnable WaitPointOwner
        {
            get
            {
                // Null when Owner is not a Runnable. In that case the check fails without an
                // exception.
                this.TryGetWaitPointOwner(out Runnable value, EntityFoundation.ErrorHandlingEnum.IgnoreError);
                return value;
            }
        }

        /// <summary>
        /// Checks the preconditions for getting property Timeout
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        internal bool CheckGetTimeout(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                this.PropertyErrorMessages.Remove(WaitPoint.TimeoutPropertyName);
            }

            return true;
        }

        /// <summary>
        /// Checks the preconditions for getting property Timeout
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        public bool CheckGetTimeout(params EntityFoundation.EntityMessageContainer[] messages) => this.CheckGetTimeout(EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Checks the preconditions for getting property TriggerEvents
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        public bool CheckGetTriggerEvents(params EntityFoundation.EntityMessageContainer[] messages) => this.CheckGetTriggerEvents(EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Checks the preconditions for getting property TriggerEvents
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        internal bool CheckGetTriggerEvents(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                this.PropertyErrorMessages.Remove(WaitPoint.TriggerEventsPropertyName);
            }

            return true;
        }

        /// <summary>
        /// Checks the preconditions for getting property WaitPointOwner
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        public bool CheckGetWaitPointOwner(params EntityFoundation.EntityMessageContainer[] messages) => this.CheckGetWaitPointOwner(EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Checks the preconditions for getting property WaitPointOwner
        /// </summary>
        /// <returns>True if the property can be retrieved, false otherwise</returns>
        internal bool CheckGetWaitPointOwner(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                this.PropertyErrorMessages.Remove(WaitPoint.WaitPointOwnerPropertyName);
            }

            // The owner check runs first, and && skips the Runnable type check when the owner
            // itself cannot be read.
            var allowed = this.CheckGetOwner(errorHandling, messages);
            allowed = allowed && this.InternalCheckGetWaitPointOwner(errorHandling, messages);

            return allowed;
        }

        /// <summary>
        /// Checks the preconditions for setting property Timeout
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>true if the value allowed; otherwise, false</returns>
        internal bool CheckSetTimeout(double value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            // Reset
            if (errorHandling == EntityFoundation.ErrorHandlingEnum.ReplaceError)
            {
                this.PropertyErrorMessages.Remove(WaitPoint.TimeoutPropertyName);
            }

            // Writability is the only condition for setting. The value itself is never validated.
            var writable = this.CheckIsWriteable(errorHandling, messages);

            return writable;
        }

        /// <summary>
        /// Checks the preconditions for setting property Timeout
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>true if the value allowed; otherwise, false</returns>
        public bool CheckSetTimeout(double value, params EntityFoundation.EntityMessageContainer[] messages) => this.CheckSetTimeout(value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        #endregion Public Properties

        #region protected Methods

        protected override void ShallowEntityUpdate(Core.EntityBase sourceEntity)
        {
            // The timeout is copied before the base update, so the base sees the new value.
            this.InitializePrimitivesForCopy((WaitPoint)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion protected Methods

        #region Internal Methods

        internal override object DeepCopy(Core.ICopyProtocol copyProtocol)
        {
            // The protocol makes each source be copied once. Shared or cyclic graphs therefore map
            // to one copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            var o = new WaitPoint(
                this,
                Core.CopyKind.DeepCopy,
                copyProtocol);
            // Registers the copied trigger list as owned, which the copy constructor does not do.
            o.InitializeByORMapper();
            return o;
        }

        private double GetTimeout() => this.timeout;

        private Collections.IObjectReferenceList GetTriggerEvents() => this.triggerEvents;

        /// <summary>
        /// A hard cast that throws if Owner is not a Runnable. Callers reach it only after
        /// InternalCheckGetWaitPointOwner has passed.
        /// </summary>
        private Runnable GetWaitPointOwner() => (Runnable)this.Owner;

        #endregion Internal Methods

        #region Private Methods

        private void Initialize()
        {
            // The fixed Guid identifies this list's role. It must stay the same for stored data to
            // map back to the list.
            this.triggerEvents = new Collections.ObjectReferenceList(new Guid("{78F699E8-727E-49df-B4B3-0EC27A37FC81}"));
        }
        private void InitializeByConstructor()
        {
            this.Initialize();
            // Only the exact type registers and persists here. A subclass does these steps after
            // its own setup.
            if (this.GetType() == typeof(WaitPoint))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(WaitPoint))
            {
                this.MakePersistent();
            }
        }

        #endregion Private Methods

        #region Public Methods

        public override void InitializeByORMapper()
        {
            // The base runs first so inherited roles and fields are ready before the trigger list
            // is registered.
            base.InitializeByORMapper();
            if (this.GetType() == typeof(WaitPoint))
            {
                this.InitializeSubsettedRolls();
            }
        }

        #endregion Public Methods

        #region Public Constructors

        /// <summary>
        /// Constructor for reconstitution in the ObjectRelationalMapper (ORM).
        /// </summary>
        /// <remarks>Currently used by the <see cref="torneTec.Model.Data.ORMBroker.EntityFactory">EntityFactory</see>.
        /// It is <em>not</em> recommended to use this constructor, because it bypasses the <see cref="torneTec.SystemDesk.UndoRedo.UndoRedoWrapper">implementation
        /// of Undo/Redo</see> (create, remove, set property, etc.) and divides the whole ORMapper support into two places
        /// (the EntityFactory and the Entity).</remarks>
        public WaitPoint(EntityFoundation.ORInitialize init) : base(init)
        {
            // Creates the empty list for the mapper to fill. Registration is done in
            // InitializeByORMapper, and MakePersistent is not called.
            this.Initialize();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void InitializeSubsettedRolls()
        {
            // The list is registered as a whole, so its entries are tracked as owned by this wait
            // point.
            this.OwnedEntities.RegisterEntityList(this.triggerEvents);

            base.InitializeSubsettedRolls();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Builds a name with the wait point prefix that is valid among the owner's existing
        /// members. The namespace must not be null.
        /// </summary>
        private static string DefaultName(Core.Namespace owner) => owner.OwnedMembers.GenerateValidNameWithPrefix(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.WaitPointPrefix);
        #endregion Private Methods

        #region Protected Constructors

        protected WaitPoint(
            WaitPoint source,
            Core.CopyKind copyKind,
            Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case Core.CopyKind.DeepCopy:
                    // Deep copy maps the referenced events through the protocol. Events copied in
                    // the same run resolve to their copies.
                    this.triggerEvents = source.triggerEvents.DeepCopy(copyProtocol) as Collections.ObjectReferenceList;
                    this.InitializePrimitivesForCopy(source);
                    break;
                case Core.CopyKind.ShallowCopy:
                    // The shallow branch ignores copyProtocol, which is why ShallowCopy passes
                    // null.
                    this.triggerEvents = source.triggerEvents.ShallowCopy() as Collections.ObjectReferenceList;
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    var message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion Protected Constructors

        #region Private Methods

        private void InitializePrimitivesForCopy(WaitPoint source)
        {
            this.timeout = source.timeout;
        }
        /// <summary>
        /// Confirms that Owner, as seen through the subsetted WaitPointOwner, is a Runnable, and
        /// reports an error according to errorHandling if it is not.
        /// </summary>
        internal bool InternalCheckGetWaitPointOwner(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages) => Core.EntityBase.CheckGetSubsettedProperty<Runnable>(
this.Owner,
"Owner",
"WaitPointOwner",
this,
errorHandling,
messages);
        #endregion Private Methods

        #region Internal Methods

        /// <summary>
        /// Sets the timeout of a WaitPoint
        /// </summary>
        internal void SetTimeout(double value)
        {
            // Change noticeable property internally
            if (this.timeout != value)
            {
                // Recorded before assignment so undo restores the previous value. The !=
                // comparison is exact, so any different double creates a command.
                EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Timeout", this.timeout, value);
                this.timeout = value;

                // Call NotifyPropertyChanged if a noticeable property was changed.
                this.NotifyPropertyChanged("Timeout");
            }
        }

        #endregion Internal Methods

        #region Public Methods

        /// <summary>
        /// Make a shallow copy for the entity.
        /// </summary>
        /// <returns>The new entity.</returns>
        public override object ShallowCopy()
        {
            var o = new WaitPoint(this, Core.CopyKind.ShallowCopy, null);
            // The copy constructor only copies fields. This call completes the shallow copy from
            // the source.
            o.InitializeShallowCopy(this);
            return o;
        }

        #endregion Public Methods

        #region Enhanced Methods

        /// <summary>
        /// Attempts to get parameter Timeout
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        private bool TryGetTimeout(out double value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retrieved = true;
            if (this.CheckGetTimeout(errorHandling, messages))
            {
                value = this.GetTimeout();
            }
            else
            {
                retrieved = false;
                // Fallback for a failed check. The getter's check always succeeds, so this is not
                // reached at present.
                value = 0;
            }
            return retrieved;
        }

        /// <summary>
        /// Attempts to get parameter Timeout
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        public bool TryGetTimeout(out double value, params EntityFoundation.EntityMessageContainer[] messages) => this.TryGetTimeout(out value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Attempts to get parameter TriggerEvents
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        private bool TryGetTriggerEvents(out Collections.IObjectReferenceList value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retrieved = true;
            if (this.CheckGetTriggerEvents(errorHandling, messages))
            {
                value = this.GetTriggerEvents();
            }
            else
            {
                retrieved = false;
                // Null on failure. The Debug properties pass this on to their callers.
                value = null;
            }
            return retrieved;
        }

        /// <summary>
        /// Attempts to get parameter TriggerEvents
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        public bool TryGetTriggerEvents(out Collections.IObjectReferenceList value, params EntityFoundation.EntityMessageContainer[] messages) => this.TryGetTriggerEvents(out value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Attempts to get parameter WaitPointOwner
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        private bool TryGetWaitPointOwner(out Runnable value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retrieved = true;
            if (this.CheckGetWaitPointOwner(errorHandling, messages))
            {
                value = this.GetWaitPointOwner();
            }
            else
            {
                retrieved = false;
                // Null on failure. This is the case when Owner is missing or is not a Runnable.
                value = null;
            }
            return retrieved;
        }

        /// <summary>
        /// Attempts to get parameter WaitPointOwner
        /// </summary>
        /// <returns>True if the retrieval succeeded, false otherwise</returns>
        public bool TryGetWaitPointOwner(out Runnable value, params EntityFoundation.EntityMessageContainer[] messages) => this.TryGetWaitPointOwner(out value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        /// <summary>
        /// Attempts to set property Timeout to value
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>True if the setting succeeded, false otherwise</returns>
        private bool TrySetTimeout(double value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckSetTimeout(value, errorHandling, messages))
            {
                this.SetTimeout(value);
            }
            else
            {
                // Nothing changes when the check fails. The public overload throws instead, using
                // ThrowExceptionOnError.
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Attempts to set property Timeout to value
        /// </summary>
        /// <param name="value">Value to check</param>
        /// <returns>True if the setting succeeded, false otherwise</returns>
        public bool TrySetTimeout(double value, params EntityFoundation.EntityMessageContainer[] messages) => this.TrySetTimeout(value, EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError, messages);

        #endregion Enhanced Methods
    }

    #endregion WaitPoint
}
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

    /// <summary>
    /// Defines a message for the case that a warning while checking connections has occurred
    /// </summary>
    [Serializable()]
    public class CheckConnectionWarningMessage : torneTec.SystemDesk.Entities.EntityFoundation.HierarchicallyEntityBaseMessage
    {
        #region Instance Variables

        private const int namedMessageCode = 1040;

        private CheckConnectionResult checkConnectionResult;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the message
        /// </summary>
        public CheckConnectionWarningMessage()
            : base(torneTec.Common.MessageHandler.Severity.Warning, torneTec.Common.MessageHandler.DialogFormat.OkOnly, 101, 720, namedMessageCode, "Software Systems Elements")
        {
            this.checkConnectionResult = new SoftwareSystems.Connection.CheckConnectionResult();
            // Starts with one empty parameter, so the message has a text slot even if
            // SetMessageText is never called.
            this.AddParameter(string.Empty);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets message text, that is shown as the message. If the message is formatted the
        /// messageText can consist of several lines.
        /// </summary>
        /// <param name="messageText">The message text attached to the Log-Window view</param>
        public void SetMessageText(string messageText)
        {
            // Clearing first keeps exactly one parameter. Repeated calls replace the text instead
            // of appending to it.
            this.Parameters.Clear();
            this.AddParameter(messageText);
        }

        #endregion
    }

    /// <summary>
    /// Defines a message for the case that a warning while checking connections has occurred, is a sub message of a CheckConnectionWarningMessage
    /// </summary>
    [Serializable()]
    public class CheckConnectionWarningSubMessage : torneTec.SystemDesk.Entities.EntityFoundation.HierarchicallyEntityBaseMessage
    {
        #region Instance Variables

        private const int namedMessageCode = 1050;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CheckConnectionWarningSubMessage class with messageText
        /// </summary>
        /// <param name="messageText"></param>
        public CheckConnectionWarningSubMessage(string messageText)
            : base(torneTec.Common.MessageHandler.Severity.Warning, torneTec.Common.MessageHandler.DialogFormat.OkOnly, 101, 720, namedMessageCode, "Software Systems Elements")
        {
            this.AddParameter(messageText);
        }

        /// <summary>
        /// Initializes a new instance of the CheckConnectionWarningSubMessage class
        /// </summary>
        public CheckConnectionWarningSubMessage()
            : base(torneTec.Common.MessageHandler.Severity.Warning, torneTec.Common.MessageHandler.DialogFormat.OkOnly, 101, 720, namedMessageCode, "Software Systems Elements")
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sets message text, that is shown as the message. If the message is formatted the
        /// messageText can consist of several lines.
        /// </summary>
        /// <param name="messageText">The message text attached to the Log-Window view</param>
        public void SetMessageText(string messageText)
        {
            this.Parameters.Clear();
            this.AddParameter(messageText);
        }

        #endregion
    }

    /// <summary>
    /// Base class for all software components error messages.
    /// </summary>
    [Serializable()]
    public abstract class SoftwareComponentsBaseErrorMessage : torneTec.Common.MessageHandler.BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the SoftwareComponentsBaseErrorMessage class for the provided message data.
        /// </summary>
        /// <param name="messageCode">The unique message code.</param>
        /// <param name="dialogFormat">The dialog format.</param>
        /// <param name="parameter">The parameters passed with the message.</param>
        public SoftwareComponentsBaseErrorMessage(int messageCode, torneTec.Common.MessageHandler.DialogFormat dialogFormat, params torneTec.Common.MessageHandler.IParameterListItem[] parameter)
            : base(torneTec.Common.MessageHandler.Severity.Error, dialogFormat, 101, 720, messageCode, "Software Systems Elements", parameter)
        {
        }
    }
}
