/*
 * A selector block whose element indices, index source and indexing base are set after
 * construction; it adds no ports itself.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink selector: picks the listed elements of its input vector.</summary>
    public class SLSelector : Block
    {
        public SLSelector()
            : base(BlockType.Selector, "Selector")
        {
            // Elements starts empty rather than null.
            Elements = new int[0];
        }

        public SourceOfElementIndices SourceOfIndices { get; set; }

        public bool ZeroBaseIndexing { get; set; }

        public int[] Elements { get; set; }
    }
}
