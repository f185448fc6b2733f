/*
 * Creates the data dictionary variables and data store blocks for one mode switch queue of a
 * connector. Create builds a struct variable named after the connector ID under RTE/MODE_SWITCH
 * and then adds components to it. These are a ModeQueue vector, write and read indices and an
 * entry counter, each wrapped in a TLDataStore that is placed in the connector's subsystem. Which
 * parts exist depends on the mode group's mode count and the queue length, so all properties
 * except QueueLength stay null until Create runs, and some stay null afterwards.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    using System.Collections.Generic;

    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

    public class ModeSwitchVariable
    {
        private ModeConnector connector;
        private RteModeDeclarationGroup group;        
        private TLDataStore queue;
        private TLDataStore entries;
        private TLDataStore read;
        private TLDataStore write;
        /// <summary>
        /// Length of the ModeQueue vector; it also selects the integer type of the index and
        /// counter variables.
        /// </summary>
        private int queueLength = 0;

        /// <summary>
        /// Set through the out parameter of RteDataTypeServer.DemandModeType during Create, and
        /// false until then.
        /// </summary>
        private bool isAtomicAccessable;
        
        public ModeSwitchVariable(
            ModeConnector connector, RteModeDeclarationGroup group, int queueLength)
        {
            this.queueLength = queueLength;
            this.connector = connector; 
            this.group = group;
        }

        /// <summary>
        /// Null unless Create has run for a group with more than one mode.
        /// </summary>
        public TLDataStore Queue
        {
            get
            {
                return this.queue;
            }
        }   
     
        public TLDataStore Entries
        {
            get
            {
                return this.entries;
            }
        }
 
        /// <summary>
        /// Read and Write stay null unless Create has run with a queue length above 1.
        /// </summary>
        public TLDataStore Read
        {
            get
            {
                return this.read;
            }
        }

        public TLDataStore Write
        {
            get
            {
                return this.write;
            }
        }

        public int QueueLength
        {
            get
            {
                return this.queueLength;
            }
        }

        public bool IsAtomicAccessable
        {
            get
            {
                return this.isAtomicAccessable;
            }
        }

        /// <summary>
        /// The connector's Subsystem must be set before this runs, since every data store created
        /// here is added to it.
        /// </summary>
        public void Create(DSDataDictionary dd)
        {
            string baseName = "Rte_ModeSwitch_" + this.connector.Id;  
                     
            DDVariableClassID schedulerQueueClass = RteVariableClassServer.DemandModeQueueStruct(dd);
            DDTypedefID modeQueueType = DDTypedefServer.DemandImplicitStruct(dd);

            DDPathName ddPath = new DDPathName("RTE/MODE_SWITCH/" + baseName);
            DDVariableID modeQueueVar = DDVariableServer.DemandStruct(dd, ddPath, schedulerQueueClass, modeQueueType, baseName);

            DDTypedefID dataType = RteDataTypeServer.DemandModeType(
                dd, this.group, out this.isAtomicAccessable);

            DDScalingID varScaling = DDScaleServer.CreateVoidScaling(dd);

            DDVariableClassID queueVarClass = DDVariableClassServer.demandStructComponentVariableClass(dd);
            
            // Initial contents of the ModeQueue vector; index 0 is written explicitly, so a queue
            // length of 0 makes SetValue throw.
            double[] modeValues = new double[this.queueLength];
            modeValues.SetValue(0.0, 0);

            DDVariableID queueVar;
            // With one mode or none, neither the ModeQueue component nor the Queue block is
            // created.
            if (this.group.Modes.Count > 1)
            {
                queueVar = DDVariableServer.DemandComponentVector(
                    dd, modeQueueVar, "ModeQueue", queueVarClass, dataType, varScaling, "$D", (uint)this.queueLength);
                DDScaleServer.CreateLocalScaling(queueVar, varScaling);
                this.queue = new TLDataStore(queueVar, modeValues, (uint)this.queueLength);
                this.queue.DataStoreName = "Queue";
                this.connector.Subsystem.AddChildBlock(this.queue);
            }

            DDTypedefID queueTypeDef;
            // The smallest unsigned type allowed by these bounds is used for the indices and the
            // counter; example: a length of 300 exceeds 0x100 but not 0x10000, so UInt16 is
            // chosen.
            if (this.queueLength <= 0x100)            
            {
                queueTypeDef = DDTypedefServer.DemandUInt8(dd);
            }
            else if (this.queueLength <= 0x10000)
            {
                queueTypeDef = DDTypedefServer.DemandUInt16(dd);                
            }
            else
            {
                queueTypeDef = DDTypedefServer.DemandUInt32(dd);                                
            }

            // The indices and the counter use the restart variable class, unlike the ModeQueue
            // vector, which uses the plain struct component class.
            DDVariableClassID persistenceQueueVarClass = DDVariableClassServer.demandStructComponentRestartVariableClass(dd);

            // For a queue length of 1 or less, no WriteIndex or ReadIndex exists and Write and
            // Read stay null; the Entries counter below is created in every case.
            if (this.queueLength > 1)
            {
                DDVariableID writeIndexVar = DDVariableServer.DemandComponentScalar(
                    dd, modeQueueVar, "WriteIndex", persistenceQueueVarClass, 
                    queueTypeDef, DDScaleServer.CreateVoidScaling(dd), "$D", 0);
                DDScaleServer.CreateLocalScaling(writeIndexVar, 1.0, 0);
                this.write = new TLDataStore(writeIndexVar, 1.0);
                this.write.DataStoreName = "Write";
                this.connector.Subsystem.AddChildBlock(this.write);
             
                DDVariableID readIndexVar = DDVariableServer.DemandComponentScalar(
                    dd, modeQueueVar, "ReadIndex", persistenceQueueVarClass, 
                    queueTypeDef, DDScaleServer.CreateVoidScaling(dd), "$D", 0);
                DDScaleServer.CreateLocalScaling(readIndexVar, 1.0, 0);
                this.read = new TLDataStore(readIndexVar, 1.0);
                this.read.DataStoreName = "Read";
                this.connector.Subsystem.AddChildBlock(this.read);
            }

            DDVariableID entriesVar = DDVariableServer.DemandComponentScalar(
                dd, modeQueueVar, "Entries", persistenceQueueVarClass,
                queueTypeDef, DDScaleServer.CreateVoidScaling(dd), "$D", 0);
            DDScaleServer.CreateLocalScaling(entriesVar, 1.0, 0);
            this.entries = new TLDataStore(entriesVar, 1.0);
            this.entries.DataStoreName = "Entries";
            this.connector.Subsystem.AddChildBlock(this.entries);
        }
    }
}
