using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes the OS alarms of the data dictionary pool, kept below /Pool/OS/Alarms by name: an
    /// alarm on a counter activates a task, or sets an event of it.
    /// </summary>
    public static class DDAlarmServer
    {
        private static readonly Dictionary<uint, DDAlarmID> alarms = new Dictionary<uint, DDAlarmID>();

        /// <summary>An alarm that activates the task.</summary>
        public static DDAlarmID demandAlarm(DSDataDictionary dd, string name, string description, DDCounterID counter, DDTaskID task)
        {
            return demandAlarm(dd, name, description, counter, null, task);
        }

        /// <summary>An alarm that sets the event of the task (activates the task when there is no event).</summary>
        public static DDAlarmID demandAlarm(DSDataDictionary dd, string name, string description, DDCounterID counter, DDEventID osEvent, DDTaskID task)
        {
            DSCDDObject alarm = DDPool.Find<DSCDDObject>("OS/Alarms", name);
            DDAlarmID id;
            if (alarm != null && alarms.TryGetValue(alarm.Handle, out id))
            {
                return id;
            }
            alarm = DDPool.Demand<DSCDDObject>("OS/Alarms", name);
            alarm.WriteString2DDK("Description", description, 0);
            alarm.WriteString2DDK("CounterRef", counter == null ? null : counter.Name, 0);
            alarm.WriteString2DDK("Action", osEvent == null ? "ACTIVATETASK" : "SETEVENT", 0);
            alarm.WriteString2DDK("EventRef", osEvent == null ? null : osEvent.Name, 0);
            alarm.WriteString2DDK("TaskRef", task == null ? null : task.Name, 0);
            id = new DDAlarmID(alarm.Handle);
            alarms.Add(alarm.Handle, id);
            return id;
        }
    }
}
