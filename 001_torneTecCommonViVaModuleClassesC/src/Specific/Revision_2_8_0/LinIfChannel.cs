namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    [Category("LinIfChannel")]
    [Description("")]
    [UUID("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
    [ShortName("LinIfChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Regular)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfChannel : ContainerBase, ILinIfChannel
    {
        private Parameter<string> _LinIfChannelConnectedClusterName;
        private Parameter<long> _LinIfChannelId;
        private Parameter<long?> _LinIfChannelTransferRate;
        private Parameter<bool?> _LinIfIsSlaveSimulation;
        private Parameter<long> _LinIfScheduleRequestQueueLength;
        private Parameter<string> _LinIfAutostartScheduleTableRef;
        private Parameter<string> _LinIfChannelRef;
        private Containers<LinIfFrame, ILinIfFrame> _LinIfFrame;
        private Container<LinIfMaster> _LinIfMaster;
        private Containers<LinIfScheduleTable, ILinIfScheduleTable> _LinIfScheduleTable;
        private Containers<LinIfSlave, ILinIfSlave> _LinIfSlave;

        /// <summary>
        /// Constructor for the LinIfChannel class.
        /// </summary>
        public LinIfChannel()
        {
            this._init();
        }

        /// <summary>
        /// Constructor for the LinIfChannel class.
        /// </summary>
        /// <param name="parent">The IContainerHome for the LinIfChannel.</param>
        /// <param name="name">The Name for the LinIfChannel object.</param>
        public LinIfChannel(IContainerHome parent, string name)
                : base(parent, name)
        {
            this._init();
        }

        #region Parameters

        [Category("LinIfChannel")]
        [Description("Name of the LinCluster this channel is defined in.\r\n\t\t\t\t\t\t\t")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Fixed)]
        public string LinIfChannelConnectedClusterName
        {
            get
            {
                return this._LinIfChannelConnectedClusterName.GetValue();
            }
            set
            {
                this._LinIfChannelConnectedClusterName.SetValue(value);
            }
        }

        [Category("LinIfChannel")]
        [Description("Internal ID for the channel on LIN Interface level.\r\n                                        This parameter shall map the NetworkHandleType to the physical LIN channel.\r\n\r\n                                        Implementation Type: NetworkHandleType")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfChannelId
        {
            get
            {
                return this._LinIfChannelId.GetValue();
            }
            set
            {
                this._LinIfChannelId.SetValue(value);
            }
        }

        [Category("LinIfChannel")]
        [Description("Transfer rate of the underlying LIN channel in Bd. \r\n\r\nDefault value is 20000.")]
        [DefaultValue("20000")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate")]
        [MinValue("500")]
        [MaxValue("80000")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long? LinIfChannelTransferRate
        {
            get
            {
                return this._LinIfChannelTransferRate.GetValue();
            }
            set
            {
                this._LinIfChannelTransferRate.SetValue(value);
            }
        }

        [Category("LinIfChannel")]
        [Description("Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.")]
        [DefaultValue("true")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Fixed)]
        public bool? LinIfIsSlaveSimulation
        {
            get
            {
                return this._LinIfIsSlaveSimulation.GetValue();
            }
            set
            {
                this._LinIfIsSlaveSimulation.SetValue(value);
            }
        }

        [Category("LinIfChannel")]
        [Description("Number of schedule requests the schedule table manager can handle for this channel.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long LinIfScheduleRequestQueueLength
        {
            get
            {
                return this._LinIfScheduleRequestQueueLength.GetValue();
            }
            set
            {
                this._LinIfScheduleRequestQueueLength.SetValue(value);
            }
        }

        [Category("LinIfChannel")]
        [Description("Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Referenced)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfAutostartScheduleTableRef
        {
            get
            {
                return this._LinIfAutostartScheduleTableRef.GetValue();
            }
            set
            {
                this._LinIfAutostartScheduleTableRef.SetValue(value);
            }
        }

        [Category("LinIfChannel")]
        [Description("Reference to the used channel in Lin.\r\n\r\n                                        Replaces LINIF_CHANNEL_INDEX")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
        [ParameterType(EnumParameterType.LINKTIME_REFERENCE)]
        [PropertyType(EnumPropertyType.Referenced)]
        [DestinationRef("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfChannelRef
        {
            get
            {
                return this._LinIfChannelRef.GetValue();
            }
            set
            {
                this._LinIfChannelRef.SetValue(value);
            }
        }
        #endregion
        #region Containers

        [Category("LinIfFrame")]
        [Description("Generic container for all types of LIN frames.")]
        [UUID("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
        [ShortName("LinIfFrame")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
        [PropertyType(EnumPropertyType.Generic)]
        [Browsable(false)]
        public IContainers<ILinIfFrame> LinIfFrame
        {
            get
            {
                return this._LinIfFrame;
            }
        }

        [Category("LinIfMaster")]
        [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
        [UUID("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
        [ShortName("LinIfMaster")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
        [PropertyType(EnumPropertyType.Generic)]
        [Browsable(false)]
        public ILinIfMaster LinIfMaster
        {
            get
            {
                return this._LinIfMaster.Item;
            }
        }

        [Category("LinIfScheduleTable")]
        [Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
        [UUID("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
        [ShortName("LinIfScheduleTable")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
        [PropertyType(EnumPropertyType.Generic)]
        [Browsable(false)]
        public IContainers<ILinIfScheduleTable> LinIfScheduleTable
        {
            get
            {
                return this._LinIfScheduleTable;
            }
        }

        [Category("LinIfSlave")]
        [Description("The Node attributes of the Slaves are provided with these parameter.")]
        [UUID("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
        [ShortName("LinIfSlave")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
        [PropertyType(EnumPropertyType.Generic)]
        [Browsable(false)]
        public IContainers<ILinIfSlave> LinIfSlave
        {
            get
            {
                return this._LinIfSlave;
            }
        }
        #endregion
        #region Create Members

        private void _init()
        {
            this._LinIfChannelConnectedClusterName = new Parameter<string>(this, "LinIfChannelConnectedClusterName");
            this._LinIfChannelId = new Parameter<long>(this, "LinIfChannelId");
            this._LinIfChannelId.SetValue(0);
            this._LinIfChannelTransferRate = new Parameter<long?>(this, "LinIfChannelTransferRate");
            this._LinIfIsSlaveSimulation = new Parameter<bool?>(this, "LinIfIsSlaveSimulation");
            this._LinIfScheduleRequestQueueLength = new Parameter<long>(this, "LinIfScheduleRequestQueueLength");
            this._LinIfScheduleRequestQueueLength.SetValue(0);
            this._LinIfAutostartScheduleTableRef = new Parameter<string>(this, "LinIfAutostartScheduleTableRef");
            this._LinIfChannelRef = new Parameter<string>(this, "LinIfChannelRef");
            this._LinIfFrame = new Containers<LinIfFrame, ILinIfFrame>(this, false);
            this._LinIfMaster = new Container<LinIfMaster>(this);
            this._LinIfScheduleTable = new Containers<LinIfScheduleTable, ILinIfScheduleTable>(this, false);
            this._LinIfSlave = new Containers<LinIfSlave, ILinIfSlave>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = 
        {
        new ContainerPropertyInformation("LinIfChannelConnectedClusterName", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName"}),
        new ContainerPropertyInformation("LinIfChannelId", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId"}),
        new ContainerPropertyInformation("LinIfChannelTransferRate", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate"}),
        new ContainerPropertyInformation("LinIfIsSlaveSimulation", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation"}),
        new ContainerPropertyInformation("LinIfScheduleRequestQueueLength", EnumPropertyType.Fixed, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength"}),
        new ContainerPropertyInformation("LinIfAutostartScheduleTableRef", EnumPropertyType.Referenced, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef"}),
        new ContainerPropertyInformation("LinIfChannelRef", EnumPropertyType.Referenced, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"}),
        new ContainerPropertyInformation("LinIfFrame", EnumPropertyType.Generic, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"}),
        new ContainerPropertyInformation("LinIfMaster", EnumPropertyType.Generic, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster"}),
        new ContainerPropertyInformation("LinIfScheduleTable", EnumPropertyType.Generic, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"}),
        new ContainerPropertyInformation("LinIfSlave", EnumPropertyType.Generic, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave"})
        };

        #endregion

        #region Explicit interface implementations

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }

        #endregion
    }
}
