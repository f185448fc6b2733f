namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// Represents a Shaper an the egress side.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigShaper")]
	[Description("Represents a Shaper an the egress side.")]
	[UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
	[ShortNameAttribute("EthCtrlConfigShaper")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Parameterized)]
	public class EthCtrlConfigShaper : ContainerBase, IModuleContainer, IEthCtrlConfigShaper
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigShaper()
		{
			_init();
		}

		/// <summary>
		/// Constructor with parent module container.
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Instance name</param>
		public EthCtrlConfigShaper(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion
		#region Properties
		private Parameter<long?> _EthCtrlConfigShaperIdleSlope;
		/// <summary>
		/// Defines the increase of credit in bits per second for the AVB shaper.
		/// </summary>
		[Category("EthCtrlConfigShaper")]
		[Description("Defines the increase of credit in bits per second for the AVB shaper.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ECUCINTEGERPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long? EthCtrlConfigShaperIdleSlope
		{
			get { return _EthCtrlConfigShaperIdleSlope.GetValue(); }
			set { _EthCtrlConfigShaperIdleSlope.SetValue(value); }
		}
		private Parameter<string> _EthCtrlConfigShaperPredecessorFifoRef;
		/// <summary>
		/// Reference to the fifo which is the predecessor for this shaper.
		/// </summary>
		[Category("EthCtrlConfigShaper")]
		[Description("Reference to the fifo which is the predecessor for this shaper.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
		[ParameterTypeAttribute(EnumParameterType.ECUCFOREIGNREFERENCEDEF)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string EthCtrlConfigShaperPredecessorFifoRef
		{
			get { return _EthCtrlConfigShaperPredecessorFifoRef.GetValue(); }
			set { _EthCtrlConfigShaperPredecessorFifoRef.SetValue(value); }
		}
		#endregion
		#region Members
		private void _init()
		{
			_EthCtrlConfigShaperIdleSlope = new Parameter<long?>(this, "EthCtrlConfigShaperIdleSlope");
			_EthCtrlConfigShaperPredecessorFifoRef = new Parameter<string>(this, "EthCtrlConfigShaperPredecessorFifoRef");
		}
		#endregion
		#region Methods
		/// <inheritdoc />
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region propertyInformation
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope" }),
			new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.Reference, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef" })
		};
		#endregion

		#region Explicit methods for interface IModuleContainer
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
	}
}
