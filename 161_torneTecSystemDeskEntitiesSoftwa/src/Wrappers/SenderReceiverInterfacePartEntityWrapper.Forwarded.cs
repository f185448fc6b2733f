namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class SenderReceiverInterfacePartEntityWrapper
    {
        /// <summary>The name of the type the part is typed by (empty for none).</summary>
        public string EntityType
        {
            get { return EditableEntity.EntityType?.Name ?? string.Empty; }
        }

        /// <summary>The entity's InterfaceElements.</summary>
        private readonly global::System.Collections.Generic.List<DataInterfaceElementPartEntityWrapper> interfaceElements = new global::System.Collections.Generic.List<DataInterfaceElementPartEntityWrapper>();

        /// <summary>
        /// The data elements and event messages of the port's interface type as rows of the port: sender rows for a
        /// provided port, receiver rows for a required one. The list keeps its instance and is rebuilt on each read.
        /// </summary>
        public global::System.Collections.Generic.List<DataInterfaceElementPartEntityWrapper> InterfaceElements
        {
            get
            {
                interfaceElements.Clear();
                global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType type = EditableEntity.SenderReceiverEntityType;
                if (type == null)
                {
                    return interfaceElements;
                }

                bool provided = EditableEntity.InterfaceMode == global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided;
                foreach (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElement element in type.OwnedDataInterfaceElements)
                {
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement dataElement = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElement;
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage eventMessage = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage;
                    if (dataElement != null)
                    {
                        interfaceElements.Add(provided
                            ? (DataInterfaceElementPartEntityWrapper)new DataElementSenderPartEntityWrapper(dataElement, EditableEntity)
                            : new DataElementReceiverPartEntityWrapper(dataElement, EditableEntity));
                    }
                    else if (eventMessage != null)
                    {
                        interfaceElements.Add(provided
                            ? (DataInterfaceElementPartEntityWrapper)new EventMessageSenderPartEntityWrapper(eventMessage, EditableEntity)
                            : new EventMessageReceiverPartEntityWrapper(eventMessage, EditableEntity));
                    }
                }

                return interfaceElements;
            }
        }
    }
}
