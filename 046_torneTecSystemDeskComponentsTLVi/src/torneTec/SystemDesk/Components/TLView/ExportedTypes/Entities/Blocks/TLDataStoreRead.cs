/*
 * A block that reads a data store; it takes name, variable and output width from the TLDataStore
 * it is given.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink data store read: one output with the data store's value.</summary>
    public class TLDataStoreRead : Block
    {
        public TLDataStoreRead(TLDataStore dataStore)
            : base(BlockType.TlDataStoreRead, "Read " + dataStore.DataStoreName)
        {
            DataStore = dataStore;
            // The output is as wide as the store, so a store of width 4 gives a 4-wide output.
            AddOutput(dataStore.Width);
        }

        public TLDataStore DataStore { get; private set; }

        public DDVariableID DataStoreVariable
        {
            get { return DataStore.DataStoreVariable; }
        }

        public string DataStoreName
        {
            get { return DataStore.DataStoreName; }
        }
    }
}
