namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    
    
    /// <summary>
    /// Configuration of the Rfm (Resource file manager) module.
    /// </summary>
    [System.ComponentModel.CategoryAttribute("Rfm")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Rfm (Resource file manager) module.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("Rfm")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Rfm")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Rfm : Module, IRfm, IRfm_RfmLoadConfig, IRfm_RfmSaveConfig
    {
        
        private Containers<RfmLoadConfig, IRfmLoadConfig> _RfmLoadConfig;
        
        private Containers<RfmSaveConfig, IRfmSaveConfig> _RfmSaveConfig;
        
        public Rfm(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Rfm";
            this.parameterDefinitionVersion = "3.3.0";
            this._RfmLoadConfig = new Containers<RfmLoadConfig, IRfmLoadConfig>(this, false);
            this._RfmSaveConfig = new Containers<RfmSaveConfig, IRfmSaveConfig>(this, false);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IRfm);
            }
        }
        
        /// <summary>
        /// This container contains load memory configurations.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RfmLoadConfig")]
        [System.ComponentModel.DescriptionAttribute("This container contains load memory configurations.")]
        [UUIDAttribute("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
        [ShortNameAttribute("RfmLoadConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Subcontainer)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IRfmLoadConfig> RfmLoadConfig
        {
            get
            {
                return this._RfmLoadConfig;
            }
        }
        
        /// <summary>
        /// This container contains save memory configurations.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RfmSaveConfig")]
        [System.ComponentModel.DescriptionAttribute("This container contains save memory configurations.")]
        [UUIDAttribute("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
        [ShortNameAttribute("RfmSaveConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Subcontainer)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IRfmSaveConfig> RfmSaveConfig
        {
            get
            {
                return this._RfmSaveConfig;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RfmLoadConfig", EnumPropertyType.Subcontainer, new string[] {
                            "/torneTec_Sim/Rfm/RfmLoadConfig"}),
                new ContainerPropertyInformation("RfmSaveConfig", EnumPropertyType.Subcontainer, new string[] {
                            "/torneTec_Sim/Rfm/RfmSaveConfig"})};
    }
    
    /// <summary>
    /// This container contains load memory configurations.
    /// </summary>
    [System.ComponentModel.CategoryAttribute("RfmLoadConfig")]
    [System.ComponentModel.DescriptionAttribute("This container contains load memory configurations.")]
    [UUIDAttribute("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
    [ShortNameAttribute("RfmLoadConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class RfmLoadConfig : ContainerBase, IRfmLoadConfig, IModuleContainer
    {
        
        private Parameter<string> _RfmResourceFileName;
        
        private Parameter<string> _RfmMemoryModuleRef;
        
        public RfmLoadConfig()
        {
            this._init();
        }
        
        public RfmLoadConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// The name of the resource file.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RfmLoadConfig")]
        [System.ComponentModel.DescriptionAttribute("The name of the resource file.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName")]
        [OriginAttribute("")]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RfmResourceFileName
        {
            get
            {
                return this._RfmResourceFileName.GetValue();
            }
            set
            {
                this._RfmResourceFileName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the memory module. 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RfmLoadConfig")]
        [System.ComponentModel.DescriptionAttribute("Reference to the memory module. ")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef")]
        [OriginAttribute("torneTec")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Eep/EepGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/Fls/FlsGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/NvM/NvMCommon", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/SpiDev25x/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RfmMemoryModuleRef
        {
            get
            {
                return this._RfmMemoryModuleRef.GetValue();
            }
            set
            {
                this._RfmMemoryModuleRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._RfmResourceFileName = new Parameter<string>(this, "RfmResourceFileName");
            this._RfmMemoryModuleRef = new Parameter<string>(this, "RfmMemoryModuleRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RfmResourceFileName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName"}),
                new ContainerPropertyInformation("RfmMemoryModuleRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef"})};
        
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
    
    /// <summary>
    /// This container contains save memory configurations.
    /// </summary>
    [System.ComponentModel.CategoryAttribute("RfmSaveConfig")]
    [System.ComponentModel.DescriptionAttribute("This container contains save memory configurations.")]
    [UUIDAttribute("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
    [ShortNameAttribute("RfmSaveConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class RfmSaveConfig : ContainerBase, IRfmSaveConfig, IModuleContainer
    {
        
        private Parameter<string> _RfmResourceFileName;
        
        private Parameter<string> _RfmMemoryModuleRef;
        
        public RfmSaveConfig()
        {
            this._init();
        }
        
        public RfmSaveConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// The name of the resource file.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RfmSaveConfig")]
        [System.ComponentModel.DescriptionAttribute("The name of the resource file.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName")]
        [OriginAttribute("")]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RfmResourceFileName
        {
            get
            {
                return this._RfmResourceFileName.GetValue();
            }
            set
            {
                this._RfmResourceFileName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the memory module. 
        /// </summary>
        [System.ComponentModel.CategoryAttribute("RfmSaveConfig")]
        [System.ComponentModel.DescriptionAttribute("Reference to the memory module. ")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef")]
        [OriginAttribute("torneTec")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Eep/EepGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/Fls/FlsGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/NvM/NvMCommon", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/SpiDev25x/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RfmMemoryModuleRef
        {
            get
            {
                return this._RfmMemoryModuleRef.GetValue();
            }
            set
            {
                this._RfmMemoryModuleRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._RfmResourceFileName = new Parameter<string>(this, "RfmResourceFileName");
            this._RfmMemoryModuleRef = new Parameter<string>(this, "RfmMemoryModuleRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RfmResourceFileName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName"}),
                new ContainerPropertyInformation("RfmMemoryModuleRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef"})};
        
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
