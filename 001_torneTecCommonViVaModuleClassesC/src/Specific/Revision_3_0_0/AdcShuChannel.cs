using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container specifies the Shu Channel which samples and hold the input signal.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcShuChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcShuChannel")]
    [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Structure)]
    public class AdcShuChannel : ContainerBase, IAdcShuChannel
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation(
                "AdcShuChannelRef",
                EnumPropertyType.Parameter,
                new [] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef"
                    }
            )};
        /// <summary>
        /// Reference to the Channel that will sample and hold the input signal.
        /// </summary>
        private Parameter<string> _AdcShuChannelRef;
        
        /// <summary>
        /// Parameterless Constructor for the Container AdcShuChannel.
        /// This constructor can be used if an instance of this class is immediately added to another container.
        /// The reference to the parent container will be given automatically.
        /// </summary>
        public AdcShuChannel()
        {
            this._init();
        }
        
        /// <summary>
        /// Constructor for the Container AdcShuChannel.
        /// This constructor is needed to create an instance of this class and to add it to a container.
        /// </summary>
        public AdcShuChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to the Channel that will sample and hold the input signal.
        /// </summary>
        [Category("AdcShuChannel")]
        [Description("Reference to the Channel that will sample and hold the input signal.")]
        [DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef")]
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Parameter)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
