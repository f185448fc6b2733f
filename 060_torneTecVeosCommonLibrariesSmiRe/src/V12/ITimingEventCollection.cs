/*
 * Extends ISmiObjectCollection of TimingEventType with a typed Add, an Insert at an index, and an
 * argument-free AddNew that returns a TimingEventType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface ITimingEventCollection : ISmiObjectCollection<TimingEventType>
    {
        void Add(TimingEventType item);
        void Insert(int index, TimingEventType item);
        TimingEventType AddNew();
    }
}
