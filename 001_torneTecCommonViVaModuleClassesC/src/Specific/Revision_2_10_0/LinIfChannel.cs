namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Container LinIfChannel
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinIfChannel")]
    [DescriptionAttribute("")]
    [UUIDAttribute("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
    [ShortNameAttribute("LinIfChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Sub)]
    public class LinIfChannel : ContainerBase, ILinIfChannel {
        
        private Parameter<string> _LinIfChannelConnectedClusterName;
        
        private Parameter<long> _LinIfChannelId;
        
        private Parameter<Nullable<long>> _LinIfChannelTransferRate;
        
        private Parameter<Nullable<bool>> _LinIfIsSlaveSimulation;
        
        private Parameter<long> _LinIfScheduleRequestQueueLength;
        
        private Parameter<string> _LinIfAutostartScheduleTableRef;
        
        private Parameter<string> _LinIfChannelRef;
        
        private Containers<LinIfFrame, ILinIfFrame> _LinIfFrame;
        
        private Container<LinIfMaster> _LinIfMaster;
        
        private Containers<LinIfScheduleTable, ILinIfScheduleTable> _LinIfScheduleTable;
        
        private Containers<LinIfSlave, ILinIfSlave> _LinIfSlave;
        
        public LinIfChannel() {
            this._init();
        }
        
        public LinIfChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
/// <summary>
/// Container-Parameter LinIfChannelConnectedClusterName
/// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute(@"Name of the LinCluster this channel is defined in.
							")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.URI)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public string LinIfChannelConnectedClusterName     
        {
            get {
                return _LinIfChannelConnectedClusterName.GetValue();
            }
            set {
                _LinIfChannelConnectedClusterName.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Parameter LinIfChannelId
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute(@"Internal ID for the channel on LIN Interface level.
                                        This parameter shall map the NetworkHandleType to the physical LIN channel.

                                        Implementation Type: NetworkHandleType")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public long LinIfChannelId     
        {
            get {
                return _LinIfChannelId.GetValue();
            }
            set {
                _LinIfChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Parameter LinIfChannelTransferRate
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute(@"Transfer rate of the underlying LIN channel in Bd. 

Default value is 20000.")]
        [DefaultValueAttribute("20000")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate")]
        [MinValueAttribute("500")]
        [MaxValueAttribute("80000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public Nullable<long> LinIfChannelTransferRate     
        {
            get {
                return _LinIfChannelTransferRate.GetValue();
            }
            set {
                _LinIfChannelTransferRate.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Parameter LinIfIsSlaveSimulation
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.")]
        [DefaultValueAttribute("true")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public Nullable<bool> LinIfIsSlaveSimulation     
        {
            get {
                return _LinIfIsSlaveSimulation.GetValue();
            }
            set {
                _LinIfIsSlaveSimulation.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Parameter LinIfScheduleRequestQueueLength
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Number of schedule requests the schedule table manager can handle for this channel.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Local)]
        public long LinIfScheduleRequestQueueLength     
        {
            get {
                return _LinIfScheduleRequestQueueLength.GetValue();
            }
            set {
                _LinIfScheduleRequestQueueLength.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Parameter LinIfAutostartScheduleTableRef
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute("Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfAutostartScheduleTableRef     
        {
            get {
                return _LinIfAutostartScheduleTableRef.GetValue();
            }
            set {
                _LinIfAutostartScheduleTableRef.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Parameter LinIfChannelRef
        /// </summary>
        [CategoryAttribute("LinIfChannel")]
        [DescriptionAttribute(@"Reference to the used channel in Lin.

                                        Replaces LINIF_CHANNEL_INDEX")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.Foreign_Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfChannelRef     
        {
            get {
                return _LinIfChannelRef.GetValue();
            }
            set {
                _LinIfChannelRef.SetValue(value);
            }
        }

        /// <summary>
        /// Container-Container LinIfFrame
        /// </summary>
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Generic container for all types of LIN frames.")]
        [UUIDAttribute("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
        [ShortNameAttribute("LinIfFrame")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
        [PropertyTypeAttribute(EnumPropertyType.Child)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfFrame> LinIfFrame {
            get {
                return this._LinIfFrame;
            }
        }
        
        /// <summary>
        /// Container-Container LinIfMaster
        /// </summary>
        [CategoryAttribute("LinIfMaster")]
        [DescriptionAttribute("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
        [UUIDAttribute("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
        [ShortNameAttribute("LinIfMaster")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
        [PropertyTypeAttribute(EnumPropertyType.Child)]
        [BrowsableAttribute(false)]
        public ILinIfMaster LinIfMaster {
            get {
                return this._LinIfMaster.Item;
            }
        }
        
        /// <summary>
        /// Container-Container LinIfScheduleTable
        /// </summary>
        [CategoryAttribute("LinIfScheduleTable")]
        [DescriptionAttribute("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
        [UUIDAttribute("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
        [ShortNameAttribute("LinIfScheduleTable")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
        [PropertyTypeAttribute(EnumPropertyType.Child)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfScheduleTable> LinIfScheduleTable {
            get {
                return this._LinIfScheduleTable;
            }
        }
        
        /// <summary>
        /// Container-Container LinIfSlave
        /// </summary>
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("The Node attributes of the Slaves are provided with these parameter.")]
        [UUIDAttribute("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
        [ShortNameAttribute("LinIfSlave")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
        [PropertyTypeAttribute(EnumPropertyType.Child)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfSlave> LinIfSlave {
            get {
                return this._LinIfSlave;
            }
        }
        
        private void _init() {
            this._LinIfChannelConnectedClusterName = new Parameter<string>(this, "LinIfChannelConnectedClusterName");
            this._LinIfChannelId = new Parameter<long>(this, "LinIfChannelId");
            this._LinIfChannelId.SetValue(0L);
            this._LinIfChannelTransferRate = new Parameter<Nullable<long>>(this, "LinIfChannelTransferRate");
            this._LinIfIsSlaveSimulation = new Parameter<Nullable<bool>>(this, "LinIfIsSlaveSimulation");
            this._LinIfScheduleRequestQueueLength = new Parameter<long>(this, "LinIfScheduleRequestQueueLength");
            this._LinIfScheduleRequestQueueLength.SetValue(0L);
            this._LinIfAutostartScheduleTableRef = new Parameter<string>(this, "LinIfAutostartScheduleTableRef");
            this._LinIfChannelRef = new Parameter<string>(this, "LinIfChannelRef");
            this._LinIfFrame = new Containers<LinIfFrame, ILinIfFrame>(this, false);
            this._LinIfMaster = new Container<LinIfMaster>(this);
            this._LinIfScheduleTable = new Containers<LinIfScheduleTable, ILinIfScheduleTable>(this, false);
            this._LinIfSlave = new Containers<LinIfSlave, ILinIfSlave>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfChannelConnectedClusterName", EnumPropertyType.Local, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName"}),
                new ContainerPropertyInformation("LinIfChannelId", EnumPropertyType.Local, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId"}),
                new ContainerPropertyInformation("LinIfChannelTransferRate", EnumPropertyType.Local, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate"}),
                new ContainerPropertyInformation("LinIfIsSlaveSimulation", EnumPropertyType.Local, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation"}),
                new ContainerPropertyInformation("LinIfScheduleRequestQueueLength", EnumPropertyType.Local, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength"}),
                new ContainerPropertyInformation("LinIfAutostartScheduleTableRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef"}),
                new ContainerPropertyInformation("LinIfChannelRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"}),
                new ContainerPropertyInformation("LinIfFrame", EnumPropertyType.Child, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"}),
                new ContainerPropertyInformation("LinIfMaster", EnumPropertyType.Child, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster"}),
                new ContainerPropertyInformation("LinIfScheduleTable", EnumPropertyType.Child, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"}),
                new ContainerPropertyInformation("LinIfSlave", EnumPropertyType.Child, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave"})};

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;
        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}
