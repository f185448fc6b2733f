using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container defines which type of lower layer module is connected to the Adc.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:791a399a-b88c-46bf-9835-401d6f5348b2")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcLowerLayerRef")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcLowerLayerRef")]
    [Description("This container defines which type of lower layer module is connected to the Adc.")]
    [Browsable(false)]
    [ChoiceEnumerationName("ChoiceAdcLowerLayerRef")]
    [ContainerType(EnumContainerType.Choice)]
    public class AdcLowerLayerRef : ContainerBase, IAdcLowerLayerRef
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation(
                "AdcDapChannel",
                EnumPropertyType.Container,
                new [] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel"
                    }
            ),            new ContainerPropertyInformation(
                "AdcShuChannel",
                EnumPropertyType.Container,
                new [] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel"
                    }
            )};
        private EnumAdcLowerLayerRef _EnumAdcLowerLayerRef;
        /// <summary>
        /// This container specifies the Dap Channel which must be converted.
        /// </summary>
        private Containers<AdcDapChannel, IAdcDapChannel> _AdcDapChannel;
        /// <summary>
        /// This container specifies the Shu Channel which samples and hold the input signal.
        /// </summary>
        private Containers<AdcShuChannel, IAdcShuChannel> _AdcShuChannel;
        
        /// <summary>
        /// Parameterless Constructor for the Container AdcLowerLayerRef.
        /// This constructor can be used if an instance of this class is immediately added to another container.
        /// The reference to the parent container will be given automatically.
        /// </summary>
        public AdcLowerLayerRef()
        {
            this._init();
        }
        
        /// <summary>
        /// Constructor for the Container AdcLowerLayerRef.
        /// This constructor is needed to create an instance of this class and to add it to a container.
        /// </summary>
        public AdcLowerLayerRef(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [PropertyType(EnumPropertyType.Choice)]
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
                return GetChoices<EnumAdcLowerLayerRef>();
            }
            set
            {
                if (value.HasValue)
                {
                    this._EnumAdcLowerLayerRef = value.Value;
                    this.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }

        /// <summary>
        /// This container specifies the Dap Channel which must be converted.
        /// </summary>
        [Category("AdcDapChannel")]
        [Description("This container specifies the Dap Channel which must be converted.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcDapChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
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
        [Category("AdcShuChannel")]
        [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcShuChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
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
                return this.DefinitionReference;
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
