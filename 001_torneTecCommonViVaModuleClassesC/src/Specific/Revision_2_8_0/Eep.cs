using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [Category("Eep")]
[Description("Configuration of the Eep (internal or external EEPROM driver) module.")]
[UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
[ShortNameAttribute("Eep")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("")]
[DefinitionRefAttribute("/torneTec_Sim/Eep")]
[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    public class Eep : Module, IEep
    {
        private Container<EepGeneral> _EepGeneral;
        private Container<EepInitConfiguration> _EepInitConfiguration;
        private Container<EepPublishedInformation> _EepPublishedInformation;
        /// <summary>
    /// Initializes a newly a created module.
    /// The ModuleManager owning this instance may be passed optionally.
    ///
    /// Do not use after application startup completes.
    /// </summary>
    /// <param name="moduleManager">The owning ModuleManager</param>
    public Eep(ModuleManager moduleManager) : base(moduleManager)
    {
        NamespaceURI = "http://autosar.org/schema/r4.0";
		SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
        DefinitionReference = "/torneTec_Sim/Eep";
        parameterDefinitionVersion = "2.8.0";
        _EepGeneral = new Container<EepGeneral>(this);
        _EepInitConfiguration = new Container<EepInitConfiguration>(this);
        _EepPublishedInformation = new Container<EepPublishedInformation>(this);
    }
        /// <summary>
		/// Gets the type of the interface which is implemented by this ViVaModule implementation.
		/// </summary>
		public override Type ImplementedInterface
		{
			get { return typeof (IEep);  }
		}
        /// <summary>
    /// Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("EepGeneral")]
[Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
[UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
[ShortNameAttribute("EepGeneral")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
[PropertyTypeAttribute(EnumPropertyType.Container)]
[Browsable(false)]
        public IEepGeneral EepGeneral
        {
            get
            {
			return _EepGeneral.Item;
            }
        }
        /// <summary>
    /// Container for runtime configuration parameters of the EEPROM driver.
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("EepInitConfiguration")]
[Description("Container for runtime configuration parameters of the EEPROM driver.")]
[UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
[ShortNameAttribute("EepInitConfiguration")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
[PropertyTypeAttribute(EnumPropertyType.Container)]
[Browsable(false)]
        public IEepInitConfiguration EepInitConfiguration
        {
            get
            {
			return _EepInitConfiguration.Item;
            }
        }
        /// <summary>
    /// Additional published parameters not covered by CommonPublishedInformation container.
    ///
    ///Lower multiplicity: 1
    ///Upper multiplicity: 1
    ///
		/// </summary>
		[Category("EepPublishedInformation")]
[Description("Additional published parameters not covered by CommonPublishedInformation container.")]
[UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
[ShortNameAttribute("EepPublishedInformation")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
[PropertyTypeAttribute(EnumPropertyType.Container)]
[Browsable(false)]
        public IEepPublishedInformation EepPublishedInformation
        {
            get
            {
			return _EepPublishedInformation.Item;
            }
        }
        /// <summary>
        /// Gets the property information.
        /// </summary>
        /// Only intended for internal use.
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EepGeneral", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Eep/EepGeneral" }),
            new ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Eep/EepInitConfiguration" }),
            new ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Eep/EepPublishedInformation" })
        };
    }
}
