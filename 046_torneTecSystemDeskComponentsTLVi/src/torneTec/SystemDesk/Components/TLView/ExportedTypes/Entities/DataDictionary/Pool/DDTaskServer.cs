/*
 * Makes OS task objects in the data dictionary pool and keeps their IDs in a static cache keyed by
 * handle. The four public factory methods differ only in whether they pass an event list, which
 * makes the task EXTENDED instead of BASIC, and in whether the task is preemptive. Event and
 * protection references are kept as string lists on the task: addRef merges a name into the list
 * held in refLists and writes the whole list back to the task object. Both caches are static and
 * last for the process.
 */
using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// Makes the OS tasks of the data dictionary pool, kept below /Pool/OS/Tasks by name: basic
    /// tasks (no events) and extended tasks (waiting for events), preemptive or not, with the
    /// events and protection mechanisms they use.
    /// </summary>
    public static class DDTaskServer
    {
        private static readonly Dictionary<uint, DDTaskID> tasks = new Dictionary<uint, DDTaskID>();

        public static DDTaskID DemandDefaultFullPreemptiveTask(DSDataDictionary dd, string name, int priority, DDFunctionClassID functionClass,
                                                               string module, string description, List<string> autostartModes)
        {
            // Passing null for events makes this a BASIC task.
            return demand(name, priority, null, true, functionClass, module, description, autostartModes);
        }

        public static DDTaskID DemandDefaultNonePreemptiveTask(DSDataDictionary dd, string name, int priority, DDFunctionClassID functionClass,
                                                               string module, string description, List<string> autostartModes)
        {
            return demand(name, priority, null, false, functionClass, module, description, autostartModes);
        }

        public static DDTaskID DemandDefaultExtendedPremtiveTask(DSDataDictionary dd, string name, int priority, List<DDEventID> events,
                                                                 DDFunctionClassID functionClass, string module, string description, List<string> autostartModes)
        {
            // Any non-null list, even an empty one, makes the task EXTENDED.
            return demand(name, priority, events, true, functionClass, module, description, autostartModes);
        }

        public static DDTaskID DemandDefaultExtendedNonePremtiveTask(DSDataDictionary dd, string name, int priority, List<DDEventID> events,
                                                                     DDFunctionClassID functionClass, string module, string description, List<string> autostartModes)
        {
            return demand(name, priority, events, false, functionClass, module, description, autostartModes);
        }

        /// <summary>Lets the task wait for the event.</summary>
        public static void AddEventRef(DSDataDictionary dd, DDTaskID task, DDEventID osEvent)
        {
            addRef(task, "EventRefs", osEvent.Name);
        }

        /// <summary>Lets the task use the protection mechanism.</summary>
        public static void AddProtectionRef(DSDataDictionary dd, DDTaskID task, DDProtectionMechanismID protection)
        {
            addRef(task, "ProtectionRefs", protection.Name);
        }

        private static DDTaskID demand(string name, int priority, List<DDEventID> events, bool preemptive, DDFunctionClassID functionClass,
                                       string module, string description, List<string> autostartModes)
        {
            DSCDDObject task = DDPool.Find<DSCDDObject>("OS/Tasks", name);
            DDTaskID id;
            // A task already made returns its first ID; the priority, events and other arguments
            // of a later call are ignored.
            if (task != null && tasks.TryGetValue(task.Handle, out id))
            {
                return id;
            }
            task = DDPool.Demand<DSCDDObject>("OS/Tasks", name);
            // Invariant culture gives the same text on every locale; for example, priority 12 is
            // written as "12".
            task.WriteString2DDK("Priority", priority.ToString(System.Globalization.CultureInfo.InvariantCulture), 0);
            task.WriteString2DDK("Kind", events == null ? "BASIC" : "EXTENDED", 0);
            task.WriteBOOLScalar2DDK("Preemptive", preemptive, 0);
            task.WriteString2DDK("FunctionClass", functionClass == null ? null : functionClass.Name, 0);
            task.WriteString2DDK("Module", module, 0);
            task.WriteString2DDK("Description", description, 0);
            // A null mode list is written as an empty list.
            task.WriteStringList2DDK("AutostartModes", autostartModes == null ? new string[0] : autostartModes.ToArray(), 0);
            id = new DDTaskID(task.Handle);
            tasks.Add(task.Handle, id);
            // Events are referenced only after the ID exists, because AddEventRef takes the ID.
            if (events != null)
            {
                foreach (DDEventID osEvent in events)
                {
                    AddEventRef(null, id, osEvent);
                }
            }
            return id;
        }

        private static void addRef(DDTaskID task, string property, string name)
        {
            DSCDDObject ddTask = new DSCDDObject(task.DdHandle);
            // Starts from the list kept in refLists, not from the task object, so only names added
            // through addRef are written back.
            List<string> refs = new List<string>(readList(ddTask, property));
            // Duplicates are dropped: adding "EvA", then "EvB", then "EvA" again writes ["EvA",
            // "EvB"] on both the second and the third call.
            if (!refs.Contains(name))
            {
                refs.Add(name);
            }
            // The key joins handle and property; for example, handle 42 and EventRefs give
            // "42/EventRefs", so each task keeps one list per property.
            refLists[ddTask.Handle + "/" + property] = refs.ToArray();
            ddTask.WriteStringList2DDK(property, refs.ToArray(), 0);
        }

        private static string[] readList(DSCDDObject ddTask, string property)
        {
            string[] values;
            // With no entry yet, the result is an empty list.
            return refLists.TryGetValue(ddTask.Handle + "/" + property, out values) ? values : new string[0];
        }

        /// <summary>The references of each task, by task handle and property.</summary>
        private static readonly Dictionary<string, string[]> refLists = new Dictionary<string, string[]>();
    }
}
