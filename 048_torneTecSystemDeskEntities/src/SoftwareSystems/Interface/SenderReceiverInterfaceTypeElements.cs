using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class SenderReceiverInterfaceType
    {
        /// <summary>
        /// The data elements and event messages of the newer element classes the interface owns (the library
        /// elements its values link to), in the order of its owned members.
        /// </summary>
        public IList<DataInterfaceElement> OwnedDataInterfaceElements
        {
            get
            {
                List<DataInterfaceElement> result = new List<DataInterfaceElement>();
                foreach (object member in this.OwnedMembers)
                {
                    DataInterfaceElement element = member as DataInterfaceElement;
                    if (element != null)
                    {
                        result.Add(element);
                    }
                }

                return result;
            }
        }

        /// <summary>A new data element owned by the interface, with a default name unique in it.</summary>
        public DataElement AddNewOwnedDataElement()
        {
            DataElement element = JoinOwnedMembers(new DataElement(this));
            element.Name = Namespace.CreateNewDefaultName(this, null, "DataElement");
            return element;
        }

        /// <summary>A new event message owned by the interface, with a default name unique in it.</summary>
        public EventMessage AddNewOwnedEventMessage()
        {
            EventMessage element = JoinOwnedMembers(new EventMessage(this));
            element.Name = Namespace.CreateNewDefaultName(this, null, "EventMessage");
            return element;
        }
    }
}
