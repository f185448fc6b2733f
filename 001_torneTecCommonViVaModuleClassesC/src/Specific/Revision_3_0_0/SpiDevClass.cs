namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SpiDev")]
    [System.ComponentModel.DescriptionAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDev")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class SpiDev :
             torneTec.CmnEcuConfigBaseServices.Module,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDev,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDev_SpiDevGeneral,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDev_SpiDevConfig
    {
        private torneTec.CmnEcuConfigBaseServices.Container<SpiDevGeneral> _SpiDevGeneral;
        private torneTec.CmnEcuConfigBaseServices.Containers<SpiDevConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDevConfig> _SpiDevConfig;
        public SpiDev(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/SpiDev";
            parameterDefinitionVersion = "3.0.0";
            this._SpiDevGeneral = new torneTec.CmnEcuConfigBaseServices.Container<SpiDevGeneral>(this);
            this._SpiDevConfig = new torneTec.CmnEcuConfigBaseServices.Containers<SpiDevConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDevConfig>(this, false);
        }

        public override System.Type ImplementedInterface { get { return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDev); } }

        [System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
        [System.ComponentModel.DescriptionAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public  global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDevGeneral SpiDevGeneral
        {
            get { return this._SpiDevGeneral.Item; }
        }

        [System.ComponentModel.CategoryAttribute("SpiDevConfig")]
        [System.ComponentModel.DescriptionAttribute("Optional device configuration.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevConfig")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDevConfig> SpiDevConfig
        {
            get { return this._SpiDevConfig; }  
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiDev.propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{
                "/torneTec_Sim/SpiDev/SpiDevGeneral"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{
                "/torneTec_Sim/SpiDev/SpiDevConfig"})
        };
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
    [System.ComponentModel.DescriptionAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SpiDevGeneral :
             torneTec.CmnEcuConfigBaseServices.ContainerBase,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDevGeneral
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _SpiDevModuleName;
        public SpiDevGeneral() : base()
        {            
            _init();
        }
        
        public SpiDevGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }

 

        [System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
        [System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the Spi Device.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public System.String SpiDevModuleName
        {
            get { return this._SpiDevModuleName.GetValue(); }
            set { this._SpiDevModuleName.SetValue(value); }
        }

        private void _init()
        {
            this._SpiDevModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "SpiDevModuleName");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiDevGeneral.propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevModuleName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[]{
                "/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName"})
        };
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
           return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get {return base.DefinitionReference;}
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SpiDevConfig")]
    [System.ComponentModel.DescriptionAttribute("Optional device configuration.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SpiDevConfig :
             torneTec.CmnEcuConfigBaseServices.ContainerBase,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiDevConfig
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _SpiDevConfigId;
        public SpiDevConfig() : base()
        {            
            _init();
        }
        
        public SpiDevConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent, name)
        {
            _init();
        }

 

        [System.ComponentModel.CategoryAttribute("SpiDevConfig")]
        [System.ComponentModel.DescriptionAttribute("SPI device configuration ID.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_SIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public System.Int64 SpiDevConfigId
        {
            get { return this._SpiDevConfigId.GetValue(); }
            set { this._SpiDevConfigId.SetValue(value); }
        }

        private void _init()
        {
            this._SpiDevConfigId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "SpiDevConfigId");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiDevConfig.propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevConfigId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[]{
                "/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId"})
        };
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
           return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get {return base.DefinitionReference;}
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
