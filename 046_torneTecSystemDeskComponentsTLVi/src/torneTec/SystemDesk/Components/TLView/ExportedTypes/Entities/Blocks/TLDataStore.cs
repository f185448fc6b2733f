/*
 * A data store block that holds the variable, the initial values and the width. TLDataStoreRead
 * and TLDataStoreWrite take this block and read name, variable and width from it.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink data store memory: a variable that data store blocks read and write.</summary>
    public class TLDataStore : Block
    {
        /// <summary>
        /// Scalar form. Example: initial 0.5 gives Initial {0.5} and width 1.
        /// </summary>
        public TLDataStore(DDVariableID dataStoreVariable, double initial)
            : this(dataStoreVariable, new double[] { initial }, 1)
        {
        }

        public TLDataStore(DDVariableID dataStoreVariable, double[] initial, uint width)
            : base(BlockType.TlDataStore, dataStoreVariable.Name)
        {
            DataStoreVariable = dataStoreVariable;
            Initial = initial;
            // Initial is stored as given, and its length isn't compared with width.
            Width = width;
        }

        public DDVariableID DataStoreVariable { get; private set; }

        /// <summary>The data store is named after its variable.</summary>
        public string DataStoreName
        {
            get { return DataStoreVariable.Name; }
        }

        public double[] Initial { get; private set; }

        public uint Width { get; private set; }
    }
}
