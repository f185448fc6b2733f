using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// Configuration of one Ethernet controler ingress behavior.
	/// 
	/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress
	/// </summary>
	[Category("EthCtrlConfigIngress"), Description("Configuration of one Ethernet controler ingress behavior."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress"), Browsable(false), ContainerType(EnumContainerType.Choice), System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9"), ShortName("EthCtrlConfigIngress"), LowerMultiplicity("1"), UpperMultiplicity("1")]
	public class EthCtrlConfigIngress : ContainerBase, IEthCtrlConfigIngress
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public EthCtrlConfigIngress() : base()
		{
			// _init creates the fifo collection. Without it, EthCtrlConfigIngressFifo would return
			// null.
			this._init();
		}

		/// <summary>
		/// Creates an EthCtrlConfigIngress instance.
		/// </summary>
		/// <param name="parent">Parent of the container or null.</param>
		/// <param name="name">Name of the container.</param>
		public EthCtrlConfigIngress(IContainerHome parent, string name) : base(parent, name)
		{
			// The parent and name are set by the base before the child collection is created with
			// this as its owner.
			this._init();
		}

		#endregion

		#region Containerinformations


		/// <summary>
		/// Represents a Fifo at the ingress side.
		/// 
		/// Path to parent class: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo
		/// </summary>
		[Category("EthCtrlConfigIngressFifo"), Description("Represents a Fifo at the ingress side."), DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo"), PropertyType(EnumPropertyType.container), BrowsableAttribute(false), UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322"), ShortName("EthCtrlConfigIngressFifo"), LowerMultiplicity("0"), UpperMultiplicity("")]
		public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
		{
			// This returns the collection object itself, not a copy, so fifos are added and
			// removed through it. With multiplicity 0 to unbounded, it may be empty.
			get => this._EthCtrlConfigIngressFifo;
		}
		#endregion

		#region ContainerFields

		/// <summary>
		/// Is the field for container EthCtrlConfigIngressFifo.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;

		#endregion

		#region Initializer

		private void
		_init()
		{
			// One collection is created per ingress instance and owned by this container. The
			// concrete type EthCtrlConfigIngressFifo is paired with its interface so callers only
			// see IEthCtrlConfigIngressFifo.
			this._EthCtrlConfigIngressFifo = new torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
		}
		#endregion

		#region IUserAttributeProvider

		/// <summary>
		/// Delivers the property informations of this container.
		/// </summary>
		/// <returns>Property informations of this container.</returns>
		public override IEnumerable<ContainerPropertyInformation>
		GetPropertyInformation() => propertyInformation;
		/// <summary>
		/// The single entry describes a child container rather than a parameter. Its name must
		/// match the property name.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("EthCtrlConfigIngressFifo", EnumPropertyType.container, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo" })
		};
		#endregion

		#region Explicit implemented interfaces

		#region IModuleFile

		/// <summary>
		/// Explicit interface members forward to ContainerBase without extra checks.
		/// </summary>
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
			get => base.DefinitionReference;
		}

		string IModuleContainer.Description
		{
			get => base.Description; set => base.Description = value;
		}

		#endregion

		#endregion
	}

}
