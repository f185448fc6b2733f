/*
 * A terminator block whose only port is one input of the given dimension.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink terminator: one input that ends a signal.</summary>
    public class SLTerminator : Block
    {
        public SLTerminator(uint dimension)
            : base(BlockType.Terminator, "Terminator")
        {
            AddInput(dimension);
        }
    }
}
