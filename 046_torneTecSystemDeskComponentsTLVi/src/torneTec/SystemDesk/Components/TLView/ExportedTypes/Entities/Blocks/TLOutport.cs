/*
 * Represents an outport block with one input and one output of the same dimension, plus its block
 * output data.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink outport: passes its input on and gives it a variable.</summary>
    public class TLOutport : Block
    {
        /// <summary>
        /// Both ports get the given dimension, so an outport of dimension 3 has a 3-wide input and
        /// a 3-wide output.
        /// </summary>
        public TLOutport(uint dimension)
            : base(BlockType.TlOutport, "OutPort")
        {
            TlBlockData = new TLBlockOutputData();
            AddInput(dimension);
            AddOutput(dimension);
        }

        public TLBlockOutputData TlBlockData { get; private set; }
    }
}
