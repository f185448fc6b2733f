/*
 * Ordered list of timing events. Add, AddNew and Insert store the event through the base
 * collection and then set its ParentElement to this list, so an event's parent is the collection
 * rather than the object that owns it. AddNew builds the event with no parent and returns it
 * already attached.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class TimingEventCollection : SmiObjectCollection<TimingEventType>, ITimingEventCollection
    {
        public TimingEventCollection() 
            : base()
        {
        }

        public TimingEventCollection(ISmiObjectBase parent) 
            : base(parent)
        {
        }

        public void Add(TimingEventType item)
        {
            base.Add((ISmiObjectBase)item);
            item.ParentElement = this;
        }

        public TimingEventType AddNew()
        {
            TimingEventType item = new TimingEventType();
            base.Add((ISmiObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, TimingEventType item)
        {
            base.Insert(index, (ISmiObjectBase)item);
            item.ParentElement = this;
        }
    }
}
