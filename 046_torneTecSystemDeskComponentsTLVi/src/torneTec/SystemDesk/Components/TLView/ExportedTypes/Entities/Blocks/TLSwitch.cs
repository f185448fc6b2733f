using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink switch: passes the first or the third input by comparing the second with the threshold.</summary>
    public class TLSwitch : Block
    {
        public TLSwitch()
            : base(BlockType.Switch, "Switch")
        {
            TlBlockData = new TLBlockOutputData();
            Threshold = new double[0];
        }

        public TLBlockOutputData TlBlockData { get; private set; }

        /// <summary>Data of the threshold variable; null for a threshold written as a value.</summary>
        public TLBlockOutputData TlThresholdData { get; set; }

        public double[] Threshold { get; set; }

        public ThresholdCriteriaEnum ThresholdCriteria { get; set; }

        public bool InheritScaling { get; set; }
    }
}
