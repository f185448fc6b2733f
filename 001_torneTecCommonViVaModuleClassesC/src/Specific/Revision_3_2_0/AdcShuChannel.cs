namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    using System.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("AdcShuChannel")]
    [System.ComponentModel.DescriptionAttribute("This container specifies the Shu Channel which samples and hold the input" +
        " signal.")]
    [UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
    [ShortNameAttribute("AdcShuChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.module)]
    public class AdcShuChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IAdcShuChannel, IModuleContainer
    {
        private Parameter<string> _AdcShuChannelRef;
        
        /// <summary>
        /// Normal Constructor
        /// </summary>
        public AdcShuChannel()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor for Module
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public AdcShuChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Reference to the Channel that will sample and hold the input signal.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("AdcShuChannel")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Channel that will sample and hold the input signal.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.referenceenum)]
        [PropertyTypeAttribute(EnumPropertyType.single)]
        [DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string AdcShuChannelRef
        {
            get
            {
                return this._AdcShuChannelRef.GetValue();
            }
            set
            {
                this._AdcShuChannelRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._AdcShuChannelRef = new Parameter<string>(this, "AdcShuChannelRef");
        }
        
        /// <summary>
        /// Add Containers, If Any, to the Propertylist
        /// </summary>
        /// <returns>
        /// An IEnumerable for which name of the Container is name of the property and it's type,
        /// And what Multiplicity it had, If several of the Same type
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("AdcShuChannelRef", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef"})};
        
        /// <summary>
        /// Interface implementation to hide from normal user
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Interface implementation to hide from normal user
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Interface implementation to hide from normal user
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Interface implementation to hide from normal user
        /// </summary>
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
