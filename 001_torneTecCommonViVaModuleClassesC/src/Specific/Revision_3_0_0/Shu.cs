using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Configuration of the Sample and Hold Unit module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Shu")]
    [DescriptionAttribute("Configuration of the Sample and Hold Unit module.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("Shu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Shu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Shu : Module, IShu
    {
        // UUID is ""

        #region Fields

        private Container<ShuConfigSet> _ShuConfigSet;
        private Container<ShuGeneral> _ShuGeneral;
        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Create an instance of the <see cref="Shu"/> module.
        /// </summary>
        /// <param name="moduleManager">The <see cref="ModuleManager"/> to use.</param>
        public Shu(ModuleManager moduleManager)
            : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Shu";
            parameterDefinitionVersion = "3.0.0";
            _ShuConfigSet = new Container<ShuConfigSet>(this);
            _ShuGeneral = new Container<ShuGeneral>(this);
        }

        #endregion // Constructors

        #region Properties

        /// <inheritdoc />
        public override Type ImplementedInterface { get { return typeof(IShu); } }

        /// <summary>
        /// This container includes the configuration parameters and sub containers of the torneTec Shu module.
        /// </summary>
        [CategoryAttribute("ShuConfigSet")]
        [DescriptionAttribute("This container includes the configuration parameters and sub containers of the torneTec Shu module.")]
        [UUIDAttribute("DSECUC:0ac9ff7b-bf5f-425c-91c1-3c28be705150")]
        [ShortNameAttribute("ShuConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IShuConfigSet ShuConfigSet
        {
            get { return _ShuConfigSet.Item; }
        }

        [CategoryAttribute("ShuGeneral")]
        [DescriptionAttribute("")]
        [UUIDAttribute("")]
        [ShortNameAttribute("ShuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Shu/ShuGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IShuGeneral ShuGeneral
        {
            get { return _ShuGeneral.Item; }
        }

        #endregion // Properties

        #region Properties information

        /// <summary>
        /// Gets properties from attributes
        /// </summary>
        /// <returns>Collection of properties</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ShuConfigSet", EnumPropertyType.Container, 
                new[] {
                    "/torneTec_Sim/Shu/ShuConfigSet",
                }),
            new ContainerPropertyInformation("ShuGeneral", EnumPropertyType.Container, 
                new[] {
                    "/torneTec_Sim/Shu/ShuGeneral",
                }),
        };

        #endregion // Properties information
    }
}
