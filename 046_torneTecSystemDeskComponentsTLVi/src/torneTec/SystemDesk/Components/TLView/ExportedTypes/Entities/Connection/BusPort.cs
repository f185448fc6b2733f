using System.Text;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>
    /// A TargetLink bus port block: one output carrying a bus whose elements are the given
    /// variables, each with its own output data.
    /// </summary>
    public class BusPort : Block
    {
        protected BusPort(BlockType blockType, string name, DDVariableID[] elements)
            : base(blockType, name)
        {
            TlBlockData = new TLBlockOutputData[elements.Length];
            for (int i = 0; i < elements.Length; i++)
            {
                TlBlockData[i] = new TLBlockOutputData();
                TlBlockData[i].Variable = elements[i];
            }
            AddInput((uint)elements.Length);
            AddOutput((uint)elements.Length);
        }

        /// <summary>The output data of the bus elements, in bus order.</summary>
        public TLBlockOutputData[] TlBlockData { get; private set; }

        /// <summary>
        /// The value of the block's data parameter in MATLAB: the element variables as a cell
        /// array of names, ending the quoted parameter and the statement. widthCounter counts
        /// the elements written.
        /// </summary>
        public static string BuildMLBlockData(BusPort busPort, ref ushort widthCounter)
        {
            StringBuilder data = new StringBuilder("{");
            foreach (TLBlockOutputData element in busPort.TlBlockData)
            {
                if (widthCounter > 0)
                {
                    data.Append(",");
                }
                data.Append("''" + (element.Variable != null ? element.Variable.Name : element.Name) + "''");
                widthCounter++;
            }
            data.Append("}');");
            return data.ToString();
        }
    }
}
