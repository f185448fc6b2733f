using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container specifies the Dap Channel which must be converted.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a013c27a-5c4e-44dd-9e45-2002ead78d79")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcDapChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("AdcDapChannel")]
    [Description("This container specifies the Dap Channel which must be converted.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Structure)]
    public class AdcDapChannel : ContainerBase, IAdcDapChannel
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation(
                "AdcDapChannelRef",
                EnumPropertyType.Parameter,
                new [] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef"
                    }
            )};
        /// <summary>
        /// Reference to the Dap Channel which must be converted.
        /// </summary>
        private Parameter<string> _AdcDapChannelRef;
        
        /// <summary>
        /// Parameterless Constructor for the Container AdcDapChannel.
        /// This constructor can be used if an instance of this class is immediately added to another container.
        /// The reference to the parent container will be given automatically.
        /// </summary>
        public AdcDapChannel()
        {
            this._init();
        }
        
        /// <summary>
        /// Constructor for the Container AdcDapChannel.
        /// This constructor is needed to create an instance of this class and to add it to a container.
        /// </summary>
        public AdcDapChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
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
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel/AdcLowerLayerRef/AdcDapChannel/AdcDapChannelRef")]
        [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Parameter)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
