namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// Configuration of one Ethernet controler ingress behavior.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigIngress")]
	[Description("Configuration of one Ethernet controler ingress behavior.")]
	[UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
	[ShortNameAttribute("EthCtrlConfigIngress")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Parameterized)]
	public class EthCtrlConfigIngress : ContainerBase, IModuleContainer, IEthCtrlConfigIngress
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigIngress()
		{
			_init();
		}

		/// <summary>
		/// Constructor with parent module container.
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Instance name</param>
		public EthCtrlConfigIngress(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion
		#region Properties
		private Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;
		/// <summary>
		/// Represents a Fifo at the ingress side.
		/// </summary>
		[Category("EthCtrlConfigIngressFifo")]
		[Description("Represents a Fifo at the ingress side.")]
		[UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
		[ShortNameAttribute("EthCtrlConfigIngressFifo")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
		[PropertyTypeAttribute(EnumPropertyType.ReferenceToObject)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
		{
			get { return _EthCtrlConfigIngressFifo; }
		}
		#endregion
		#region Members
		private void _init()
		{
			_EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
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
			new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.ReferenceToObject, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo" })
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
