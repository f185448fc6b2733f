namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// Represents a Scheduler on the egress side.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigScheduler")]
	[Description("Represents a Scheduler on the egress side.")]
	[UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
	[ShortNameAttribute("EthCtrlConfigScheduler")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Parameterized)]
	public class EthCtrlConfigScheduler : ContainerBase, IModuleContainer, IEthCtrlConfigScheduler
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigScheduler()
		{
			_init();
		}

		/// <summary>
		/// Constructor with parent module container.
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Instance name</param>
		public EthCtrlConfigScheduler(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion
		#region Properties
		private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;
		/// <summary>
		/// Defines an ordered list of predecessors for this scheduler.
		/// </summary>
		[Category("EthCtrlConfigSchedulerPredecessor")]
		[Description("Defines an ordered list of predecessors for this scheduler.")]
		[UUIDAttribute("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
		[ShortNameAttribute("EthCtrlConfigSchedulerPredecessor")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
		[PropertyTypeAttribute(EnumPropertyType.ReferenceToObject)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor
		{
			get { return _EthCtrlConfigSchedulerPredecessor; }
		}
		#endregion
		#region Members
		private void _init()
		{
			_EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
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
			new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor", EnumPropertyType.ReferenceToObject, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor" })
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
