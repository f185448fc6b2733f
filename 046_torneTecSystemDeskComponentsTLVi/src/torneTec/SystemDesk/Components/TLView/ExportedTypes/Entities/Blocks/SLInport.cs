using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink Inport block: one output carrying the subsystem input inside.</summary>
    public class SLInport : Block
    {
        public SLInport(uint dimension)
            : this("In", dimension)
        {
        }

        public SLInport(string name, uint dimension)
            : base(BlockType.Inport, name)
        {
            AddOutput(dimension);
        }

        /// <summary>The input of the subsystem the block stands for; set when the block is added to it.</summary>
        public SubsystemInput AssociatedSubsystemInput { get; internal set; }
    }
}
