namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    using System.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("AdcDapChannel")]
    [System.ComponentModel.DescriptionAttribute("This container specifies the Dap Channel which must be converted.")]
    [UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
    [ShortNameAttribute("AdcDapChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.module)]
    public class AdcDapChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IAdcDapChannel, IModuleContainer
    {
        private Parameter<string> _AdcDapChannelRef;
        
        /// <summary>
        /// Normal Constructor
        /// </summary>
        public AdcDapChannel()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor for Module
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public AdcDapChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Reference to the Dap Channel which must be converted.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("AdcDapChannel")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Dap Channel which must be converted.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.referenceenum)]
        [PropertyTypeAttribute(EnumPropertyType.single)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string AdcDapChannelRef
        {
            get
            {
                return this._AdcDapChannelRef.GetValue();
            }
            set
            {
                this._AdcDapChannelRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._AdcDapChannelRef = new Parameter<string>(this, "AdcDapChannelRef");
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
                new ContainerPropertyInformation("AdcDapChannelRef", EnumPropertyType.single, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef"})};
        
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
