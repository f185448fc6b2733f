/*
 * Mixed list of SMI 1.1 simulator events that also exposes typed views of its timing events and
 * its mode-switch events. AddNew is generic over event types that have a parameterless
 * constructor.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V11
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface IModelInterfaceType_SimulatorEventsCollection : ISmiObjectCollection<IModelInterfaceType_SimulatorEvent> {
		ISmiObjectCollection<TimingEventType> TimingEventTypes{get;}
		ISmiObjectCollection<ModeSwitchEventType> ModeSwitchEventTypes{get;}
		void Add(IModelInterfaceType_SimulatorEvent item);
		TT AddNew<TT>() where TT : IModelInterfaceType_SimulatorEvent, new ();
		void Insert(int index, IModelInterfaceType_SimulatorEvent item);
	}
}
