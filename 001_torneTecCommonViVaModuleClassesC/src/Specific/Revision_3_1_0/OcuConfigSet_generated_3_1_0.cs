namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("OcuConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container is the base of a Configuration Set, which contains the configured OCU" +
        " channels. This way, different configuration sets can be defined for post-build" +
        " process.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definitive)]
    public partial class OcuConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuConfigSet
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOcuCountdirection>> _OcuCountdirection;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OcuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuChannel> _OcuChannel;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<OcuHWSpecificSettings, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuHWSpecificSettings> _OcuHWSpecificSettings;
        
        public OcuConfigSet()
        {
            this._init();
        }
        
        public OcuConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("OcuConfigSet")]
        [System.ComponentModel.DescriptionAttribute("This parameter indicates the count direction for the whole OCU driver.")]
        [System.ComponentModel.DefaultValueAttribute("OCU_UPCOUNTING")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationType)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
        public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOcuCountdirection> OcuCountdirection
        {
            get
            {
                return this._OcuCountdirection.GetValue();
            }
            set
            {
                this._OcuCountdirection.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OcuChannel")]
        [System.ComponentModel.DescriptionAttribute("Configuration of an individual OCU channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuChannel> OcuChannel
        {
            get
            {
                return this._OcuChannel;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("OcuHWSpecificSettings")]
        [System.ComponentModel.DescriptionAttribute("This container contains Ocu-specific parameters for selecting the clock source and se" +
            "tting optional prescalers if supported by hardware.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OcuHWSpecificSettings")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuHWSpecificSettings> OcuHWSpecificSettings
        {
            get
            {
                return this._OcuHWSpecificSettings;
            }
        }
        
        private void _init()
        {
            this._OcuCountdirection = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumOcuCountdirection>>(this, "OcuCountdirection");
            this._OcuChannel = new torneTec.CmnEcuConfigBaseServices.Containers<OcuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuChannel>(this, false);
            this._OcuHWSpecificSettings = new torneTec.CmnEcuConfigBaseServices.Containers<OcuHWSpecificSettings, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuHWSpecificSettings>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.OcuConfigSet.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"OcuCountdirection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"OcuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"OcuHWSpecificSettings", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                        "/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
