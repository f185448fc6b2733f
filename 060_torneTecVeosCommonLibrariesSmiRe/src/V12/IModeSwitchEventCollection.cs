/*
 * Extends ISmiObjectCollection of ModeSwitchEventType with a typed Add, an Insert at an index, and
 * an argument-free AddNew that returns a ModeSwitchEventType.
 */
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public interface IModeSwitchEventCollection : ISmiObjectCollection<ModeSwitchEventType>
    {
        void Add(ModeSwitchEventType item);
        void Insert(int index, ModeSwitchEventType item);
        ModeSwitchEventType AddNew();
    }
}
