namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Fls")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Fls (internal or external flash driver) module.")]
    [UUIDAttribute("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
    [ShortNameAttribute("Fls")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Fls : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFls, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFls_FlsConfigSet, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFls_FlsGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFls_FlsPublishedInformation
    {
        /// <summary>
        /// Constructor of Fls. Initializes all properties.
        /// </summary>
        /// <param name="moduleManager">The module manager reference, where this module will be managed.</param>
        public Fls(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Fls";
            base.DefinitionReference = "/torneTec_Sim/Fls";
            parameterDefinitionVersion = "3.4.0";
            this._FlsConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.FlsConfigSet>(this);
            this._FlsGeneral = new torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.FlsGeneral>(this);
            this._FlsPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.FlsPublishedInformation>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFls);
            }
        }

        private Container<Classes.Current.FlsConfigSet> _FlsConfigSet;
        
        /// <summary>
        /// Container for runtime configuration parameters of the flash driver.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [System.ComponentModel.DescriptionAttribute("Container for runtime configuration parameters of the flash driver.")]
        [UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
        [ShortNameAttribute("FlsConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsConfigSet FlsConfigSet
        {
            get
            {
                return this._FlsConfigSet.Item;
            }
        }

        private Container<Classes.Current.FlsGeneral> _FlsGeneral;
        
        /// <summary>
        /// Container for general parameters of the flash driver. These parameters are always pre-compile.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("FlsGeneral")]
        [System.ComponentModel.DescriptionAttribute("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
        [UUIDAttribute("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
        [ShortNameAttribute("FlsGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsGeneral FlsGeneral
        {
            get
            {
                return this._FlsGeneral.Item;
            }
        }

        private Container<Classes.Current.FlsPublishedInformation> _FlsPublishedInformation;
        
        /// <summary>
        /// Additional published parameters not covered by CommonPublishedInformation container.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
        [UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
        [ShortNameAttribute("FlsPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IFlsPublishedInformation FlsPublishedInformation
        {
            get
            {
                return this._FlsPublishedInformation.Item;
            }
        }
        
        /// <returns>A collection that contains <see cref="ContainerPropertyInformation"></see></returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsConfigSet", EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Fls/FlsConfigSet"}),
                new ContainerPropertyInformation("FlsGeneral", EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Fls/FlsGeneral"}),
                new ContainerPropertyInformation("FlsPublishedInformation", EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Fls/FlsPublishedInformation"})};
    }
}
