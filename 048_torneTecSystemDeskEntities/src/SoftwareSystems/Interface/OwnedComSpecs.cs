using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

// The communication specifications the com spec controls (050) list: those an interface part or an
// interface element value owns, of the kind asked for (as DataElementValue.MeasurementData finds its
// measurement among the owned entities).

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    internal static class OwnedComSpecs
    {
        internal static IList<T> Of<T>(IEnumerable<BaseElement> owned) where T : BaseElement
        {
            List<T> result = new List<T>();
            foreach (BaseElement element in owned)
            {
                T comSpec = element as T;
                if (comSpec != null && !comSpec.IsDeleted)
                {
                    result.Add(comSpec);
                }
            }
            return result;
        }

        internal static T First<T>(IEnumerable<BaseElement> owned) where T : BaseElement
        {
            IList<T> all = Of<T>(owned);
            return all.Count == 0 ? null : all[0];
        }
    }

    public partial class ClientServerInterfacePart
    {
        /// <summary>The server com specs of the operations of this (provided) part.</summary>
        public IList<ServerComSpec> ProvidedComSpecs
        {
            get { return OwnedComSpecs.Of<ServerComSpec>(this.OwnedEntities); }
        }
    }

    public partial class ModeSwitchInterfacePart
    {
        /// <summary>The mode switch sender com specs of the mode declaration groups of this (provided) part.</summary>
        public IList<ModeSwitchSenderComSpec> ProvidedComSpecs
        {
            get { return OwnedComSpecs.Of<ModeSwitchSenderComSpec>(this.OwnedEntities); }
        }
    }

    public partial class SenderReceiverInterfacePart
    {
        /// <summary>The sender com specs of the event messages of this (provided) part.</summary>
        public IList<EventMessageSenderComSpec> ProvidedEventMessageComSpecs
        {
            get { return OwnedComSpecs.Of<EventMessageSenderComSpec>(this.OwnedEntities); }
        }

        /// <summary>The receiver com specs of the event messages of this (required) part.</summary>
        public IList<EventMessageReceiverComSpec> RequiredEventMessageComSpecs
        {
            get { return OwnedComSpecs.Of<EventMessageReceiverComSpec>(this.OwnedEntities); }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

    public partial class EventMessageValue
    {
        /// <summary>The sender com spec the event message owns; null when it has none.</summary>
        public EventMessageSenderComSpecValue ProvidedComSpec
        {
            get { return OwnedComSpecs.First<EventMessageSenderComSpecValue>(this.OwnedEntities); }
        }

        /// <summary>The receiver com spec the event message owns; null when it has none.</summary>
        public EventMessageReceiverComSpecValue RequiredComSpec
        {
            get { return OwnedComSpecs.First<EventMessageReceiverComSpecValue>(this.OwnedEntities); }
        }
    }

    public partial class OperationValue
    {
        /// <summary>The server com spec the operation owns; null when it has none.</summary>
        public ServerComSpecValue ProvidedComSpec
        {
            get { return OwnedComSpecs.First<ServerComSpecValue>(this.OwnedEntities); }
        }
    }

    public partial class ModeDeclarationGroupValue
    {
        /// <summary>The mode switch sender com spec the mode declaration group owns; null when it has none.</summary>
        public ModeSwitchSenderComSpecValue ProvidedComSpec
        {
            get { return OwnedComSpecs.First<ModeSwitchSenderComSpecValue>(this.OwnedEntities); }
        }
    }
}
