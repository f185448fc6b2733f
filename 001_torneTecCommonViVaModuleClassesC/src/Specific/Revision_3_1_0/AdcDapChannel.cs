using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// This container specifies the Dap Channel which must be converted.
    /// </summary>
    [UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
    [ShortNameAttribute("AdcDapChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcDapChannel")]
    [Description("This container specifies the Dap Channel which must be converted.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.IDENTIFIABLE)]
    public class AdcDapChannel : ContainerBase, IAdcDapChannel
    {
        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]{
					new ContainerPropertyInformation("AdcDapChannelRef", EnumPropertyType.VALUE,
						new string[]{
							"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef"})};
        private Parameter<string> _AdcDapChannelRef;
        public AdcDapChannel()
        {
            this._init();
        }

        public AdcDapChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to the Dap Channel which must be converted.
        /// </summary>
        [Category("AdcDapChannel")]
        [Description("Reference to the Dap Channel which must be converted.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef")]
        [ParameterType(EnumParameterType.REFERENCE_KIND)]
        [PropertyType(EnumPropertyType.VALUE)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
