/*
 * A block that writes a data store; it takes name, variable and input width from the TLDataStore
 * it is given.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink data store write: one input written to the data store.</summary>
    public class TLDataStoreWrite : Block
    {
        public TLDataStoreWrite(TLDataStore dataStore)
            : base(BlockType.TlDataStoreWrite, "Write " + dataStore.DataStoreName)
        {
            DataStore = dataStore;
            // The input is as wide as the store, so a value of the store's width can be written to
            // it.
            AddInput(dataStore.Width);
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
