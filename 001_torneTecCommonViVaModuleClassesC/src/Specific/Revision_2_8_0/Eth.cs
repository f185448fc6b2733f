using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("Eth")]
	[DescriptionAttribute("Configuration of the Eth (Ethernet Driver) module.")]
	[UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
	[ShortName("Eth")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Eth : Module, IEth, IEth_EthConfigSet, IEth_EthGeneral
	{
		private Container<EthConfigSet> _EthConfigSet = null;
		private Container<EthGeneral> _EthGeneral = null;

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="Eth"/> class.
		/// </summary>
		/// <param name="moduleManager">The module manager.</param>
		public Eth(ModuleManager moduleManager)
			: base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
			DefinitionReference = "/torneTec_Sim/Eth";
			parameterDefinitionVersion = "2.8.0";

			#region Container construction

			_EthConfigSet = new Container<EthConfigSet>(this);
			_EthGeneral = new Container<EthGeneral>(this);

			#endregion
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the type of the module element interface.
		/// </summary>
		public override Type ImplementedInterface
		{
			get { return typeof(IEth); }
		}

		#region Interface IEth

		#region Interface IEth_EthConfigSet

		/// <summary>
		/// Gets the EthConfigSet container.
		/// </summary>
		/// <description>This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.</description>		
		[CategoryAttribute("EthConfigSet")]
		[DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
		[UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
		[ShortName("EthConfigSet")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
		[PropertyType(EnumPropertyType.InstanceVariantDependent)]
		[Browsable(false)]
		public IEthConfigSet EthConfigSet {
			get { return _EthConfigSet.Item; }
		}

		#endregion

		#region Interface IEth_EthGeneral

		/// <summary>
		/// Gets the EthGeneral container.
		/// </summary>
		/// <description>General configuration of Ethernet Driver module</description>		
		[CategoryAttribute("EthGeneral")]
		[DescriptionAttribute("General configuration of Ethernet Driver module")]
		[UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
		[ShortName("EthGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
		[PropertyType(EnumPropertyType.InstanceVariantDependent)]
		[Browsable(false)]
		public IEthGeneral EthGeneral {
			get { return _EthGeneral.Item; }
		}

		#endregion

		#endregion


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
			new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.InstanceVariantDependent, new string[] { "/torneTec_Sim/Eth/EthConfigSet" }),
			new ContainerPropertyInformation("EthGeneral", EnumPropertyType.InstanceVariantDependent, new string[] { "/torneTec_Sim/Eth/EthGeneral" })
		};

		#endregion


	}
}
