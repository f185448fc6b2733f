/*
 * A counter alarm block bound to one alarm and alarm kind; it adds no ports, and the port widths
 * and tick duration are set afterwards.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink OS counter/alarm block.</summary>
    public class TLCounterAlarm : Block
    {
        public TLCounterAlarm(DDAlarmID alarmID, AlarmKindOperationEnum alarmKind)
            : base(BlockType.CounterAlarm, "Counter Alarm")
        {
            AlarmID = alarmID;
            AlarmKind = alarmKind;
        }

        public DDAlarmID AlarmID { get; private set; }

        public AlarmKindOperationEnum AlarmKind { get; private set; }

        /// <summary>
        /// Both port widths are 0 until they are set.
        /// </summary>
        public uint CancelAlarmPortWidth { get; set; }

        public uint StartAlarmPortWidth { get; set; }

        public double TickDurationInSimulation { get; set; }
    }
}
