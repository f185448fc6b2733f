using System.Collections.Generic;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>Makes the OS counters of the data dictionary pool, kept below /Pool/OS/Counters by name.</summary>
    public static class DDCounterServer
    {
        private static readonly Dictionary<uint, DDCounterID> counters = new Dictionary<uint, DDCounterID>();

        private static readonly Dictionary<uint, uint> maxAllowedValues = new Dictionary<uint, uint>();

        /// <summary>
        /// The counter of the name, made when there is none: its tick length in seconds, the
        /// least number of ticks of an alarm, the ticks per base and its maximum value.
        /// </summary>
        public static DDCounterID DemandCounter(DSDataDictionary dd, string name, string description, bool isHardwareCounter,
                                                double secondsPerTick, bool isRteManaged, uint minCycle, uint ticksPerBase, uint maxAllowedValue)
        {
            DSCDDObject counter = DDPool.Find<DSCDDObject>("OS/Counters", name);
            DDCounterID id;
            if (counter != null && counters.TryGetValue(counter.Handle, out id))
            {
                return id;
            }
            counter = DDPool.Demand<DSCDDObject>("OS/Counters", name);
            counter.WriteString2DDK("Description", description, 0);
            counter.WriteBOOLScalar2DDK("HardwareCounter", isHardwareCounter, 0);
            counter.WriteString2DDK("SecondsPerTick", secondsPerTick.ToString("R", System.Globalization.CultureInfo.InvariantCulture), 0);
            counter.WriteBOOLScalar2DDK("RteManaged", isRteManaged, 0);
            counter.WriteString2DDK("MinCycle", minCycle.ToString(), 0);
            counter.WriteString2DDK("TicksPerBase", ticksPerBase.ToString(), 0);
            id = new DDCounterID(counter.Handle);
            counters.Add(counter.Handle, id);
            SetMaxAllowedValue(dd, id, maxAllowedValue);
            return id;
        }

        public static uint GetMaxAllowedValue(DSDataDictionary dd, DDCounterID counter)
        {
            uint value;
            return maxAllowedValues.TryGetValue(counter.DdHandle, out value) ? value : 0;
        }

        public static void SetMaxAllowedValue(DSDataDictionary dd, DDCounterID counter, uint value)
        {
            maxAllowedValues[counter.DdHandle] = value;
            new DSCDDObject(counter.DdHandle).WriteString2DDK("MaxAllowedValue", value.ToString(), 0);
        }
    }
}
