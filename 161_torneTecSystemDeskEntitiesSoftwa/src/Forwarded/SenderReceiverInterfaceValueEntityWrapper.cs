namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SenderReceiverInterfaceValueEntityWrapper
    {
        /// <summary>The entity's DataInterfaceElementValues (data elements and event messages), each in the binding wrapper of its kind.</summary>
        public global::System.Collections.Generic.IList<DataInterfaceElementValueEntityWrapper> DataInterfaceElementValues
        {
            get
            {
                global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper> wrappers = new global::System.Collections.Generic.List<DataInterfaceElementValueEntityWrapper>();
                foreach (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue element in EditableEntity.DataInterfaceElementValues)
                {
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue dataElement = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue;
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue eventMessage = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue;
                    if (dataElement != null)
                    {
                        wrappers.Add(new DataElementValueEntityWrapper(dataElement));
                    }
                    else if (eventMessage != null)
                    {
                        wrappers.Add(new EventMessageValueEntityWrapper(eventMessage));
                    }
                    else
                    {
                        wrappers.Add(new DataInterfaceElementValueEntityWrapper(element));
                    }
                }
                return wrappers;
            }
        }
    }
}
