namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	
	using ModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;	

	/// <summary>
	/// Configuration of one Ethernet controler egress behavior.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigEgress")]
	[Description(@"Configuration of one Ethernet controler egress behavior.")]
	[UUIDAttribute(@"DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
	[ShortNameAttribute(@"EthCtrlConfigEgress")]
	[LowerMultiplicityAttribute(@"1")]
	[UpperMultiplicityAttribute(@"1")]
	[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.NotAvailable)]
	public class EthCtrlConfigEgress : ContainerBase, ModuleInterfaces.IEthCtrlConfigEgress
	{
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef",EnumPropertyType.Mandatory, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}), 
			new ContainerPropertyInformation("EthCtrlConfigEgressFifo",EnumPropertyType.CollectionValue, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}), 
			new ContainerPropertyInformation("EthCtrlConfigScheduler",EnumPropertyType.CollectionValue, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}), 
			new ContainerPropertyInformation("EthCtrlConfigShaper",EnumPropertyType.CollectionValue, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"}), 
		};
		private Parameter<System.String> _EthCtrlConfigEgressLastSchedulerRef;
		private Containers<EthCtrlConfigEgressFifo, ModuleInterfaces.IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;
		private Containers<EthCtrlConfigScheduler, ModuleInterfaces.IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;
		private Containers<EthCtrlConfigShaper, ModuleInterfaces.IEthCtrlConfigShaper> _EthCtrlConfigShaper;

		/// <summary>
		/// Default constructor
		/// </summary>
		public EthCtrlConfigEgress() => _init();
		/// <summary>
		/// Constructor
		/// </summary>
		public EthCtrlConfigEgress(IContainerHome parent,string name)
		: base(parent, name) => _init();
		/// <summary>
		/// Reference to the scheduler which is the last in the egress structure.
		/// </summary>
		[Category("EthCtrlConfigEgress")]
		[Description(@"Reference to the scheduler which is the last in the egress structure.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler",@"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyTypeAttribute(EnumPropertyType.Mandatory)]
		public string EthCtrlConfigEgressLastSchedulerRef
		{
			get => _EthCtrlConfigEgressLastSchedulerRef.GetValue();
			set => _EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
		}
		/// <summary>
		/// Represents a Fifo at the egress side.
		/// </summary>
		[Category("EthCtrlConfigEgressFifo")]
		[Description(@"Represents a Fifo at the egress side.")]
		[UUIDAttribute(@"DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
		[ShortNameAttribute(@"EthCtrlConfigEgressFifo")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[Browsable(false)]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
		[PropertyTypeAttribute(EnumPropertyType.CollectionValue)]
		public IContainers<ModuleInterfaces.IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo => _EthCtrlConfigEgressFifo;
		/// <summary>
		/// Represents a Scheduler on the egress side.
		/// </summary>
		[Category("EthCtrlConfigScheduler")]
		[Description(@"Represents a Scheduler on the egress side.")]
		[UUIDAttribute(@"DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
		[ShortNameAttribute(@"EthCtrlConfigScheduler")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"")]
		[Browsable(false)]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
		[PropertyTypeAttribute(EnumPropertyType.CollectionValue)]
		public IContainers<ModuleInterfaces.IEthCtrlConfigScheduler> EthCtrlConfigScheduler => _EthCtrlConfigScheduler;
		/// <summary>
		/// Represents a Shaper an the egress side.
		/// </summary>
		[Category("EthCtrlConfigShaper")]
		[Description(@"Represents a Shaper an the egress side.")]
		[UUIDAttribute(@"DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
		[ShortNameAttribute(@"EthCtrlConfigShaper")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[Browsable(false)]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
		[PropertyTypeAttribute(EnumPropertyType.CollectionValue)]
		public IContainers<ModuleInterfaces.IEthCtrlConfigShaper> EthCtrlConfigShaper => _EthCtrlConfigShaper;

		private void _init()
		{
			_EthCtrlConfigEgressLastSchedulerRef = new Parameter<System.String>(this, @"EthCtrlConfigEgressLastSchedulerRef");
			_EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo, ModuleInterfaces.IEthCtrlConfigEgressFifo>(this, false);
			_EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler, ModuleInterfaces.IEthCtrlConfigScheduler>(this, false);
			_EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper, ModuleInterfaces.IEthCtrlConfigShaper>(this, false);
		}
		/// <summary>
		/// Gets the information about available properties
		/// </summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;	
		void IModuleContainer.SetName( string name ) => SetName(name);
		bool IModuleContainer.CheckSetName( string name ) => base.CheckSetName(name);
		string IModuleContainer.DefinitionReference => base.DefinitionReference;
		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}
