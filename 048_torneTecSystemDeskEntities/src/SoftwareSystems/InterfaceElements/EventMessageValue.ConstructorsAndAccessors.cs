using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Event messages are elements of sender/receiver interfaces.
    /// Event messages can be sent from the interface's owner to other instances (called receivers in the following) simply by invoking an event. 
    /// Optionally, an event message may have attached data (associated with a type).
    /// The receivers may or may not be running on different processors/ECUs than the sender. 
    /// If a receiver executes at a faster rate than the rate at which the event is triggered by the sender, one could observe a contingency if
    /// only one instance of the message content can arrive for the receiver per time step.
    /// All messages arriving at a receiver between its invocations required for these messages are potentially lost. 
    /// In order to relax this condition, a queue of non-zero length (called receiver queue length) can be used by the receiver to avoid the loss of those messages, by
    /// allowing multiple (i.e., a queue) instances of the same event being received for later consumption at the receiver side.  
    /// </summary>
    [NotificationDelegation("EventMessageEntityPart", "DataInterfaceElementEntityPart")]
    [NotificationDelegation("PortEventMessage", "PortDataInterfaceElement")]
    [Serializable]
    public partial class EventMessageValue : DataInterfaceElementValue, IEventMessageValue, IEventMessageInformation
    {
        #region skeleton functions

        #region constructors

        /// <summary>
        /// Properties which have to be initialized by entity constructors.
        /// Constructor of EventMessageValue: initialize primitives.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Default queue length is 1, meaning one pending event is held per receiver unless it
            // is raised.
            receiverQueueLength = 1;

            // The exact-type test keeps a subclass constructor from running this step twice; a
            // subclass is expected to do it itself.
            if (GetType() == typeof(EventMessageValue))
            {
                InitializeSubsettedRolls();
            }

            // Persistence is registered only once the object is fully built, and only for the
            // exact type.
            if (GetType() == typeof(EventMessageValue))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Initialize an object reference model and geometry model element by ORMapper, e.g. call it
        /// for ORMapper loaded elements.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Loaded objects skip the constructor, so the name listener is attached here as well.
            base.InitializeByORMapper();
            if (GetType() == typeof(EventMessageValue))
            {
                InitializeSubsettedRolls();
            }
            UpdateInternalStructureChangedListeners();

        }

        /// <summary>
        /// Constructor used by the ORMapper.
        /// </summary>
        public EventMessageValue(ORInitialize init)
            : base(init)
        {
        }

        #endregion


        /// <summary>
        /// Shallow copy from sourceEntity to this entity.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Primitives are copied before the base update, so handlers fired by the base already
            // see the source's queue length.
            InitializePrimitivesForCopy((EventMessageValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Copy constructor used to clone EventMessageValues.
        /// </summary>
        protected EventMessageValue(EventMessageValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both copy kinds copy the queue length; any other CopyKind value throws
            // ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string errorDetails = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(errorDetails);
            }
        }
        #endregion skeleton functions

      
        #region constructors

        public bool CheckGetEventMessageEntityPart(params EntityMessageContainer[] messages)
        {
            return CheckGetEventMessageEntityPart(ErrorHandlingEnum.ErrorMessage, messages);
        }

        internal bool CheckGetEventMessageEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // PropertyErrorInfo mode first clears the previous error for this property.
            if (errorHandling == ErrorHandlingEnum.PropertyErrorInfo)
            {
                PropertyErrorMessages.Remove(EventMessageEntityPartPropertyName);
            }
            bool result;
            // The entity part is held by the base as DataInterfaceElementEntityPart, so validation
            // is delegated there.
            result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if get 'πortEventMessage' is possible.<br></br>
        /// If get fails, error messages are set inside the messages.
        /// </summary>
        public bool CheckGetPortEventMessage(params EntityMessageContainer[] messages)
        {
            return CheckGetPortEventMessage(ErrorHandlingEnum.ErrorMessage, messages);
        }


        /// <summary>
        /// Checks if get 'πortEventMessage' is possible.<br></br>
        /// </summary>
        internal bool CheckGetPortEventMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropertyErrorInfo)
            {
                PropertyErrorMessages.Remove(PortEventMessagePropertyName);
            }
            bool result;
            // The port reference is the base's PortDataInterfaceElement; the base check decides.
            result = CheckGetPortDataInterfaceElement(errorHandling, messages);
            return result;
        }


        #endregion

        #region instance attributes
        /// <summary>
        /// Receiver queue length.
        /// </summary>
        private int receiverQueueLength;
        #endregion

        #region roll specific properties


        /// <summary>
        /// Provides simple access to referred object via EventMessageEntityPart.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference EventMessageEntityPart
        {
            get
            {
                ObjectReference result;
                // A failed check yields null here and reports nothing, because
                // default(ErrorHandlingEnum) is passed with no message containers.
                TryGetEventMessageEntityPart(out result, default(ErrorHandlingEnum));
                return result;
            }
        }

        /// <summary>
        /// Provides simple access to referred entity EventMessageEntityPart with a specific type.<br></br>
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public EventMessagePart EventMessageEntityPartTarget
        {
            get
            {
                ObjectReference result;
                TryGetEventMessageEntityPart(out result, default(ErrorHandlingEnum));
                // Throws NullReferenceException if the check fails, since result is then null.
                // Returns null if the target is not an EventMessagePart.
                return result.Target as EventMessagePart;
            }
        }

        /// <summary>
        /// Provides simple access via PortEventMessage.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference PortEventMessage
        {
            get
            {
                ObjectReference result;
                TryGetPortEventMessage(out result, default(ErrorHandlingEnum));
                return result;
            }
        }

        /// <summary>
        /// Provides simple access to referred entity PortEventMessage with a specific type.<br></br>
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public PortEventMessage PortEventMessageTarget
        {
            get
            {
                ObjectReference result;
                TryGetPortEventMessage(out result, default(ErrorHandlingEnum));
                // Same rule as above: null result throws, and a target of another type gives null.
                return result.Target as PortEventMessage;
            }
        }

        /// <summary>
        /// Provides simple access via ReceiverQueueLength.
        /// </summary>
        public int ReceiverQueueLength
        {
            get
            {
                int result;
                // A failed check yields 0, but CheckGetReceiverQueueLength always succeeds, so the
                // stored value is returned.
                TryGetReceiverQueueLength(out result, default(ErrorHandlingEnum));
                return result;
            }
            set
            {
                // A rejected set is silently ignored; use TrySetReceiverQueueLength to see the
                // outcome.
                TrySetReceiverQueueLength(value, default(ErrorHandlingEnum));
            }
        }

        #endregion

        #region set methods

        /// <summary>
        ///  Set Receiver queue length.<br></br>
        /// </summary>
        internal void SetReceiverQueueLength(int value)
        {
            // An unchanged value creates no undo entry and no notification. The undo command
            // captures the old value before assignment, so undo restores it.
            if (receiverQueueLength != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ReceiverQueueLength", receiverQueueLength, value);
                receiverQueueLength = value;
                NotifyPropertyChanged("ReceiverQueueLength");
            }
        }
        #endregion

        #region get methods


        /// <summary>
        ///  Get 'eventMessageEntityPart'.<br></br>
        ///  Only call this function if preceding CheckGetEventMessageEntityPart succeeded.<br></br>
        /// </summary>
        private ObjectReference GetEventMessageEntityPart()
        {
            return DataInterfaceElementEntityPart;
        }

        /// <summary>
        ///  Get 'πortEventMessage'.<br></br>
        ///  Only call this function if preceding CheckGetπortEventMessage succeeded.<br></br>
        /// </summary>
        private ObjectReference GetPortEventMessage()
        {
            return this.PortDataInterfaceElement;
        }

        /// <summary>
        ///  Get 'Ρeceiver queue length'.<br></br>
        ///  Only call this function if preceding CheckGetReceiver queue length succeeded.<br></br>
        /// </summary>
        private int GetReceiverQueueLength()
        {
            return receiverQueueLength;
        }


        /// <summary>
        /// Try get 'eventMessageEntityPart'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        private bool TryGetEventMessageEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetEventMessageEntityPart(errorHandling, messages))
            {
                value = GetEventMessageEntityPart();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try get 'eventMessageEntityPart'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        public bool TryGetEventMessageEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetEventMessageEntityPart(out value, ErrorHandlingEnum.ErrorMessage, messages);
        }


        /// <summary>
        /// Try get 'πortEventMessage'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        private bool TryGetPortEventMessage(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetPortEventMessage(errorHandling, messages))
            {
                value = GetPortEventMessage();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try get 'πortEventMessage'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        public bool TryGetPortEventMessage(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetPortEventMessage(out value, ErrorHandlingEnum.ErrorMessage, messages);
        }


        /// <summary>
        /// Try get 'ῥeceiver queue length'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        private bool TryGetReceiverQueueLength(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetReceiverQueueLength(errorHandling, messages))
            {
                value = GetReceiverQueueLength();
            }
            else
            {
                result = false;
                // 0 is the default for a failed read, distinct from the constructor default of 1.
                value = 0;
            }
            return result;
        }

        /// <summary>
        /// Try get ' Ρeceiver queue length'.<br></br>
        /// If check get succeeds, the value will be returned in the out parameter. <br></br>
        /// If check get fails, error messages are set inside the messages an the help out parameter will be initialized with a default value.
        /// </summary>
        public bool TryGetReceiverQueueLength(out int value, params EntityMessageContainer[] messages)
        {
            return TryGetReceiverQueueLength(out value, ErrorHandlingEnum.ErrorMessage, messages);
        }
        #endregion

        #region try set methods

        /// <summary>
        /// Try set `ῥeceiver queue length'.<br></br>
        /// If check set succeeds the value will be set. <br></br>
        /// If check set fails, error messages are set inside the messages.
        /// </summary>
        private bool TrySetReceiverQueueLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetReceiverQueueLength(value, errorHandling, messages))
            {
                SetReceiverQueueLength(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Try set `ῥeceiver queue length'.<br></br>
        /// If check set succeeds the value will be set. <br></br>
        /// If check set fails, error messages are set inside the messages.
        /// </summary>
        public bool TrySetReceiverQueueLength(int value, params EntityMessageContainer[] messages)
        {
            return TrySetReceiverQueueLength(value, ErrorHandlingEnum.ErrorMessage, messages);
        }
        #endregion





        #region check set methods



        internal bool CheckSetReceiverQueueLength(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropertyErrorInfo)
            {
                PropertyErrorMessages.Remove(ReceiverQueueLengthPropertyName);
            }
            bool result;
            // Only writeability is checked, so any int, including 0 or a negative value, is
            // accepted.
            result = CheckIsWriteable(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if set 'ῥeceiver queue length' to value is possible.<br></br>
        /// If check set fails, error messages are set inside the messages.
        /// </summary>
        public bool CheckSetReceiverQueueLength(int value, params EntityMessageContainer[] messages)
        {
            return CheckSetReceiverQueueLength(value, ErrorHandlingEnum.ErrorMessage, messages);
        }

        internal bool CheckGetReceiverQueueLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.PropertyErrorInfo)
            {
                PropertyErrorMessages.Remove(ReceiverQueueLengthPropertyName);
            }
            //nothing special to validate
            return true;
        }

        /// <summary>
        /// Checks if get 'ῥeceiver queue length' is possible.<br></br>
        /// If get fails, error messages are set inside the messages.
        /// </summary>
        public bool CheckGetReceiverQueueLength(params EntityMessageContainer[] messages)
        {
            return CheckGetReceiverQueueLength(ErrorHandlingEnum.ErrorMessage, messages);
        }


        #endregion

        #region IOwned
        #endregion

        #region IIdentifiable implementation
        #endregion

        #region ICopy implementation

        // deep copy function with copy protocol,
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to copies, so shared or cyclic references resolve
            // to a single copy.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            EventMessageValue result = new EventMessageValue(this, CopyKind.DeepCopy, copyProtocol);

            // The copy is finished like a loaded object, which also attaches the rename listener.
            result.InitializeByORMapper();
            return result;
        }

        // initialize all instance attributes witch need special implementations
        private void InitializePrimitivesForCopy(EventMessageValue source)
        {
            this.receiverQueueLength = source.receiverQueueLength;
        }

        // shallow copy function, called by specification
        public override object ShallowCopy()
        {
            // A shallow copy passes no protocol, so referenced entities are not cloned.
            EventMessageValue result = new EventMessageValue(this, CopyKind.ShallowCopy, null);
           // Completes the shallow copy from the source after construction.
           result.InitializeShallowCopy(this);
            return result;
        }

        #endregion

    }



}
