using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>An output of a block: feeds any number of lines.</summary>
    public class OutputPort
    {
        private readonly List<Line> lines = new List<Line>();

        public OutputPort(Block owner, uint number, uint dimension)
        {
            Owner = owner;
            Number = number;
            Dimension = dimension;
        }

        public Block Owner { get; private set; }

        /// <summary>Number of the port on its block, from 0.</summary>
        public uint Number { get; internal set; }

        /// <summary>Width of the signal.</summary>
        public uint Dimension { get; set; }

        public string Name { get; set; }

        /// <summary>Names of the signals the port carries (a cell array for a bus).</summary>
        public string SignalName { get; set; }

        /// <summary>Handle of the port's block variable once exported to the data dictionary.</summary>
        public uint DDHandle { get; set; }

        /// <summary>The lines leaving the port.</summary>
        public List<Line> Lines
        {
            get { return lines; }
        }
    }
}
