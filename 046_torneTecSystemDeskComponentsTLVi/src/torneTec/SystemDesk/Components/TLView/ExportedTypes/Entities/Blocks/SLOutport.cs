using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink Outport block: one input passed out of the subsystem.</summary>
    public class SLOutport : Block
    {
        public SLOutport(uint dimension)
            : this("Out", dimension)
        {
        }

        public SLOutport(string name, uint dimension)
            : base(BlockType.Outport, name)
        {
            AddInput(dimension);
        }

        /// <summary>The output of the subsystem the block stands for; set when the block is added to it.</summary>
        public SubsystemOutput AssociatedSubsystemOutput { get; internal set; }

        /// <summary>The values output before the first write; null for the default.</summary>
        public double[] InitialOutputValues { get; set; }
    }
}
