namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("AdcLowerLayerRef")]
    [System.ComponentModel.DescriptionAttribute("This container defines which type of lower layer module is connected to the Adc.")]
    [UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
    [ShortNameAttribute("AdcLowerLayerRef")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.choice)]
    [ChoiceEnumerationNameAttribute("ChoiceAdcLowerLayerRef")]
    public class AdcLowerLayerRef : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IAdcLowerLayerRef, IModuleContainer
    {
        private EnumAdcLowerLayerRef _EnumAdcLowerLayerRef = new EnumAdcLowerLayerRef();
        
        private Containers<AdcDapChannel, IAdcDapChannel> _AdcDapChannel;
        
        private Containers<AdcShuChannel, IAdcShuChannel> _AdcShuChannel;
        
        /// <summary>
        /// Normal Constructor
        /// </summary>
        public AdcLowerLayerRef()
        {
            _init();
        }
        
        /// <summary>
        /// Constructor for Module
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public AdcLowerLayerRef(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// Selection of enumeration value from AdcLowerLayerRef
        /// </summary>
        [PropertyTypeAttribute(EnumPropertyType.choiceenum)]
        public EnumAdcLowerLayerRef ChoiceAdcLowerLayerRef
        {
            get
            {
                return this._EnumAdcLowerLayerRef;
            }
            set
            {
                this._EnumAdcLowerLayerRef = value;
            }
        }
        
        /// <summary>
        /// Interface accessor to ChoiceAdcLowerLayerRef
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public EnumAdcLowerLayerRef? NullableChoiceAdcLowerLayerRef
        {
            get
            {
                return this.GetChoices<EnumAdcLowerLayerRef>();
            }
            set
            {
                if ((value != null))
                {
                    this._EnumAdcLowerLayerRef = value.Value;
                    this.CreateChoicesContainer(value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }
        
        [System.ComponentModel.CategoryAttribute("AdcDapChannel")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the Dap Channel which must be converted.")]
        [UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
        [ShortNameAttribute("AdcDapChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [PropertyTypeAttribute(EnumPropertyType.choicecontainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IAdcDapChannel> AdcDapChannel
        {
            get
            {
                return this._AdcDapChannel;
            }
        }
        
        [System.ComponentModel.CategoryAttribute("AdcShuChannel")]
        [System.ComponentModel.DescriptionAttribute("This container specifies the Shu Channel which samples and hold the input" +
            " signal.")]
        [UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
        [ShortNameAttribute("AdcShuChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        [PropertyTypeAttribute(EnumPropertyType.choicecontainer)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IAdcShuChannel> AdcShuChannel
        {
            get
            {
                return this._AdcShuChannel;
            }
        }
        
        private void _init()
        {
            this._AdcDapChannel = new Containers<AdcDapChannel, IAdcDapChannel>(this, false);
            this._AdcShuChannel = new Containers<AdcShuChannel, IAdcShuChannel>(this, false);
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
                new ContainerPropertyInformation("AdcDapChannel", EnumPropertyType.choicecontainer, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel"}),
                new ContainerPropertyInformation("AdcShuChannel", EnumPropertyType.choicecontainer, new string[] {
                            "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"})};
        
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
