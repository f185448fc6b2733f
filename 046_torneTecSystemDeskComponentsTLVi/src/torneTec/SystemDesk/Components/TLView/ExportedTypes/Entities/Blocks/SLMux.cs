using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink mux: inputs of the given width each, one output as wide as all of them.</summary>
    public class SLMux : Block
    {
        private readonly uint inputWidth;

        public SLMux(uint numberOfInputs, uint inputWidth)
            : base(BlockType.Mux, "Mux")
        {
            this.inputWidth = inputWidth;
            AddOutput(0);
            for (uint i = 0; i < numberOfInputs; i++)
            {
                GetNewInport();
            }
        }

        /// <summary>Adds an input; the output widens by its width.</summary>
        public InputPort GetNewInport()
        {
            InputPort port = AddInput(inputWidth);
            GetBlockOutput(0).Dimension += inputWidth;
            return port;
        }
    }
}
