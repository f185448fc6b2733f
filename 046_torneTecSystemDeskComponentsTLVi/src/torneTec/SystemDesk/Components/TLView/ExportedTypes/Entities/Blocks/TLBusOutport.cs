using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink bus outport: passes a bus of variables out of a subsystem.</summary>
    public class TLBusOutport : BusPort
    {
        public TLBusOutport(DDVariableID[] elements)
            : base(BlockType.TlBusOutport, "Bus Outport", elements)
        {
        }
    }
}
