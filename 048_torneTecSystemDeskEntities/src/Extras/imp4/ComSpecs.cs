using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// The communication specifications an imported port interface part holds, beside the data element
    /// ones kept for validation: added by the 3.x AUTOSAR import once per element.
    /// </summary>
    public partial class SenderReceiverInterfacePart
    {
        private readonly List<EventMessageReceiverComSpec> requiredEventMessageComSpecs = new List<EventMessageReceiverComSpec>();
        private readonly List<EventMessageSenderComSpec> providedEventMessageComSpecs = new List<EventMessageSenderComSpec>();

        /// <summary>The receiver communication specifications of the event messages of a required interface part.</summary>
        public IList<EventMessageReceiverComSpec> RequiredEventMessageComSpecs
        {
            get { return requiredEventMessageComSpecs; }
        }

        /// <summary>The sender communication specifications of the event messages of a provided interface part.</summary>
        public IList<EventMessageSenderComSpec> ProvidedEventMessageComSpecs
        {
            get { return providedEventMessageComSpecs; }
        }

        /// <summary>Adds a data element receiver specification.</summary>
        public void AddDataElementReceiverComSpec(DataElementReceiverComSpec comSpec) { RequiredDataElementComSpecs.Add(comSpec); }

        /// <summary>Adds a data element sender specification.</summary>
        public void AddDataElementSenderComSpec(DataElementSenderComSpec comSpec) { ProvidedDataElementComSpecs.Add(comSpec); }

        /// <summary>Adds an event message receiver specification.</summary>
        public void AddEventMessageReceiverComSpec(EventMessageReceiverComSpec comSpec) { requiredEventMessageComSpecs.Add(comSpec); }

        /// <summary>Adds an event message sender specification.</summary>
        public void AddEventMessageSenderComSpec(EventMessageSenderComSpec comSpec) { providedEventMessageComSpecs.Add(comSpec); }
    }

    public partial class ModeSwitchInterfacePart
    {
        private readonly List<ModeSwitchSenderComSpec> providedComSpecs = new List<ModeSwitchSenderComSpec>();

        /// <summary>The sender communication specifications of the mode declaration groups of a provided interface part.</summary>
        public IList<ModeSwitchSenderComSpec> ProvidedComSpecs
        {
            get { return providedComSpecs; }
        }

        /// <summary>Adds a mode switch sender specification.</summary>
        public void AddModeSwitchSenderComSpec(ModeSwitchSenderComSpec comSpec) { providedComSpecs.Add(comSpec); }
    }
}
