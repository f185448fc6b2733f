/*
 * Represents a merge block that holds one block output data object and whether it inherits its
 * scaling.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink merge: one output from whichever input was written last.</summary>
    public class TLMerge : Block
    {
        /// <summary>
        /// Adds no ports; InheritScaling stays false until a caller sets it.
        /// </summary>
        public TLMerge()
            : base(BlockType.Merge, "Merge")
        {
            TlBlockData = new TLBlockOutputData();
        }

        public TLBlockOutputData TlBlockData { get; private set; }

        public bool InheritScaling { get; set; }
    }
}
