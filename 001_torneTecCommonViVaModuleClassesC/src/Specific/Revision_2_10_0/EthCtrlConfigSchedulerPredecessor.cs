namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// Defines an ordered list of predecessors for this scheduler.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigSchedulerPredecessor")]
	[Description("Defines an ordered list of predecessors for this scheduler.")]
	[UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
	[ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Parameterized)]
	public class EthCtrlConfigSchedulerPredecessor : ContainerBase, IModuleContainer, IEthCtrlConfigSchedulerPredecessor
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigSchedulerPredecessor()
		{
			_init();
		}

		/// <summary>
		/// Constructor with parent module container.
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Instance name</param>
		public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion
		#region Properties
		private Parameter<long> _EthCtrlConfigSchedulerPredecessorOrder;
		/// <summary>
		/// Defines the order of the scheduler predecessors.
		/// </summary>
		[Category("EthCtrlConfigSchedulerPredecessor")]
		[Description("Defines the order of the scheduler predecessors.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ECUCINTEGERPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long EthCtrlConfigSchedulerPredecessorOrder
		{
			get { return _EthCtrlConfigSchedulerPredecessorOrder.GetValue(); }
			set { _EthCtrlConfigSchedulerPredecessorOrder.SetValue(value); }
		}
		private Parameter<string> _EthCtrlConfigSchedulerPredecessorRef;
		/// <summary>
		/// Choice reference to the scheduler predecessor.
		/// </summary>
		[Category("EthCtrlConfigSchedulerPredecessor")]
		[Description("Choice reference to the scheduler predecessor.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
		[ParameterTypeAttribute(EnumParameterType.ECUCREFERENCEDEF)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string EthCtrlConfigSchedulerPredecessorRef
		{
			get { return _EthCtrlConfigSchedulerPredecessorRef.GetValue(); }
			set { _EthCtrlConfigSchedulerPredecessorRef.SetValue(value); }
		}
		#endregion
		#region Members
		private void _init()
		{
			_EthCtrlConfigSchedulerPredecessorOrder = new Parameter<long>(this, "EthCtrlConfigSchedulerPredecessorOrder");
			_EthCtrlConfigSchedulerPredecessorRef = new Parameter<string>(this, "EthCtrlConfigSchedulerPredecessorRef");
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
			new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Parameter, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder" }),
			new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.Reference, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef" })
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
