using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <summary>
	///	Configuration of the Eth (Ethernet Driver) module.
	///	<para>AUTOSAR Release 4.2.2</para>
	///	<para>AUTOSAR Version 2.9.0</para>
	///	<para>Variants configurable: VARIANT-LINK-TIME, VARIANT-POST-BUILD, VARIANT-PRE-COMPILE</para>
	///	<para>Combined description: AUTOSAR Eth driver module. Implementing the AUTOSAR Eth driver API specification.</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Eth")]
	[System.ComponentModel.Description("Configuration of the Eth (Ethernet Driver) module.")]
	[UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
	[ShortName("Eth")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth")]
	[SupportedConfigVariant("VARIANT-LINK-TIME")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Eth
		: Module, IEth, IEth_EthConfigSet, IEth_EthGeneral
	{
		private Container<EthConfigSet> _EthConfigSet;
		private Container<EthGeneral> _EthGeneral;

		/// <summary>
		/// Constructor
		/// </summary>
		public Eth(ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";

			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
			DefinitionReference = "/torneTec_Sim/Eth";
			parameterDefinitionVersion = "2.9.0";

			_EthConfigSet = new Container<EthConfigSet>(this);
			_EthGeneral = new Container<EthGeneral>(this);
		}
		
		/// <summary>
		///	Implemented Interface (This property is attribut-able)
		/// </summary>
		public override Type ImplementedInterface
		{
			get { return typeof(IEth); }
		}

		/// <summary>
		///	This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
		/// </summary>
		[Category("EthConfigSet")]
		[System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
		[UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
		[ShortName("EthConfigSet")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IEthConfigSet EthConfigSet
		{
			get { return _EthConfigSet.Item; }
		}

		/// <summary>
		///	General configuration of Ethernet Driver module
		/// </summary>
		[Category("EthGeneral")]
		[System.ComponentModel.Description("General configuration of Ethernet Driver module")]
		[UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
		[ShortName("EthGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IEthGeneral EthGeneral
		{
			get { return _EthGeneral.Item; }
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Eth/EthConfigSet"}),
			new ContainerPropertyInformation("EthGeneral", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Eth/EthGeneral"}),
		};
	}


	/// <summary>
	///	This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthConfigSet")]
	[System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
	[UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
	[ShortName("EthConfigSet")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Structure)]
	public class  EthConfigSet : ContainerBase, IEthConfigSet, IModuleContainer
	{
		private Containers<EthCtrlConfig, IEthCtrlConfig> _EthCtrlConfig;

		public EthConfigSet() : base()
		{
			_init();
		}

		public EthConfigSet(IContainerHome parent, String name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		///	Configuration of the individual controller
		/// </summary>
		[Category("EthCtrlConfig")]
		[System.ComponentModel.Description("Configuration of the individual controller")]
		[UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
		[ShortName("EthCtrlConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfig> EthCtrlConfig
		{
			get { return _EthCtrlConfig; }
		}

		private void _init()
		{
			_EthCtrlConfig = new Containers<EthCtrlConfig, IEthCtrlConfig>(this, false);

		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"}),
		};

		void IModuleContainer.SetName(string name)
		{
			SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}

		String IModuleContainer.DefinitionReference { get { return DefinitionReference; } }
		String IModuleContainer.Description { get { return Description; } set { Description = value; } }
	}
}
