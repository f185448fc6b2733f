/*
 * An inport block with one input and one output of the same dimension, plus TL output data for its
 * variable.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink inport: passes its input on and gives it a variable.</summary>
    public class TLInport : Block
    {
        public TLInport(uint dimension)
            : base(BlockType.TlInport, "InPort")
        {
            TlBlockData = new TLBlockOutputData();
            AddInput(dimension);
            // Input and output share the dimension, so the signal passes through with its width
            // unchanged.
            AddOutput(dimension);
        }

        public TLBlockOutputData TlBlockData { get; private set; }
    }
}
