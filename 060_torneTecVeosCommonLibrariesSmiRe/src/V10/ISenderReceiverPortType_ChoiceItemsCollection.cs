/*
 * Variables of one SMI 1.0 port, kept in one mixed list with typed views of the primitive and
 * fixed-point variables. AddNew is generic over item types that have a parameterless constructor.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface ISenderReceiverPortType_ChoiceItemsCollection : ISmiObjectCollection<ISenderReceiverPortType_ChoiceItem> {
		ISmiObjectCollection<PrimitiveVariableType> PrimitiveVariableTypes{get;}
		ISmiObjectCollection<FixedPointVariableType> FixedPointVariableTypes{get;}
		void Add(ISenderReceiverPortType_ChoiceItem item);
		TT AddNew<TT>() where TT : ISenderReceiverPortType_ChoiceItem, new ();
		void Insert(int index, ISenderReceiverPortType_ChoiceItem item);
	}
}
