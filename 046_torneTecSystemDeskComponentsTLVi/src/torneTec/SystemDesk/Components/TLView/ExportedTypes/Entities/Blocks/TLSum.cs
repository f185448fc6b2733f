/*
 * Represents a sum block with a chosen number of equally wide inputs, one output of that width,
 * and the sign string for its inputs.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink sum: adds or subtracts its inputs by the list of signs ("+-").</summary>
    public class TLSum : Block
    {
        /// <summary>
        /// Example: TLSum(2, "+-", 3) adds two 3-wide inputs and one 3-wide output; a count of 0 or
        /// less adds no inputs but still the output, and the sign string is stored without checking
        /// it against the count.
        /// </summary>
        public TLSum(int numberOfInputs, string listOfSigns, uint width)
            : base(BlockType.TlSum, "Sum")
        {
            ListOfSigns = listOfSigns;
            TlBlockData = new TLBlockOutputData();
            for (int i = 0; i < numberOfInputs; i++)
            {
                AddInput(width);
            }
            AddOutput(width);
        }

        public string ListOfSigns { get; private set; }

        public TLBlockOutputData TlBlockData { get; private set; }
    }
}
