using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink bus inport: brings a bus of variables into a subsystem.</summary>
    public class TLBusInport : BusPort
    {
        public TLBusInport(DDVariableID[] elements)
            : base(BlockType.TlBusInport, "Bus Inport", elements)
        {
        }
    }
}
