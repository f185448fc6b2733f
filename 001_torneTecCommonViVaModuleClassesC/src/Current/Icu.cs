using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 169

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{

    /// <summary>
    /// Implements the top-level container Icu of Module IIcu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Icu")]
    [Description("Configuration of the Icu (Input Capture Unit) module.")]
    [UUIDAttribute("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
    [ShortNameAttribute("Icu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Icu : Module, IIcu
    {

        public Icu(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu";
            DefinitionReference = "/torneTec_Sim/Icu";
            parameterDefinitionVersion = "3.4.0";
            _IcuConfigSet = new Container<IcuConfigSet>(this);
            _IcuGeneral = new Container<IcuGeneral>(this);
            _IcuOptionalApis = new Container<IcuOptionalApis>(this);
        }

        public override Type ImplementedInterface
        {
            get { return typeof(IIcu); }
        }

        #region containers

        private Container<IcuConfigSet> _IcuConfigSet;
        [Category("IcuConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
        [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
        [ShortNameAttribute("IcuConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
        [PropertyType(EnumPropertyType.Reference)]
        [System.ComponentModel.Browsable(false)]
        public IIcuConfigSet IcuConfigSet { get { return _IcuConfigSet.Item; } }

        private Container<IcuGeneral> _IcuGeneral;
        [Category("IcuGeneral")]
        [Description("Configuration of general ICU parameters.")]
        [UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
        [ShortNameAttribute("IcuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
        [PropertyType(EnumPropertyType.Reference)]
        [System.ComponentModel.Browsable(false)]
        public IIcuGeneral IcuGeneral { get { return _IcuGeneral.Item; } }

        private Container<IcuOptionalApis> _IcuOptionalApis;
        [Category("IcuOptionalApis")]
        [Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
        [UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
        [ShortNameAttribute("IcuOptionalApis")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis")]
        [PropertyType(EnumPropertyType.Reference)]
        [System.ComponentModel.Browsable(false)]
        public IIcuOptionalApis IcuOptionalApis { get { return _IcuOptionalApis.Item; } }

        #endregion


        #region Overrides

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation =
        {

            new ContainerPropertyInformation("IcuConfigSet",EnumPropertyType.Reference,new string[] { "/torneTec_Sim/Icu/IcuConfigSet"} ),
            new ContainerPropertyInformation("IcuGeneral",EnumPropertyType.Reference,new string[] { "/torneTec_Sim/Icu/IcuGeneral"} ),
            new ContainerPropertyInformation("IcuOptionalApis",EnumPropertyType.Reference,new string[] { "/torneTec_Sim/Icu/IcuOptionalApis"} ),

        };

        #endregion

    }
}
