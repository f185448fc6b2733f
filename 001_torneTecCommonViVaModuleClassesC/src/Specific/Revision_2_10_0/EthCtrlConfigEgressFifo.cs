namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	
	using ModuleInterfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;	

	/// <summary>
	/// Represents a Fifo at the egress side.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigEgressFifo")]
	[Description(@"Represents a Fifo at the egress side.")]
	[UUIDAttribute(@"DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
	[ShortNameAttribute(@"EthCtrlConfigEgressFifo")]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"")]
	[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.NotAvailable)]
	public class EthCtrlConfigEgressFifo : ContainerBase, ModuleInterfaces.IEthCtrlConfigEgressFifo
	{
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte",EnumPropertyType.Nonspecific, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}), 
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal",EnumPropertyType.Nonspecific, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}), 
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx",EnumPropertyType.Nonspecific, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}), 
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment",EnumPropertyType.Nonspecific, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"}), 
		};
		private Parameter<System.Int64> _EthCtrlConfigEgressFifoBufLenByte;
		private Parameter<System.Int64> _EthCtrlConfigEgressFifoBufTotal;
		private Parameter<System.Int64> _EthCtrlConfigEgressFifoIdx;
		private Parameters<System.Int64> _EthCtrlConfigEgressFifoPriorityAssignment;

		/// <summary>
		/// Default constructor
		/// </summary>
		public EthCtrlConfigEgressFifo() => _init();
		/// <summary>
		/// Constructor
		/// </summary>
		public EthCtrlConfigEgressFifo(IContainerHome parent,string name)
		: base(parent, name) => _init();
		/// <summary>
		/// Fifo buffer length in bytes.
		/// </summary>
		[Category("EthCtrlConfigEgressFifo")]
		[Description(@"Fifo buffer length in bytes.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Nonspecific)]
		public long EthCtrlConfigEgressFifoBufLenByte
		{
			get => _EthCtrlConfigEgressFifoBufLenByte.GetValue();
			set => _EthCtrlConfigEgressFifoBufLenByte.SetValue(value);
		}
		/// <summary>
		/// Fifo buffer count.
		/// </summary>
		[Category("EthCtrlConfigEgressFifo")]
		[Description(@"Fifo buffer count.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Nonspecific)]
		public long EthCtrlConfigEgressFifoBufTotal
		{
			get => _EthCtrlConfigEgressFifoBufTotal.GetValue();
			set => _EthCtrlConfigEgressFifoBufTotal.SetValue(value);
		}
		/// <summary>
		/// Egress Fifo index.
		/// </summary>
		[Category("EthCtrlConfigEgressFifo")]
		[Description(@"Egress Fifo index.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Nonspecific)]
		public long EthCtrlConfigEgressFifoIdx
		{
			get => _EthCtrlConfigEgressFifoIdx.GetValue();
			set => _EthCtrlConfigEgressFifoIdx.SetValue(value);
		}
		/// <summary>
		/// Message egress prority assignment.
		/// </summary>
		[Category("EthCtrlConfigEgressFifo")]
		[Description(@"Message egress prority assignment.")]
		[DefaultValue(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
		[MinValueAttribute(@"0")]
		[MaxValueAttribute(@"7")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName(@"EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Nonspecific)]
		public IParameters<System.Int64> EthCtrlConfigEgressFifoPriorityAssignment => _EthCtrlConfigEgressFifoPriorityAssignment;

		private void _init()
		{
			_EthCtrlConfigEgressFifoBufLenByte = new Parameter<System.Int64>(this, @"EthCtrlConfigEgressFifoBufLenByte");
			_EthCtrlConfigEgressFifoBufTotal = new Parameter<System.Int64>(this, @"EthCtrlConfigEgressFifoBufTotal");
			_EthCtrlConfigEgressFifoIdx = new Parameter<System.Int64>(this, @"EthCtrlConfigEgressFifoIdx");
			_EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<System.Int64>(this, @"EthCtrlConfigEgressFifoPriorityAssignment", false);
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
