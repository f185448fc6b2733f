namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
	using Foundation;

	/// <summary>
	/// Marks the variable types a sender/receiver port may hold (primitive or fixed point).
	/// </summary>
	public interface ISenderReceiverPortType_ChoiceItem : ISmiObject
	{
	}
}
