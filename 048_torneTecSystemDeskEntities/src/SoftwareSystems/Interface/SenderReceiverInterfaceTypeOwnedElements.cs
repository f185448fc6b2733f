using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class SenderReceiverInterfaceType
    {
        private OrderedEntityList<DataInterfaceElement> ownedDataInterfaceElements;

        /// <summary>
        /// Puts a data element or event message of the newer element classes made for this interface into
        /// the interface's list of them, which is registered in its owned members (as the library folder's
        /// lists are), so that OwnedDataInterfaceElements finds it.
        /// </summary>
        internal T JoinOwnedMembers<T>(T element) where T : DataInterfaceElement
        {
            if (this.ownedDataInterfaceElements == null)
            {
                this.ownedDataInterfaceElements = new OrderedEntityList<DataInterfaceElement>();
                this.OwnedMembers.RegisterEntityList(this.ownedDataInterfaceElements);
            }

            if (!this.ownedDataInterfaceElements.Contains(element))
            {
                this.ownedDataInterfaceElements.Add(element);
            }

            return element;
        }
    }
}
