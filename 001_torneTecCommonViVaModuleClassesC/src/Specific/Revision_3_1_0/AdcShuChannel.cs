using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// This container specifies the Shu Channel which samples and hold the input signal.
    /// </summary>
    [UUIDAttribute("DSECUC:b055bd5a-2e7b-4955-adc5-cfa68654ef50")]
    [ShortNameAttribute("AdcShuChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcShuChannel")]
    [Description("This container specifies the Shu Channel which samples and hold the input signal.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.IDENTIFIABLE)]
    public class AdcShuChannel : ContainerBase, IAdcShuChannel
    {
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]{
					new ContainerPropertyInformation("AdcShuChannelRef", EnumPropertyType.VALUE,
						new string[]{
							"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef"})};
        private Parameter<string> _AdcShuChannelRef;
        public AdcShuChannel()
        {
            this._init();
        }

        public AdcShuChannel(IContainerHome parent, string name) : 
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
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcShuChannel/AdcShuChannelRef")]
        [ParameterType(EnumParameterType.REFERENCE_KIND)]
        [PropertyType(EnumPropertyType.VALUE)]
        [DestinationRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
