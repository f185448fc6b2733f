using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("EthConfigSet")]
	[DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
	[UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
	[ShortName("EthConfigSet")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class EthConfigSet : ContainerBase, IEthConfigSet
	{
		private Containers<EthCtrlConfig, IEthCtrlConfig> _EthCtrlConfig;

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the Container class.
		/// </summary>
		public EthConfigSet()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the Container class with the specified parent
		/// that notifies about value changes and a name.
		/// </summary>
		/// <param name="parent">The container that is the parent; in addition this parent
		/// is notified about changes in the container and its attributes or sub containers.</param>
		/// <param name="name">Name of the container.</param>
		public EthConfigSet(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#region Containers construction
		private void _init()
		{
			this._EthCtrlConfig = new Containers<EthCtrlConfig, IEthCtrlConfig>(this, false);
		}
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Gets the EthCtrlConfig container.
		/// </summary>
		/// <description>Configuration of the individual controller</description>		
		[CategoryAttribute("EthCtrlConfig")]
		[DescriptionAttribute("Configuration of the individual controller")]
		[UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
		[ShortName("EthCtrlConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
		[PropertyType(EnumPropertyType.InstanceVariantDependent)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfig> EthCtrlConfig {
			get { return _EthCtrlConfig; }
		}

		#endregion

		#region Methods
		#region Properties

		/// <summary>
		/// Gets information about the properties.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Information about the properties.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.InstanceVariantDependent, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig" })
		};

		#endregion

		#endregion

		#region Explicit Interface Implementations

		#region IIModuleContainer

		/// <summary>
		/// Sets the container name.
		/// </summary>
		/// <param name="name">The new container name.</param>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Checks the set name.
		/// </summary>
		/// <param name="name">The new container name.</param>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		#endregion

		#region IIModuleContainerDef

		/// <summary>
		/// Gets the reference to the definition container.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <remarks>If the container is the root element this is the module description</remarks>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion

		#endregion
	}
}
