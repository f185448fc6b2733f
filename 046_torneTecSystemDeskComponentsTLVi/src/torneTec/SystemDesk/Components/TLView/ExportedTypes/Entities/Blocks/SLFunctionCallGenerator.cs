using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink function-call generator: one output with a function call per element.</summary>
    public class SLFunctionCallGenerator : Block
    {
        public SLFunctionCallGenerator(uint numberOfCalls)
            : base(BlockType.FunctionCallGenerator, "Function-Call Generator")
        {
            AddOutput(numberOfCalls);
            NumberOfIterations = numberOfCalls;
        }

        /// <summary>Number of function calls made per step.</summary>
        public uint NumberOfIterations { get; set; }
    }
}
