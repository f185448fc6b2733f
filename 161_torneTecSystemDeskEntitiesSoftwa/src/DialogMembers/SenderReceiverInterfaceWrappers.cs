using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The element grid of the sender-receiver interface dialog: its data elements and event messages.</summary>
    public partial class SenderReceiverInterfaceTypeEntityWrapper
    {
        private readonly List<DataInterfaceElement> elements = new List<DataInterfaceElement>();

        /// <summary>The interface's data elements and event messages; the list keeps its instance for the grid.</summary>
        public List<DataInterfaceElement> DataInterfaceElementParts
        {
            get
            {
                elements.Clear();
                elements.AddRange(EditableEntity.OwnedDataInterfaceElements);
                return elements;
            }
        }

        public DataElement AddNewDataElement()
        {
            DataElement element = EditableEntity.AddNewOwnedDataElement();
            OnPropertyChanged("DataInterfaceElementParts");
            return element;
        }

        public EventMessage AddNewEventMessage()
        {
            EventMessage element = EditableEntity.AddNewOwnedEventMessage();
            OnPropertyChanged("DataInterfaceElementParts");
            return element;
        }

        public DataInterfaceElement PropertiesOfDataElement(int index)
        {
            return WrapperLists.ItemAt(DataInterfaceElementParts, index);
        }

        public bool RemoveElement(int index)
        {
            bool removed = WrapperLists.DeleteAt(DataInterfaceElementParts, index);
            OnPropertyChanged("DataInterfaceElementParts");
            return removed;
        }
    }

    /// <summary>The element grid of the sender-receiver interface value dialog.</summary>
    public partial class SenderReceiverInterfaceValueEntityWrapper
    {
        /// <summary>A new data element value of the interface value (not yet tied to an element of the port).</summary>
        public DataElementValue AddNewDataElement()
        {
            return new DataElementValue(EditableEntity, null);
        }

        /// <summary>A new event message value of the interface value (not yet tied to an element of the port).</summary>
        public EventMessageValue AddNewEventMessage()
        {
            return new EventMessageValue(EditableEntity, null);
        }

        public DataInterfaceElementValue PropertiesOfDataElement(int index)
        {
            return WrapperLists.ItemIn<DataInterfaceElementValue>(EditableEntity.DataInterfaceElementValues, index);
        }

        public bool RemoveElement(int index)
        {
            DataInterfaceElementValue item = PropertiesOfDataElement(index);
            if (item == null || !item.CheckDelete())
            {
                return false;
            }

            item.Delete();
            return true;
        }
    }
}
