using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class DataAccessDetail
    {
        /// <summary>
        /// The data element or event message of the older element class that the accessed port element
        /// stands for: the one of that name owned by the sender-receiver interface type of the port's
        /// interface part; null without an association.
        /// </summary>
        public DataInterfaceElement AssociatedLibraryDataInterfaceElement
        {
            get
            {
                InterfaceElementPart elementPart = this.AssociatedDataInterfaceElement;
                SenderReceiverInterfacePart interfacePart = this.AssociatedSenderReceiverInterfacePart;
                SenderReceiverInterfaceType interfaceType = interfacePart == null ? null : interfacePart.TypeElement as SenderReceiverInterfaceType;
                if (elementPart == null || interfaceType == null)
                {
                    return null;
                }

                foreach (DataInterfaceElement element in interfaceType.OwnedDataInterfaceElements)
                {
                    if (element.Name == elementPart.Name)
                    {
                        return element;
                    }
                }

                return null;
            }
        }
    }
}
