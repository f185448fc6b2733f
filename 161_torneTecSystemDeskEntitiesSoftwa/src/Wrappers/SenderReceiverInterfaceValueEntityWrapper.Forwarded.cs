/*
 * Turns the interface value's element values into dialog rows: each read of
 * DataInterfaceElementValues clears one shared list and refills it with a sender or receiver
 * wrapper for each data element or event message, chosen by IsProvided. Elements of any other kind
 * are left out, so the row count can be lower than the entity's element count.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SenderReceiverInterfaceValueEntityWrapper
    {
        /// <summary>The entity's DataInterfaceElementValues.</summary>
        private readonly global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper> dataInterfaceElementValues = new global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper>();

        /// <summary>
        /// The data element and event message values as rows: sender rows for provided elements, receiver rows for
        /// required ones. The list keeps its instance and is rebuilt on each read.
        /// </summary>
        public global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper> DataInterfaceElementValues
        {
            get
            {
                // Because the instance is reused, a caller still holding a list from an earlier
                // read sees its contents replaced by this read.
                dataInterfaceElementValues.Clear();
                foreach (object element in EditableEntity.DataInterfaceElementValues)
                {
                    // Both as-casts run for every element; if one matched both types, the data
                    // element branch would win since it is tested first.
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue dataElement = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue;
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue eventMessage = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue;
                    if (dataElement != null)
                    {
                        // The cast gives both branches of the conditional a common type, which it
                        // needs. Example: a data element with IsProvided true becomes a sender
                        // row, one with false a receiver row.
                        dataInterfaceElementValues.Add(dataElement.IsProvided
                            ? (DataInterfaceElementValueEntityWrapper)new DataElementSenderValueEntityWrapper(dataElement)
                            : new DataElementReceiverValueEntityWrapper(dataElement));
                    }
                    else if (eventMessage != null)
                    {
                        dataInterfaceElementValues.Add(eventMessage.IsProvided
                            ? (DataInterfaceElementValueEntityWrapper)new EventMessageSenderValueEntityWrapper(eventMessage)
                            : new EventMessageReceiverValueEntityWrapper(eventMessage));
                    }
                }

                // Same object every time; row wrappers from the previous read are dropped and
                // rebuilt, so no row keeps state across reads.
                return dataInterfaceElementValues;
            }
        }
    }
}
