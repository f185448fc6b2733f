using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
	/// Configuration of Ocu (Output Compare Unit) module.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Ocu")]
	[Description("Configuration of Ocu (Output Compare Unit) module.")]
	[UUID("DSECUC:cab1e119-e4b9-4231-93be-1b8f846c0cb8")]
	[ShortName("Ocu")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Ocu")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Ocu : Module, IOcu, 
		IOcu_OcuConfigSet,
		IOcu_OcuConfigurationOfOptionalApis,
		IOcu_OcuGeneral
	{
		#region Instance variables

		private Container<OcuConfigSet> _OcuConfigSet;
		private Container<OcuConfigurationOfOptionalApis> _OcuConfigurationOfOptionalApis;
		private Container<OcuGeneral> _OcuGeneral;

		#endregion

		#region Parameters

		#endregion

		#region Containers

		/// <summary>
		/// This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.
		/// </summary>
		[Category("OcuConfigSet")]
		[Description("This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.")]
		[UUID("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
		[ShortName("OcuConfigSet")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet")]
		[PropertyType(EnumPropertyType.ContainerProperty)]
		[Browsable(false)]
		public  IOcuConfigSet OcuConfigSet
		{
			get {return _OcuConfigSet.Item;}
		}

		/// <summary>
		/// Configuration of optional APIs.
		/// </summary>
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Configuration of optional APIs.")]
		[UUID("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
		[ShortName("OcuConfigurationOfOptionalApis")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
		[PropertyType(EnumPropertyType.ContainerProperty)]
		[Browsable(false)]
		public  IOcuConfigurationOfOptionalApis OcuConfigurationOfOptionalApis
		{
			get {return _OcuConfigurationOfOptionalApis.Item;}
		}

		/// <summary>
		/// This container contains the module-wide configuration parameters of the OCU Driver.
		/// </summary>
		[Category("OcuGeneral")]
		[Description("This container contains the module-wide configuration parameters of the OCU Driver.")]
		[UUID("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
		[ShortName("OcuGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral")]
		[PropertyType(EnumPropertyType.ContainerProperty)]
		[Browsable(false)]
		public  IOcuGeneral OcuGeneral
		{
			get {return _OcuGeneral.Item;}
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public Ocu(ModuleManager moduleManager) : base(moduleManager)
		{
			NamespaceURI = "http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Ocu";
			DefinitionReference = "/torneTec_Sim/Ocu";
			parameterDefinitionVersion = "3.4.0";
		   this._OcuConfigSet = new Container<OcuConfigSet>(this);
		   this._OcuConfigurationOfOptionalApis = new Container<OcuConfigurationOfOptionalApis>(this);
		   this._OcuGeneral = new Container<OcuGeneral>(this);
		}

		public override Type ImplementedInterface 
		{
			get 
			{
				return typeof(IOcu);
			}
		}
		#endregion

		#region Information functions

		/// <summary>
		/// Returns information about the properties of this container.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Returns information about the container properties (parameter, containers, references).
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("OcuConfigSet", EnumPropertyType.ContainerProperty, new []{"/torneTec_Sim/Ocu/OcuConfigSet"}),
			new ContainerPropertyInformation("OcuConfigurationOfOptionalApis", EnumPropertyType.ContainerProperty, new []{"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis"}),
			new ContainerPropertyInformation("OcuGeneral", EnumPropertyType.ContainerProperty, new []{"/torneTec_Sim/Ocu/OcuGeneral"})
		};

		#endregion
	}
}
