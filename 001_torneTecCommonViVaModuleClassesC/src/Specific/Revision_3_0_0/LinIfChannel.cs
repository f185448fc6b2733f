namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 
{ 
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("LinIfChannel")]
	[System.ComponentModel.Description("")]
	[UUID("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
	[ShortName("LinIfChannel")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.STANDARD)]
	public class LinIfChannel : ContainerBase, ILinIfChannel, IModuleContainer
	{
		#region FIELDS 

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

		#endregion

		#region CONSTRUCT / DESTRUCT 

		public LinIfChannel()
		{
			_init();
		}

		public LinIfChannel(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

		#region PROPERTIES 

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description("Name of the LinCluster this channel is defined in.\r\n\t\t\t\t\t\t\t")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[Origin(@"DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.ATTRIBUTE)]
		public string LinIfChannelConnectedClusterName
		{
			get { return _LinIfChannelConnectedClusterName.GetValue(); }
			set { _LinIfChannelConnectedClusterName.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description("Internal ID for the channel on LIN Interface level.\r\n                                        This parameter shall map the NetworkHandleType to the physical LIN channel.\r\n\r\n                                        Implementation Type: NetworkHandleType")]
		[System.ComponentModel.DefaultValueAttribute("0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ATTRIBUTE)]
		public long LinIfChannelId
		{
			get { return _LinIfChannelId.GetValue(); }
			set { _LinIfChannelId.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description("Transfer rate of the underlying LIN channel in Bd. \r\n\r\nDefault value is 20000.")]
		[System.ComponentModel.DefaultValueAttribute("20000")]
		[Origin(@"DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate")]
		[MinValue("500")]
		[MaxValue("80000")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ATTRIBUTE)]
		public Nullable<long> LinIfChannelTransferRate
		{
			get { return _LinIfChannelTransferRate.GetValue(); }
			set { _LinIfChannelTransferRate.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description(@"Describes whether the channel is connected to a slave (value: true) or to a master (value: false). Set this value to true to simulate a slave node.")]
		[System.ComponentModel.DefaultValueAttribute("true")]
		[Origin(@"DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.ATTRIBUTE)]
		public Nullable<bool> LinIfIsSlaveSimulation
		{
			get { return _LinIfIsSlaveSimulation.GetValue(); }
			set { _LinIfIsSlaveSimulation.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description(@"Number of schedule requests the schedule table manager can handle for this channel.")]
		[System.ComponentModel.DefaultValueAttribute("0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ATTRIBUTE)]
		public long LinIfScheduleRequestQueueLength
		{
			get { return _LinIfScheduleRequestQueueLength.GetValue(); }
			set { _LinIfScheduleRequestQueueLength.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description(@"Reference to the Schedule Table to be started after the V-ECU has started. If this reference is not set, the first Schedule Table in the list will be started.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[Origin(@"DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfAutostartScheduleTableRef
		{
			get { return _LinIfAutostartScheduleTableRef.GetValue(); }
			set { _LinIfAutostartScheduleTableRef.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfChannel")]
		[System.ComponentModel.Description("Reference to the used channel in Lin.\r\n\r\n                                        Replaces LINIF_CHANNEL_INDEX")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef")]
		[ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Lin/LinGlobalConfig/LinChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfChannelRef
		{
			get { return _LinIfChannelRef.GetValue(); }
			set { _LinIfChannelRef.SetValue(value); }
		}

		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description(@"Generic container for all types of LIN frames.")]
		[UUID("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
		[ShortName("LinIfFrame")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ILinIfFrame> LinIfFrame
		{
			get { return _LinIfFrame; }
		}

		[System.ComponentModel.Category("LinIfMaster")]
		[System.ComponentModel.Description(@"Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
		[UUID("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
		[ShortName("LinIfMaster")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public ILinIfMaster LinIfMaster
		{
			get { return _LinIfMaster.Item; }
		}

		[System.ComponentModel.Category("LinIfScheduleTable")]
		[System.ComponentModel.Description(@"Describes a schedule table. Each LinIfChannel may have several schedule tables. Each schedule table can only be connected to one channel.")]
		[UUID("DSECUC:68409bae-7ae5-410d-9952-82063a2797a1")]
		[ShortName("LinIfScheduleTable")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ILinIfScheduleTable> LinIfScheduleTable
		{
			get { return _LinIfScheduleTable; }
		}

		[System.ComponentModel.Category("LinIfSlave")]
		[System.ComponentModel.Description(@"The Node attributes of the Slaves are provided with these parameter.")]
		[UUID("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
		[ShortName("LinIfSlave")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public IContainers<ILinIfSlave> LinIfSlave
		{
			get { return _LinIfSlave; }
		}
		#endregion

		#region METHODS 

		private void _init()
		{
			_LinIfChannelConnectedClusterName = new Parameter<string>(this, nameof(LinIfChannelConnectedClusterName));

			_LinIfChannelId = new Parameter<long>(this, nameof(LinIfChannelId));
			_LinIfChannelId.SetValue(0L);

			_LinIfChannelTransferRate = new Parameter<Nullable<long>>(this, nameof(LinIfChannelTransferRate));

			_LinIfIsSlaveSimulation = new Parameter<Nullable<bool>>(this, nameof(LinIfIsSlaveSimulation));

			_LinIfScheduleRequestQueueLength = new Parameter<long>(this, nameof(LinIfScheduleRequestQueueLength));
			_LinIfScheduleRequestQueueLength.SetValue(0L);

			_LinIfAutostartScheduleTableRef = new Parameter<string>(this, nameof(LinIfAutostartScheduleTableRef));

			_LinIfChannelRef = new Parameter<string>(this, nameof(LinIfChannelRef));

			_LinIfFrame = new Containers<LinIfFrame, ILinIfFrame>(this, false);

			_LinIfMaster = new Container<LinIfMaster>(this);

			_LinIfScheduleTable = new Containers<LinIfScheduleTable, ILinIfScheduleTable>(this, false);

			_LinIfSlave = new Containers<LinIfSlave, ILinIfSlave>(this, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion

		#region PRIVATE 

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation(@"LinIfChannelConnectedClusterName", EnumPropertyType.ATTRIBUTE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelConnectedClusterName"}),
			new ContainerPropertyInformation(@"LinIfChannelId", EnumPropertyType.ATTRIBUTE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelId"}),
			new ContainerPropertyInformation(@"LinIfChannelTransferRate", EnumPropertyType.ATTRIBUTE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelTransferRate"}),
			new ContainerPropertyInformation(@"LinIfIsSlaveSimulation", EnumPropertyType.ATTRIBUTE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfIsSlaveSimulation"}),
			new ContainerPropertyInformation(@"LinIfScheduleRequestQueueLength", EnumPropertyType.ATTRIBUTE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleRequestQueueLength"}),
			new ContainerPropertyInformation(@"LinIfAutostartScheduleTableRef", EnumPropertyType.REFERENCE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfAutostartScheduleTableRef"}),
			new ContainerPropertyInformation(@"LinIfChannelRef", EnumPropertyType.REFERENCE, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfChannelRef"}),
			new ContainerPropertyInformation(@"LinIfFrame", EnumPropertyType.CONTAINER, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame"}),
			new ContainerPropertyInformation(@"LinIfMaster", EnumPropertyType.CONTAINER, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster"}),
			new ContainerPropertyInformation(@"LinIfScheduleTable", EnumPropertyType.CONTAINER, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfScheduleTable"}),
			new ContainerPropertyInformation(@"LinIfSlave", EnumPropertyType.CONTAINER, new [] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave"}),
		};

		#region IModuleContainer 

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
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
		#endregion
	}
}
