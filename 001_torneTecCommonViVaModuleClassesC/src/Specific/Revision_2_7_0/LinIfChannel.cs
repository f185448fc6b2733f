namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The AUTOSAR Lin Interface Channel
    /// 
    /// This container allows setting the parameters required for each LIN channel, which are:
    /// • The channel ID
    /// • The channel reference
    /// • One or several schedule tables used on this channel
    /// • One reference to the schedule table to autostart
    /// • One list of frames
    /// • The cluster name
    /// • The ScheduleRequestQueueLength
    /// If the channel is dedicated to a Slave, the LIN transfer rate can be set.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")                                                  , Category("LinIfChannel")                                                      , Description("")                                                      , torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")                       , torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfChannel")                   , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")                      , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")           , Browsable(false)                                                             , torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class LinIfChannel : ContainerBase, ILinIfChannel, IModuleContainer
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfChannelConnectedClusterName", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName" }),
                new ContainerPropertyInformation("LinIfChannelId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId" }),
                new ContainerPropertyInformation("LinIfChannelTransferRate", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate" }),
                new ContainerPropertyInformation("LinIfIsSlaveSimulation", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation" }),
                new ContainerPropertyInformation("LinIfScheduleRequestQueueLength", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength" }),
                new ContainerPropertyInformation("LinIfAutostartScheduleTableRef", EnumPropertyType.ReferenceDest, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef" }),
                new ContainerPropertyInformation("LinIfChannelRef", EnumPropertyType.ReferenceDest, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef" }),
                new ContainerPropertyInformation("LinIfFrame", EnumPropertyType.Container, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame" }),
                new ContainerPropertyInformation("LinIfMaster", EnumPropertyType.Container, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster" }),
                new ContainerPropertyInformation("LinIfScheduleTable", EnumPropertyType.Container, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable" }),
                new ContainerPropertyInformation("LinIfSlave", EnumPropertyType.Container, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave" })};
        
        private Parameter<string> _LinIfChannelConnectedClusterName;
        
        private Parameter<long> _LinIfChannelId;
        
        private Parameter<System.Nullable<long>> _LinIfChannelTransferRate;
        
        private Parameter<System.Nullable<bool>> _LinIfIsSlaveSimulation;
        
        private Parameter<long> _LinIfScheduleRequestQueueLength;
        
        private Parameter<string> _LinIfAutostartScheduleTableRef;
        
        private Parameter<string> _LinIfChannelRef;
        
        private Containers<LinIfFrame, ILinIfFrame> _LinIfFrame;
        
        private Container<LinIfMaster> _LinIfMaster;
        
        private Containers<LinIfScheduleTable, ILinIfScheduleTable> _LinIfScheduleTable;
        
        private Containers<LinIfSlave, ILinIfSlave> _LinIfSlave;
        
        /// <summary>
        /// Initializes an instance of the LinIfChannel class
        /// </summary>
        public LinIfChannel()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes an instance of the LinIfChannel class
        /// </summary>
        /// <param name="parent">
        /// The parent instance
        /// </param>
        /// <param name="name">
        /// The name of the instance
        /// </param>
        public LinIfChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Name of the LinCluster this channel is defined in.
        /// </summary>
        [Category("LinIfChannel")                       , Description("Name of the LinCluster this channel is defined in.\r\n\t\t\t\t\t\t\t")                       , DefaultValue("")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName")                       , torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        
        /// <summary>
        /// Internal ID for the channel on LIN Interface level.
        /// This parameter shall map the NetworkHandleType to the physical LIN channel.
        /// 
        /// Implementation Type: NetworkHandleType
        /// </summary>
        [Category("LinIfChannel")                       , Description("Internal ID for the channel on LIN Interface level.\r\n                                        This parameter shall map the NetworkHandleType to the physical LIN channel.\r\n\r\n                                        Implementation Type: NetworkHandleType")                       , DefaultValue("0")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId")                       , torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")                       , torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")                       , torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        
        /// <summary>
        /// Transfer rate of the underlying LIN channel in Bd. 
        /// 
        /// Default value is 20000.
        /// </summary>
        [Category("LinIfChannel")                       , Description("Transfer rate of the underlying LIN channel in Bd. \r\n\r\nDefault value is 20000.")                       , DefaultValue("20000")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate")                       , torneTec.CmnEcuConfigBaseServices.MinValueAttribute("500")                       , torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("80000")                       , torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Nullable<long> LinIfChannelTransferRate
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
        
        /// <summary>
        /// Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.
        /// </summary>
        [Category("LinIfChannel")                       , Description("Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.")                       , DefaultValue("true")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation")                       , torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Nullable<bool> LinIfIsSlaveSimulation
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
        
        /// <summary>
        /// Number of schedule requests the schedule table manager can handle for this channel.
        /// </summary>
        [Category("LinIfChannel")                       , Description("Number of schedule requests the schedule table manager can handle for this channel.")                       , DefaultValue("0")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength")                       , torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")                       , torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")                       , torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        
        /// <summary>
        /// Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.
        /// </summary>
        [Category("LinIfChannel")                       , Description(@"Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.")                       , DefaultValue("")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef")                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ReferenceDest)                       , torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        
        /// <summary>
        /// Reference to the used channel in Lin.
        /// 
        /// Replaces LINIF_CHANNEL_INDEX
        /// </summary>
        [Category("LinIfChannel")                       , Description("Reference to the used channel in Lin.\r\n\r\n                                        Replaces LINIF_CHANNEL_INDEX")                       , DefaultValue("")                       , torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")                       , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                       , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")                       , torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)                       , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ReferenceDest)                       , torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        
        /// <summary>
        /// Generic container for all types of LIN frames.
        /// </summary>
        [Category("LinIfFrame")                , Description("Generic container for all types of LIN frames.")                , torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")                , torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFrame")                , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")                , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")                , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")                , Browsable(false)                , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<ILinIfFrame> LinIfFrame
        {
            get
            {
                return this._LinIfFrame;
            }
        }
        
        /// <summary>
        /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
        /// </summary>
        [Category("LinIfMaster")                , Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")                , torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")                , torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfMaster")                , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")                , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")                , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")                , Browsable(false)                , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        public ILinIfMaster LinIfMaster
        {
            get
            {
                return this._LinIfMaster.Item;
            }
        }
        
        /// <summary>
        /// Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
        /// </summary>
        [Category("LinIfScheduleTable")                , Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")                , torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")                , torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfScheduleTable")                , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")                , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")                , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")                , Browsable(false)                , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<ILinIfScheduleTable> LinIfScheduleTable
        {
            get
            {
                return this._LinIfScheduleTable;
            }
        }
        
        /// <summary>
        /// The Node attributes of the Slaves are provided with these parameter.
        /// </summary>
        [Category("LinIfSlave")                , Description("The Node attributes of the Slaves are provided with these parameter.")                , torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")                , torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfSlave")                , torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")                , torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")                , torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")                , Browsable(false)                , torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<ILinIfSlave> LinIfSlave
        {
            get
            {
                return this._LinIfSlave;
            }
        }
        
        private void _init()
        {
            this._LinIfChannelConnectedClusterName = new Parameter<string>(this, "LinIfChannelConnectedClusterName");
            this._LinIfChannelId = new Parameter<long>(this, "LinIfChannelId");
            this._LinIfChannelId.SetValue(0);
            this._LinIfChannelTransferRate = new Parameter<System.Nullable<long>>(this, "LinIfChannelTransferRate");
            this._LinIfIsSlaveSimulation = new Parameter<System.Nullable<bool>>(this, "LinIfIsSlaveSimulation");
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
            return LinIfChannel.propertyInformation;
        }
        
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
    }
}
