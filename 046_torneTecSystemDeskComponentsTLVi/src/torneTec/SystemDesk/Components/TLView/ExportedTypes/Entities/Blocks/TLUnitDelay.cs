/*
 * Represents a unit delay block that keeps separate output data for its output and for its state,
 * along with the state's initial values and whether it inherits scaling.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink unit delay: outputs its input of the step before.</summary>
    public class TLUnitDelay : Block
    {
        public TLUnitDelay()
            : base(BlockType.UnitDelay, "Unit Delay")
        {
            TlBlockData = new TLBlockOutputData();
            TlStateData = new TLBlockOutputData();
            // Starts as an empty array rather than null, so readers can take its Length before any
            // initial condition is set; the public setter can still replace it.
            StateInitialCondition = new double[0];
        }

        public TLBlockOutputData TlBlockData { get; private set; }

        public TLBlockOutputData TlStateData { get; private set; }

        public double[] StateInitialCondition { get; set; }

        public bool InheritScaling { get; set; }
    }
}
