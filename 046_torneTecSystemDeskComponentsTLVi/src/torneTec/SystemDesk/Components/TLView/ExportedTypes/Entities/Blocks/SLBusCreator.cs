using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink bus creator: one input per bus signal, one output carrying the bus.</summary>
    public class SLBusCreator : Block
    {
        public SLBusCreator()
            : base(BlockType.BusCreator, "Bus Creator")
        {
            AddOutput(0);
        }

        public int NumberOfInputs
        {
            get { return Inputs.Count; }
        }

        /// <summary>Adds an input for a signal of the given width; the bus widens by it.</summary>
        public InputPort AddSignal(uint width)
        {
            InputPort port = AddInput(width);
            GetBlockOutput(0).Dimension += width;
            return port;
        }
    }
}
