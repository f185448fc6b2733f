using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>An input of a block: fed by at most one line.</summary>
    public class InputPort
    {
        public InputPort(Block owner, uint number, uint dimension)
        {
            Owner = owner;
            Number = number;
            Dimension = dimension;
        }

        /// <summary>The block the port belongs to.</summary>
        public Block Owner { get; private set; }

        /// <summary>Number of the port on its block, from 0.</summary>
        public uint Number { get; internal set; }

        /// <summary>Width of the signal.</summary>
        public uint Dimension { get; set; }

        public string Name { get; set; }

        /// <summary>Handle of the port's block variable once exported to the data dictionary.</summary>
        public uint DDHandle { get; set; }

        /// <summary>The line that feeds the port; null while unconnected.</summary>
        public Line Line { get; internal set; }
    }
}
