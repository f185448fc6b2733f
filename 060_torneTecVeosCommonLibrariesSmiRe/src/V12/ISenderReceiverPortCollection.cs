/*
 * Extends ISmiObjectCollection of SenderReceiverPortType with a typed Add, an Insert at a given
 * index, and an AddNew that takes no argument and returns a SenderReceiverPortType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface ISenderReceiverPortCollection : ISmiObjectCollection<SenderReceiverPortType>
    {
        void Add(SenderReceiverPortType item);
        void Insert(int index, SenderReceiverPortType item);
        SenderReceiverPortType AddNew();
    }
}
