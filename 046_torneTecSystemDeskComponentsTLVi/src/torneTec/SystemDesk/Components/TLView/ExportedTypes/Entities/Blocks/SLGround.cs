/*
 * A ground block whose only port is one output of the given dimension.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink ground: one output of zeros.</summary>
    public class SLGround : Block
    {
        public SLGround(uint dimension)
            : base(BlockType.Ground, "Ground")
        {
            AddOutput(dimension);
        }
    }
}
