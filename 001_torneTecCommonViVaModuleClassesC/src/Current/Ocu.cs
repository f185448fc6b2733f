using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// 'Ocu'
    /// Configuration of Ocu (Output Compare Unit) module.
    /// </summary>
    [ShortName("Ocu")]
    [UUID("DSECUC:cab1e119-e4b9-4231-93be-1b8f846c0cb8")]
    [Category("Ocu")]
    [Description("Configuration of Ocu (Output Compare Unit) module.")]
    [LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Ocu")]
    [SupportedConfigVariant("VARIANT-POST-BUILD"), SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Ocu : Module, IOcu
    {

        /// <summary>
        /// Creation of an empty object of type 'Ocu'
        /// </summary>
        /// <param name="moduleManager">Reference to the corresponding module manager</param>
        public Ocu(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Ocu";
            DefinitionReference = @"/torneTec_Sim/Ocu";
            parameterDefinitionVersion = "3.4.0";
            _OcuConfigSet = new Container<OcuConfigSet>(this);
            _OcuConfigurationOfOptionalApis = new Container<OcuConfigurationOfOptionalApis>(this);
            _OcuGeneral = new Container<OcuGeneral>(this);

        }


        /// <summary>
        /// Type (CLASS) switched to the adapted interface.
        /// </summary>
        public override Type ImplementedInterface
        {
            get { return typeof(IOcu); }
        }

        /// <summary>
        /// 'OcuConfigSet'
        /// This container is the base of a Configuration Set, which contains the configured
        /// OCU channels. This way, different configuration sets can be defined for
        /// post-build process.
        /// </summary>
        [ShortName("OcuConfigSet")]
        [UUID("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
        [Category("OcuConfigSet")]
        [Description("This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.")]
        [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet")]
        [PropertyType(EnumPropertyType.vecEnumPropertyType_CST)]
        [Browsable(false)]
        public IOcuConfigSet OcuConfigSet
        {
            get { return _OcuConfigSet.Item; }
        }
        private Container<OcuConfigSet> _OcuConfigSet;

        /// <summary>
        /// 'OcuConfigurationOfOptionalApis'
        /// Configuration of optional APIs.
        /// </summary>
        [ShortName("OcuConfigurationOfOptionalApis")]
        [UUID("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
        [Category("OcuConfigurationOfOptionalApis")]
        [Description("Configuration of optional APIs.")]
        [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
        [PropertyType(EnumPropertyType.vecEnumPropertyType_CST)]
        [Browsable(false)]
        public IOcuConfigurationOfOptionalApis OcuConfigurationOfOptionalApis
        {
            get { return _OcuConfigurationOfOptionalApis.Item; }
        }
        private Container<OcuConfigurationOfOptionalApis> _OcuConfigurationOfOptionalApis;

        /// <summary>
        /// 'OcuGeneral'
        /// This container contains the module-wide configuration parameters of the OCU
        /// Driver.
        /// </summary>
        [ShortName("OcuGeneral")]
        [UUID("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
        [Category("OcuGeneral")]
        [Description("This container contains the module-wide configuration parameters of the OCU Driver.")]
        [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral")]
        [PropertyType(EnumPropertyType.vecEnumPropertyType_CST)]
        [Browsable(false)]
        public IOcuGeneral OcuGeneral
        {
            get { return _OcuGeneral.Item; }
        }
        private Container<OcuGeneral> _OcuGeneral;

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OcuConfigSet", EnumPropertyType.vecEnumPropertyType_CST, new string[] { "/torneTec_Sim/Ocu/OcuConfigSet" }),
            new ContainerPropertyInformation("OcuConfigurationOfOptionalApis", EnumPropertyType.vecEnumPropertyType_CST, new string[] { "/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis" }),
            new ContainerPropertyInformation("OcuGeneral", EnumPropertyType.vecEnumPropertyType_CST, new string[] { "/torneTec_Sim/Ocu/OcuGeneral" })
        };
    }
}
