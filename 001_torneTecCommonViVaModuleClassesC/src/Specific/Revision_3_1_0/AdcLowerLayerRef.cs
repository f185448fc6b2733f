using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// This container defines which type of lower layer module is connected to the Adc.
    /// </summary>
    [UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
    [ShortNameAttribute("AdcLowerLayerRef")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcLowerLayerRef")]
    [Description("This container defines which type of lower layer module is connected to the Adc.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.CHOICE)]
    [ChoiceEnumerationNameAttribute("ChoiceAdcLowerLayerRef")]
    public class AdcLowerLayerRef : ContainerBase, IAdcLowerLayerRef
    {
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]{
					new ContainerPropertyInformation("AdcDapChannel", EnumPropertyType.REF,
						new string[]{
							"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel"}),
					new ContainerPropertyInformation("AdcShuChannel", EnumPropertyType.REF,
						new string[]{
							"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"})};
        private EnumAdcLowerLayerRef _EnumAdcLowerLayerRef;
        private Containers<AdcDapChannel, IAdcDapChannel> _AdcDapChannel;
        private Containers<AdcShuChannel, IAdcShuChannel> _AdcShuChannel;
        public AdcLowerLayerRef()
        {
            this._init();
        }

        public AdcLowerLayerRef(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [PropertyType(EnumPropertyType.CHOICE)]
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

        [Browsable(false)]
        public EnumAdcLowerLayerRef? NullableChoiceAdcLowerLayerRef
        {
            get
            {
                return base.GetChoices<EnumAdcLowerLayerRef>();
            }
            set
            {
                if (value.HasValue)
                {
                    this._EnumAdcLowerLayerRef = value.Value;
                    base.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    base.DeleteChoicesContainer();
                }
            }
        }

        /// <summary>
        /// This container specifies the Dap Channel which must be converted.
        /// </summary>
        [UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
        [ShortNameAttribute("AdcDapChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [Category("AdcDapChannel")]
        [Description("This container specifies the Dap Channel which must be converted.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.REF)]
        public IContainers<IAdcDapChannel> AdcDapChannel
        {
            get
            {
                return this._AdcDapChannel;
            }
        }
        /// <summary>
        /// This container specifies the Shu Channel which samples and hold the input signal.
        /// </summary>
        [UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
        [ShortNameAttribute("AdcShuChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        [Category("AdcShuChannel")]
        [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
        [Browsable(false)]
        [PropertyType(EnumPropertyType.REF)]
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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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
}
