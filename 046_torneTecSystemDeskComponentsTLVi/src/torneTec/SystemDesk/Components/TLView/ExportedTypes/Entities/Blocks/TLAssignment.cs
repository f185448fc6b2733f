/*
 * An assignment block with TL output data and element settings; the constructor creates empty
 * output data and an empty index list and adds no ports.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink assignment: writes the listed elements of its output vector.</summary>
    public class TLAssignment : Block
    {
        public TLAssignment()
            : base(BlockType.Assignment, "Assignment")
        {
            TlBlockData = new TLBlockOutputData();
            // Elements starts empty rather than null; TlBlockData is created here and can't be
            // replaced from outside.
            Elements = new int[0];
        }

        public TLBlockOutputData TlBlockData { get; private set; }

        public SourceOfElementIndices SourceOfIndices { get; set; }

        public bool ZeroBaseIndexing { get; set; }

        public bool InheritScaling { get; set; }

        public int[] Elements { get; set; }

        public bool OmitInitializations { get; set; }
    }
}
