/*
 * Builds the DataDictionary struct that holds a queue of pending mode switches for one mode
 * connector. The constructor stores the connector, mode declaration group and queue length. Create
 * must then run once to add the struct Rte_ModeSwitch_<connector id> under RTE/MODE_SWITCH
 * together with its components; before that, the variable properties are null. Which components
 * exist depends on the inputs: Queue only for groups with more than one mode, WriteIndex and
 * ReadIndex only for queues longer than one entry, and Entries always.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    using System;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

    internal class QueuedModeSwitchVariable
    {
        private ModeConnector connector;
        private RteModeDeclarationGroup group;
        private DDVariableID queue;
        private DDVariableID entries;
        private DDVariableID read;
        private DDVariableID write;

        /// <summary>
        /// Number of queue slots; Create needs it to be at least 1.
        /// </summary>
        private int queueLength;

        /// <summary>
        /// Set through the out parameter of DemandModeType during Create.
        /// </summary>
        private bool isAtomicAccessable;

        // Identification
        //***************

        /// <summary>
        /// Signal name;
        /// </summary>
        private String name;

        /// <summary>
        /// TL signal variable
        /// </summary>
        private DDVariableID ddVariable;

        /// <summary>
        /// Gets the variable in the DataDictionary.
        /// </summary>
        public DDVariableID DDVariable
        {
            get { return this.ddVariable; }
        }

        /// <summary>
        /// Gets the name of the variable.
        /// </summary>
        public String Name
        {
            get { return this.name; }
        }

        public RteModeDeclarationGroup Group
        {
            get { return this.group; }
        }

        /// <summary>
        /// Get the <see cref="RteViewToTlViewEnvironment"/> based on the current <see cref="RteViewToTlView.DD"/>.
        /// </summary>
        private RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        public QueuedModeSwitchVariable(ModeConnector connector, RteModeDeclarationGroup group, int queueLength)
        {
            this.queueLength = queueLength;

            this.connector = connector;
            this.group = group;
        }

        public DDVariableID Queue
        {
            get { return this.queue; }
        }

        public DDVariableID Entries
        {
            get { return this.entries; }
        }

        public DDVariableID Read
        {
            get { return this.read; }
        }

        public DDVariableID Write
        {
            get { return this.write; }
        }

        public int QueueLength
        {
            get { return this.queueLength; }
        }

        public bool IsAtomicAccessable
        {
            get
            {
                return this.isAtomicAccessable;
            }
        }
        /// <summary>
        /// Example: queue length 4 with three modes gives Queue[4], WriteIndex, ReadIndex and
        /// Entries, while length 1 with a single mode gives only Entries.
        /// </summary>
        public void Create(DSDataDictionary dd)
        {
            this.name = "Rte_ModeSwitch_" + this.connector.Id;
            DDVariableClassID mmVarNoInit = RteVariableClassServer.DemandMMVarNoInit(MemoryMapSizePostfixes._UNSPECIFIED);
            DDTypedefID structType = DDTypedefServer.DemandImplicitStruct(dd);
            DDPathName ddPath = new DDPathName("RTE/MODE_SWITCH/" + this.name);

            // The struct itself uses the no-init class for the unspecified size postfix and the
            // implicit struct type.
            this.ddVariable = DDVariableServer.DemandStruct(dd, ddPath, mmVarNoInit, structType, this.name);

            DDTypedefID modeType = RteDataTypeServer.DemandModeType(dd, this.group, out this.isAtomicAccessable);
            DDScalingID scaling = DDScaleServer.CreateVoidScaling(dd);
            DDVariableClassID cmpVarNoInit = DDVariableClassServer.demandStructComponentVariableClass(dd);

            // Elements already start at 0.0. Setting index 0 explicitly throws for a queue length
            // of 0, so the length must be at least 1.
            double[] init = new double[this.queueLength];
            init.SetValue(0.0, 0);

            // With one mode or fewer the Queue component is skipped and Queue stays null.
            if (this.group.Modes.Count > 1)
            {
                // A vector of the mode type with one slot per queue entry, all starting at 0; it
                // then gets a local copy of the void scaling.
                this.queue = DDVariableServer.DemandComponentVector(dd, this.ddVariable, "Queue", cmpVarNoInit, modeType, scaling, "$D", (uint)this.queueLength, init);

                DDScaleServer.CreateLocalScaling(this.queue, scaling);
            }

            // The unsigned type chosen for the range queueLength is shared by WriteIndex,
            // ReadIndex and Entries.
            DDTypedefID indexType = RteDataTypeServer.GetUIntTypeByRange((uint)this.queueLength);

            // For a single slot the read and write positions are omitted, and Read and Write then
            // stay null.
            if (queueLength > 1)
            {
                DDVariableClassID cmpVarNoInitRestart = DDVariableClassServer.demandStructComponentRestartVariableClass(dd);
                // Both index components use the restart component class, start at 0 and get a
                // local scaling built from 1 and 0.
                this.write = DDVariableServer.DemandComponentScalar(dd, this.ddVariable, "WriteIndex", cmpVarNoInitRestart, indexType, DDScaleServer.CreateVoidScaling(dd), "$D", 0);
                DDScaleServer.CreateLocalScaling(this.write, 1, 0);

                this.read = DDVariableServer.DemandComponentScalar(dd, this.ddVariable, "ReadIndex", cmpVarNoInitRestart, indexType, DDScaleServer.CreateVoidScaling(dd), "$D", 0);
                DDScaleServer.CreateLocalScaling(this.read, 1, 0);
            }

            DDVariableClassID entriesCmpVarNoInit = DDVariableClassServer.demandStructComponentRestartVariableClass(dd);
            // Entries is always created, with the same index type, restart class, start value 0
            // and local scaling as the indexes.
            this.entries = DDVariableServer.DemandComponentScalar(dd, this.ddVariable, "Entries", entriesCmpVarNoInit, indexType, DDScaleServer.CreateVoidScaling(dd), "$D", 0);
            DDScaleServer.CreateLocalScaling(this.entries, 1, 0);

            // Only the struct is instanced; the components were all created with it as their
            // parent.
            RteVariableServer.CreateInstance(this.ddVariable);
        }
    }
}
