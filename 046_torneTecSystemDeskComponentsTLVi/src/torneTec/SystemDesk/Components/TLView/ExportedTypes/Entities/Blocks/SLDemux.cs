using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink demux: one input split into outputs of the given width each.</summary>
    public class SLDemux : Block
    {
        public SLDemux(int numberOfOutputs, int outputWidth)
            : base(BlockType.Demux, "Demux")
        {
            AddInput((uint)(numberOfOutputs * outputWidth));
            for (int i = 0; i < numberOfOutputs; i++)
            {
                AddOutput((uint)outputWidth);
            }
        }

        /// <summary>The outputs select bus elements rather than vector elements.</summary>
        public bool BusSelectionMode { get; set; }
    }
}
