using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// The TargetLink data of a block output: the variable it is written to, or the class, name,
    /// type, scaling and range a variable is made from.
    /// </summary>
    public class TLBlockOutputData
    {
        public TLBlockOutputData()
        {
            Lsb = new double[] { 1.0 };
            Offset = new double[] { 0.0 };
            Arb = new bool[] { false };
        }

        public DDVariableID Variable { get; set; }

        public DDVariableClassID Class { get; set; }

        public string Name { get; set; }

        public DDTypedefID Type { get; set; }

        public DDScalingID Scaling { get; set; }

        public uint? Width { get; set; }

        public string Address { get; set; }

        public double? Max { get; set; }

        public double? Min { get; set; }

        /// <summary>Resolution per element, used when no scaling object is given.</summary>
        public double[] Lsb { get; set; }

        public double[] Offset { get; set; }

        /// <summary>Arbitrary (not power of two) resolution per element.</summary>
        public bool[] Arb { get; set; }

        /// <summary>The value of a constant block, one per element.</summary>
        public double[] Value { get; set; }

        /// <summary>Name of the variable in the custom code of a custom code block.</summary>
        public string CCVarName { get; set; }

        /// <summary>Handle of the block variable once exported to the data dictionary.</summary>
        public uint DdHandle { get; set; }
    }
}
