namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
	using Foundation;

	/// <summary>
	/// Marks the variable types a sender/receiver port may hold (primitive or fixed point).
	/// </summary>
	public interface ISenderReceiverPortType_ChoiceItem : ISmiObject
	{
	}

	/// <summary>
	/// Marks the simulator events of a model interface (timing or mode switch events).
	/// </summary>
	public interface IModelInterfaceType_SimulatorEvent : ISmiObject
	{
	}

	/// <summary>
	/// Constants of SMI version 1.1.
	/// </summary>
	internal static class Constants
	{
		/// <summary>
		/// The namespace of SMI 1.1 documents.
		/// </summary>
		public const string XML_NAMESPACE = "http://www.tornetec.de/SMI_1.1";
	}
}
