/*
 * Supplies the EventMessageValue members that decide its role and appearance. The public
 * constructor runs primitive initialization and then attaches a name-change listener. IsProvided
 * and IsRequired both depend on what PortEventMessage points to: a sender port target makes the
 * message provided, and a receiver port target makes it required. Their CheckGet methods first
 * validate the PortEventMessage reference and then its target. The constants name the Gui
 * properties whose error entries the CheckGet and CheckSet methods remove under PropertyErrorInfo
 * handling. Icons come from EventMessageInformation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;



namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region EventMessageValue
    public partial class EventMessageValue
    {

        // name of properties which are used inside CheckGet-Functions
        private const string EventMessageEntityPartPropertyName = "EventMessageEntityPartGui";
        private const string PortEventMessagePropertyName = "PortEventMessageGui";
        private const string ReceiverQueueLengthPropertyName = "ReceiverQueueLengthGui";

        /// <summary>
        /// Subscribes a handler that calls DataConnectionsRelevantDataChanged whenever the Name
        /// property changes. Each call adds one more handler, so it is called from the public
        /// constructor here and from InitializeByORMapper for loaded elements.
        /// </summary>
        private void UpdateInternalStructureChangedListeners()
        {
            PropertyChanged += delegate(object sender, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    if (e.PropertyName.Equals("Name"))
                    {
                        DataConnectionsRelevantDataChanged();
                    }
                };

        }

        #region icons
        /// <summary>
        /// Returns the default icon of the the type EventMessage
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return EventMessageInformation.DefaultIcon.Value;
            }
        }
        #endregion

        /// <summary>
        /// The port element is cast to PortDataInterfaceElement for the base constructor.
        /// InitializeByConstructor sets the receiver queue length to 1 before the listener is
        /// attached.
        /// </summary>
        public EventMessageValue(SenderReceiverInterfaceValue owner, PortEventMessage portInterfaceElement)
            : base(owner, (PortDataInterfaceElement)portInterfaceElement)
        {
            InitializeByConstructor();
            UpdateInternalStructureChangedListeners();
        }


        public override bool CheckGetIsProvided(params EntityMessageContainer[] messages)
        {
            return CheckGetIsProvided(ErrorHandlingEnum.ErrorMessage, messages);
        }

        internal override bool CheckGetIsProvided(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result;
            result = CheckGetPortEventMessage(errorHandling, messages);
            // The && short-circuits, so the target check runs only when the PortEventMessage
            // reference check passed.
            result = result && this.PortEventMessage.CheckGetTarget(errorHandling, messages);
            return result;
        }

        public override bool IsProvided
        {
            get
            {
                // A target of any other type, including a null target, yields false.
                return PortEventMessage.Target is PortEventMessageSender;
            }
        }

        public override bool CheckGetIsRequired(params EntityMessageContainer[] messages)
        {
            return CheckGetIsRequired(ErrorHandlingEnum.ErrorMessage, messages);
        }

        internal override bool CheckGetIsRequired(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result;
            result = CheckGetPortEventMessage(errorHandling, messages);
            result = result && this.PortEventMessage.CheckGetTarget(errorHandling, messages);
            return result;
        }

        public override bool IsRequired
        {
            get
            {
                return PortEventMessage.Target is PortEventMessageReceiver;
            }
        }

        public override EntityImageDictionary EntityImages
        {
            get
            {
                return base.EntityImages.AddRange(EventMessageInformation.AllIcons);
            }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return EventMessageInformation.DefaultIcon;
            }
        }

    }
    #endregion
}
