using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// <para>Configuration of the Fls (internal or external flash driver) module.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
    [ShortName("Fls")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Fls")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [Category("Fls")]
    [Description("Configuration of the Fls (internal or external flash driver) module.")]
    public class Fls : Module, IFls
    {
        
        public Fls(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
            base.DefinitionReference = "/torneTec_Sim/Fls";
            this.parameterDefinitionVersion = "3.1.0";
            this._FlsConfigSet = new Container<FlsConfigSet>(this);
            this._FlsGeneral = new Container<FlsGeneral>(this);
            this._FlsPublishedInformation = new Container<FlsPublishedInformation>(this);
        }
        
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IFls);
            }
        }
        
        private Container<FlsConfigSet> _FlsConfigSet;
        
        
        private Container<FlsGeneral> _FlsGeneral;
        
        
        private Container<FlsPublishedInformation> _FlsPublishedInformation;
        
        /// <summary>
        /// <para>Container for runtime configuration parameters of the flash driver.</para>
        /// </summary>
        [UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
        [ShortName("FlsConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
        [Category("FlsConfigSet")]
        [Description("Container for runtime configuration parameters of the flash driver.")]
        [PropertyType(EnumPropertyType.MANDATORY)]
        [Browsable(false)]
        public IFlsConfigSet FlsConfigSet
        {
            get
            {
                return this._FlsConfigSet.Item;
            }
        }
        
        /// <summary>
        /// <para>Container for general parameters of the flash driver. These parameters are
        /// always pre-compile.</para>
        /// </summary>
        [UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
        [ShortName("FlsGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
        [Category("FlsGeneral")]
        [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
        [PropertyType(EnumPropertyType.MANDATORY)]
        [Browsable(false)]
        public IFlsGeneral FlsGeneral
        {
            get
            {
                return this._FlsGeneral.Item;
            }
        }
        
        /// <summary>
        /// <para>Additional published parameters not covered by CommonPublishedInformation
        /// container.</para>
        /// </summary>
        [UUID("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
        [ShortName("FlsPublishedInformation")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsPublishedInformation")]
        [Category("FlsPublishedInformation")]
        [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
        [PropertyType(EnumPropertyType.MANDATORY)]
        [Browsable(false)]
        public IFlsPublishedInformation FlsPublishedInformation
        {
            get
            {
                return this._FlsPublishedInformation.Item;
            }
        }
        
        override public IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsConfigSet", EnumPropertyType.MANDATORY, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet"}),
                new ContainerPropertyInformation("FlsGeneral", EnumPropertyType.MANDATORY, new string[] {
                    "/torneTec_Sim/Fls/FlsGeneral"}),
                new ContainerPropertyInformation("FlsPublishedInformation", EnumPropertyType.MANDATORY, new string[] {
                    "/torneTec_Sim/Fls/FlsPublishedInformation"})};
    }
}
