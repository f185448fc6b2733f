/*
 * Sender and receiver port list for SMI 1.0, extending the base node collection with typed Add,
 * AddNew and Insert.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface ISenderReceiverPortCollection : ISmiObjectCollection<SenderReceiverPortType> {
		void Add(SenderReceiverPortType item);
		SenderReceiverPortType AddNew();
		void Insert(int index, SenderReceiverPortType item);
	}
}
