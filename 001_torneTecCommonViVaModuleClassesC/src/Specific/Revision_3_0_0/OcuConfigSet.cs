namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OcuConfigSet")]
    [DescriptionAttribute("This container is the base of a Configuration Set, which contains the configured OCU" +
        " channels. This way, different configuration sets can be defined for post-build p" +
        "rocess.")]
    [UUIDAttribute("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
    [ShortNameAttribute("OcuConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Fixed)]
    public class OcuConfigSet : ContainerBase, IOcuConfigSet
    {
        private Parameter<Nullable<EnumOcuCountdirection>> _OcuCountdirection;
        private Containers<OcuChannel, IOcuChannel> _OcuChannel;
        private Containers<OcuHWSpecificSettings, IOcuHWSpecificSettings> _OcuHWSpecificSettings;
        public OcuConfigSet()
        {
            this._init();
        }
        public OcuConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [CategoryAttribute("OcuConfigSet")]
        [DescriptionAttribute("This parameter indicates the count direction for the whole OCU driver.")]
        [DefaultValueAttribute("OCU_UPCOUNTING")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public Nullable<EnumOcuCountdirection> OcuCountdirection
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
        
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Configuration of an individual OCU channel.")]
        [UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
        [ShortNameAttribute("OcuChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
        [PropertyTypeAttribute(EnumPropertyType.ReferencedContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IOcuChannel> OcuChannel
        {
            get
            {
                return _OcuChannel;
            }
        }
        
        [CategoryAttribute("OcuHWSpecificSettings")]
        [DescriptionAttribute("This container contains Ocu-specific parameters for selecting the clock source an" +
            "d setting optional prescalers if supported by hardware.")]
        [UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
        [ShortNameAttribute("OcuHWSpecificSettings")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
        [PropertyTypeAttribute(EnumPropertyType.ReferencedContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IOcuHWSpecificSettings> OcuHWSpecificSettings
        {
            get
            {
                return _OcuHWSpecificSettings;
            }
        }
        
        private void _init()
        {
            this._OcuCountdirection = new Parameter<Nullable<EnumOcuCountdirection>>(this, "OcuCountdirection");
            this._OcuChannel = new Containers<OcuChannel, IOcuChannel>(this, false);
            this._OcuHWSpecificSettings = new Containers<OcuHWSpecificSettings, IOcuHWSpecificSettings>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {new ContainerPropertyInformation("OcuCountdirection", EnumPropertyType.Attribute, new string[]
                {"/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection"}),
        new ContainerPropertyInformation("OcuChannel", EnumPropertyType.ReferencedContainer, new string[]
                {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel"}),
        new ContainerPropertyInformation("OcuHWSpecificSettings", EnumPropertyType.ReferencedContainer, new string[]
                {"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings"})};
        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        #endregion

        #region IModuleContainer Members

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion



    }
}
