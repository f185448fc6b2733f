using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// The LinIfChannel container defines all settings of a Lin Interface channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfChannel")]
    [Description("")]
    [UUID("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
    [ShortName("LinIfChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleConfigurationValues)]
    public class LinIfChannel : ContainerBase, ILinIfChannel, IModuleContainer
    {
        #region Attributes

        private Parameter<string> _LinIfChannelConnectedClusterName;
        /// <summary>
        /// Name of the LinCluster this channel is defined in.
        /// </summary>
        [Category("LinIfChannel")]
        [Description("Name of the LinCluster this channel is defined in.\r\n\t\t\t\t\t\t\t")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Value)]
        public string LinIfChannelConnectedClusterName
        {
            get
            {
                return _LinIfChannelConnectedClusterName.GetValue();
            }
            set
            {
                _LinIfChannelConnectedClusterName.SetValue(value);
            }
        }

        private Parameter<long> _LinIfChannelId;
        /// <summary>
        /// Internal ID for the channel on LIN Interface level.<br />
        /// This parameter shall map the NetworkHandleType to the physical LIN channel.<br /><br />
        /// Implementation Type: NetworkHandleType
        /// </summary>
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
        [PropertyType(EnumPropertyType.Value)]
        public long LinIfChannelId
        {
            get
            {
                return _LinIfChannelId.GetValue();
            }
            set
            {
                _LinIfChannelId.SetValue(value);
            }
        }

        private Parameter<long?> _LinIfChannelTransferRate;
        /// <summary>
        /// Transfer rate of the underlying LIN channel in Bd. <br /><br />Default value is 20000.
        /// </summary>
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
        [PropertyType(EnumPropertyType.Value)]
        public long? LinIfChannelTransferRate
        {
            get
            {
                return _LinIfChannelTransferRate.GetValue();
            }
            set
            {
                _LinIfChannelTransferRate.SetValue(value);
            }
        }

        private Parameter<bool?> _LinIfIsSlaveSimulation;
        /// <summary>
        /// Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.
        /// </summary>
        [Category("LinIfChannel")]
        [Description("Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.")]
        [DefaultValue("true")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Value)]
        public bool? LinIfIsSlaveSimulation
        {
            get
            {
                return _LinIfIsSlaveSimulation.GetValue();
            }
            set
            {
                _LinIfIsSlaveSimulation.SetValue(value);
            }
        }

        private Parameter<long> _LinIfScheduleRequestQueueLength;
        /// <summary>
        /// Number of schedule requests the schedule table manager can handle for this channel.
        /// </summary>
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
        [PropertyType(EnumPropertyType.Value)]
        public long LinIfScheduleRequestQueueLength
        {
            get
            {
                return _LinIfScheduleRequestQueueLength.GetValue();
            }
            set
            {
                _LinIfScheduleRequestQueueLength.SetValue(value);
            }
        }

        private Parameter<string> _LinIfAutostartScheduleTableRef;
        /// <summary>
        /// Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.
        /// </summary>
        [Category("LinIfChannel")]
        [Description("Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfAutostartScheduleTableRef
        {
            get
            {
                return _LinIfAutostartScheduleTableRef.GetValue();
            }
            set
            {
                _LinIfAutostartScheduleTableRef.SetValue(value);
            }
        }

        private Parameter<string> _LinIfChannelRef;
        /// <summary>
        /// Reference to the used channel in Lin.<br /><br />
        ///Replaces LINIF_CHANNEL_INDEX
        /// </summary>
        [Category("LinIfChannel")]
        [Description("Reference to the used channel in Lin.\r\n\r\n                                        Replaces LINIF_CHANNEL_INDEX")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfChannelRef
        {
            get
            {
                return _LinIfChannelRef.GetValue();
            }
            set
            {
                _LinIfChannelRef.SetValue(value);
            }
        }

        private Containers<LinIfFrame, ILinIfFrame> _LinIfFrame;
        /// <summary>
        /// Generic container for all types of LIN frames.
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Generic container for all types of LIN frames.")]
        [UUID("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
        [ShortName("LinIfFrame")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ILinIfFrame> LinIfFrame
        {
            get
            {
                return _LinIfFrame;
            }
        }

        private Container<LinIfMaster> _LinIfMaster;
        /// <summary>
        /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
        /// </summary>
        [Category("LinIfMaster")]
        [Description("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
        [UUID("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
        [ShortName("LinIfMaster")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public ILinIfMaster LinIfMaster
        {
            get
            {
                return _LinIfMaster.Item;
            }
        }

        private Containers<LinIfScheduleTable, ILinIfScheduleTable> _LinIfScheduleTable;
        /// <summary>
        /// Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.
        /// </summary>
        [Category("LinIfScheduleTable")]
        [Description("Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
        [UUID("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
        [ShortName("LinIfScheduleTable")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ILinIfScheduleTable> LinIfScheduleTable
        {
            get
            {
                return _LinIfScheduleTable;
            }
        }

        private Containers<LinIfSlave, ILinIfSlave> _LinIfSlave;
        /// <summary>
        /// The Node attributes of the Slaves are provided with these parameter.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("The Node attributes of the Slaves are provided with these parameter.")]
        [UUID("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
        [ShortName("LinIfSlave")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ILinIfSlave> LinIfSlave
        {
            get
            {
                return _LinIfSlave;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Constructor for class LinIfChannel.
        /// </summary>
        public LinIfChannel()
        {
            _init();
        }


        /// <summary>
        /// Constructor for class LinIfChannel with a parent container and an own name as parameter.
        /// </summary>
        /// <param name="parent">The parent container where this container is located in.</param>
        /// <param name="name">The unique container name of this container.</param>
        public LinIfChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// Inits the parameters and properties of class LinIfChannel with default values.
        /// </summary>
		private void _init()
        {
            _LinIfChannelConnectedClusterName = new Parameter<string>(this, "LinIfChannelConnectedClusterName");
            _LinIfChannelId = new Parameter<long>(this, "LinIfChannelId");
            _LinIfChannelId.SetValue(0);
            _LinIfChannelTransferRate = new Parameter<long?>(this, "LinIfChannelTransferRate");
            _LinIfIsSlaveSimulation = new Parameter<bool?>(this, "LinIfIsSlaveSimulation");
            _LinIfScheduleRequestQueueLength = new Parameter<long>(this, "LinIfScheduleRequestQueueLength");
            _LinIfScheduleRequestQueueLength.SetValue(0);
            _LinIfAutostartScheduleTableRef = new Parameter<string>(this, "LinIfAutostartScheduleTableRef");
            _LinIfChannelRef = new Parameter<string>(this, "LinIfChannelRef");
            _LinIfFrame = new Containers<LinIfFrame, ILinIfFrame>(this, false);
            _LinIfMaster = new Container<LinIfMaster>(this);
            _LinIfScheduleTable = new Containers<LinIfScheduleTable, ILinIfScheduleTable>(this, false);
            _LinIfSlave = new Containers<LinIfSlave, ILinIfSlave>(this, false);
        }


        /// <summary>
        /// Return information about parameters and properties of this container. Only public parameters and properties are present in the result. This method is required for each container, that implements IContainerSource.
        /// </summary>
        /// <returns>A list of parameter and property information elements.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(
                "LinIfChannelConnectedClusterName",
                EnumPropertyType.Value,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName"
                }),
            new ContainerPropertyInformation(
                "LinIfChannelId",
                EnumPropertyType.Value,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId"
                }),
            new ContainerPropertyInformation(
                "LinIfChannelTransferRate",
                EnumPropertyType.Value,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate"
                }),
            new ContainerPropertyInformation(
                "LinIfIsSlaveSimulation",
                EnumPropertyType.Value,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation"
                }),
            new ContainerPropertyInformation(
                "LinIfScheduleRequestQueueLength",
                EnumPropertyType.Value,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength"
                }),
            new ContainerPropertyInformation(
                "LinIfAutostartScheduleTableRef",
                EnumPropertyType.Reference,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef"
                }),
            new ContainerPropertyInformation(
                "LinIfChannelRef",
                EnumPropertyType.Reference,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"
                }),
            new ContainerPropertyInformation(
                "LinIfFrame",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"
                }),
            new ContainerPropertyInformation(
                "LinIfMaster",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster"
                }),
            new ContainerPropertyInformation(
                "LinIfScheduleTable",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"
                }),
            new ContainerPropertyInformation(
                "LinIfSlave",
                EnumPropertyType.Container,
                new string[]
                {
                    "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave"
                })
        };


        /// <summary>
        /// Sets the name of this container.
        /// </summary>
        /// <param name="name">The new container name.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }


        /// <summary>
        /// Checks whether the given name can be set for this container.
        /// </summary>
        /// <param name="name">The container name to check.</param>
        /// <returns>True if the name can be set.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }


        /// <summary>
        /// The definition reference of this container.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }


        /// <summary>
        /// The description of this container.
        /// </summary>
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
    #endregion
}
