using System;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;

using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Fls")]
    [Description("Configuration of the Fls (internal or external flash driver) module.")]
    [UUID("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
    [ShortName("Fls")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Fls")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Fls : Module, IFls
    {
        public Fls(ModuleManager moduleManager) : base(moduleManager) 
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
            this.DefinitionReference = "/torneTec_Sim/Fls";
            parameterDefinitionVersion = "2.7.0";
            _FlsConfigSet = new Container<FlsConfigSet>(this);
            _FlsGeneral = new Container<FlsGeneral>(this);
            _FlsPublishedInformation = new Container<FlsPublishedInformation>(this);
        }

        public override Type ImplementedInterface { get { return typeof(IFls); } }

        [Category("FlsConfigSet")]
        [Description("Container for runtime configuration parameters of the flash driver.")]
        [UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
        [ShortName("FlsConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
        [PropertyType(EnumPropertyType.STATIC)]
        [Browsable(false)]
        public IFlsConfigSet FlsConfigSet { get { return this._FlsConfigSet.Item; } }

        [Category("FlsGeneral")]
        [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
        [UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
        [ShortName("FlsGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
        [PropertyType(EnumPropertyType.STATIC)]
        [Browsable(false)]
        public IFlsGeneral FlsGeneral { get { return this._FlsGeneral.Item; } }

        [Category("FlsPublishedInformation")]
        [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
        [UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
        [ShortName("FlsPublishedInformation")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
        [PropertyType(EnumPropertyType.STATIC)]
        [Browsable(false)]
        public IFlsPublishedInformation FlsPublishedInformation { get { return this._FlsPublishedInformation.Item; } }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("FlsConfigSet", EnumPropertyType.STATIC, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet"}),
            new ContainerPropertyInformation("FlsGeneral", EnumPropertyType.STATIC, new string[] {
                    "/torneTec_Sim/Fls/FlsGeneral"}),
            new ContainerPropertyInformation("FlsPublishedInformation", EnumPropertyType.STATIC, new string[] {
                    "/torneTec_Sim/Fls/FlsPublishedInformation"}),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        #region Variables
            private Container<FlsConfigSet> _FlsConfigSet;
            private Container<FlsGeneral> _FlsGeneral;
            private Container<FlsPublishedInformation> _FlsPublishedInformation;
        #endregion
    }
}
