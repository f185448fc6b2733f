using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>Makes the OS events of the data dictionary pool, kept below /Pool/OS/Events by name.</summary>
    public static class DDEventServer
    {
        private static readonly Dictionary<uint, DDEventID> events = new Dictionary<uint, DDEventID>();

        /// <summary>The event of the name, made when there is none with its mask given by the OS (AUTO).</summary>
        public static DDEventID DemandAutoMaskEvent(DSDataDictionary dd, string name)
        {
            DSCDDObject ddEvent = DDPool.Find<DSCDDObject>("OS/Events", name);
            DDEventID id;
            if (ddEvent != null && events.TryGetValue(ddEvent.Handle, out id))
            {
                return id;
            }
            ddEvent = DDPool.Demand<DSCDDObject>("OS/Events", name);
            ddEvent.WriteString2DDK("Mask", "AUTO", 0);
            id = new DDEventID(ddEvent.Handle);
            events.Add(ddEvent.Handle, id);
            return id;
        }
    }
}
