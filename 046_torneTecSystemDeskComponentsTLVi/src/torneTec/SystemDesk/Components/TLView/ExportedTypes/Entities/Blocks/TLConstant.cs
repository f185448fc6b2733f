using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink constant: one output of a value, or of a constant variable.</summary>
    public class TLConstant : Block
    {
        public TLConstant(double value)
            : this("Constant", value)
        {
        }

        public TLConstant(string name, double value)
            : base(BlockType.Constant, name)
        {
            TlBlockData = new TLBlockOutputData();
            TlBlockData.Value = new[] { value };
            AddOutput(1);
        }

        /// <summary>A constant that outputs a variable of the given width.</summary>
        public TLConstant(DDVariableID variable, uint width)
            : base(BlockType.Constant, variable.Name)
        {
            TlBlockData = new TLBlockOutputData();
            TlBlockData.Variable = variable;
            TlBlockData.Width = width;
            AddOutput(width);
        }

        public TLBlockOutputData TlBlockData { get; private set; }
    }
}
