namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    ///This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.</summary>
    [ContainerType(EnumContainerType.Subcontainer)]
    [Category("AdcConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Adc" +
        " module.")]
    [UUID("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [ShortName("AdcConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class AdcConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcConfigSet
    {
        
        private Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcHwUnit> _AdcHwUnit;
        
        public AdcConfigSet() : 
                base()
        {
            this._init();
        }
        
        public AdcConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        ///This container contains the Driver configuration (parameters) depending on grouping of channels</summary>
        [PropertyType(EnumPropertyType.Containers)]
        [Category("AdcHwUnit")]
        [Description("This container contains the Driver configuration (parameters) depending on grouping " +
            "of channels")]
        [UUID("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
        [ShortName("AdcHwUnit")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcHwUnit> AdcHwUnit
        {
            get
            {
                return this._AdcHwUnit;
            }
        }
        
        private void _init()
        {
            this._AdcHwUnit = new Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcHwUnit>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcHwUnit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"}),
                };

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }

    /// <summary>
    ///Configuration of the Adc (Analog Digital Conversion) module.</summary>
    [Category("Adc")]
    [Description("Configuration of the Adc (Analog Digital Conversion) module.")]
    [UUID("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
    [ShortName("Adc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Adc")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Adc : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdc
    {
        
        private torneTec.CmnEcuConfigBaseServices.Container<AdcConfigSet> _AdcConfigSet;
        
        private torneTec.CmnEcuConfigBaseServices.Container<AdcGeneral> _AdcGeneral;
        
        private torneTec.CmnEcuConfigBaseServices.Container<AdcPublishedInformation> _AdcPublishedInformation;
        
        public Adc(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
            this.DefinitionReference = "/torneTec_Sim/Adc";
            this.parameterDefinitionVersion = "2.7.0";
            this._AdcConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<AdcConfigSet>(this);
            this._AdcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<AdcGeneral>(this);
            this._AdcPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<AdcPublishedInformation>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdc);
            }
        }
        
        /// <summary>
        ///This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.</summary>
        [PropertyType(EnumPropertyType.Containers)]
        [Category("AdcConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Adc" +
            " module.")]
        [UUID("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
        [ShortName("AdcConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcConfigSet")]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcConfigSet AdcConfigSet
        {
            get
            {
                return this._AdcConfigSet.Item;
            }
        }
        
        /// <summary>
        ///General configuration (parameters) of the ADC Driver software module.</summary>
        [PropertyType(EnumPropertyType.Containers)]
        [Category("AdcGeneral")]
        [Description("General configuration (parameters) of the ADC Driver software module.")]
        [UUID("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
        [ShortName("AdcGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcGeneral")]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcGeneral AdcGeneral
        {
            get
            {
                return this._AdcGeneral.Item;
            }
        }
        
        /// <summary>
        ///Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.</summary>
        [PropertyType(EnumPropertyType.Containers)]
        [Category("AdcPublishedInformation")]
        [Description(@"Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
        [UUID("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
        [ShortName("AdcPublishedInformation")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Adc/AdcPublishedInformation")]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IAdcPublishedInformation AdcPublishedInformation
        {
            get
            {
                return this._AdcPublishedInformation.Item;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Adc/AdcGeneral"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("AdcPublishedInformation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[] {
                            "/torneTec_Sim/Adc/AdcPublishedInformation"}),
                };
    }
}
