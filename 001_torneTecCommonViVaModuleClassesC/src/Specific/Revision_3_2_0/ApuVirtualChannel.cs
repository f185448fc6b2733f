using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using IApuVirtualChannel = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IApuVirtualChannel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 
{
    #region Container ApuVirtualChannel

    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("ApuVirtualChannel")]
    [BrowsableAttribute(false)]
    [DescriptionAttribute("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift\r\n                                        ")]
    [UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
    [ContainerTypeAttribute(EnumContainerType.Plain)]
    [ShortNameAttribute("ApuVirtualChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
    public class ApuVirtualChannel : ContainerBase, IApuVirtualChannel
    {
        #region Fields

        private Parameter<long> _ApuVirtualChannelId;
        private Parameter<double> _ApuScalingFactor;
        private Parameter<double> _ApuRotationRange;
        private Parameter<bool> _ApuGenerateOutputDapSignal;
        private Parameter<bool> _ApuGenerateDriftInputDapSignal;
        private Parameter<string> _ApuPhysicalChannelRef;
        private Parameter<string> _ApuDriftDapInputSignalRef;
        private Parameter<string> _ApuDapOutputSignalRef;

        #endregion

        #region Construction

        public ApuVirtualChannel()
        {
            _init();
        }

        public ApuVirtualChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Identifier for the virtual channel 
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Identifier for the virtual channel ")]
        [DefaultValueAttribute("0")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        public long ApuVirtualChannelId
        {
            get { return _ApuVirtualChannelId.GetValue(); }
            set { _ApuVirtualChannelId.SetValue(value); }
        }

        /// <summary>
        /// This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. 
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [DefaultValueAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        public double ApuScalingFactor
        {
            get { return _ApuScalingFactor.GetValue(); }
            set { _ApuScalingFactor.SetValue(value); }
        }

        /// <summary>
        /// This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [DefaultValueAttribute("360")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        public double ApuRotationRange
        {
            get { return _ApuRotationRange.GetValue(); }
            set { _ApuRotationRange.SetValue(value); }
        }

        /// <summary>
        /// Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. 
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [DefaultValueAttribute("false")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        public bool ApuGenerateOutputDapSignal
        {
            get { return _ApuGenerateOutputDapSignal.GetValue(); }
            set { _ApuGenerateOutputDapSignal.SetValue(value); }
        }

        /// <summary>
        /// Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. 
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [DefaultValueAttribute("false")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        public bool ApuGenerateDriftInputDapSignal
        {
            get { return _ApuGenerateDriftInputDapSignal.GetValue(); }
            set { _ApuGenerateDriftInputDapSignal.SetValue(value); }
        }

        /// <summary>
        /// Reference to APU physical channel, on which this channel is based on. 
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Reference to APU physical channel, on which this channel is based on. ")]
        [DefaultValueAttribute("")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceSingle)]
        public string ApuPhysicalChannelRef
        {
            get { return _ApuPhysicalChannelRef.GetValue(); }
            set { _ApuPhysicalChannelRef.SetValue(value); }
        }

        /// <summary>
        /// Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero 
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [DefaultValueAttribute("")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceSingle)]
        public string ApuDriftDapInputSignalRef
        {
            get { return _ApuDriftDapInputSignalRef.GetValue(); }
            set { _ApuDriftDapInputSignalRef.SetValue(value); }
        }

        /// <summary>
        /// Reference to Dap output signal for the rotational speed. This is an optional parameter.
        /// This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        /// </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("\r\n                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.\r\n                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.\r\n                                                ")]
        [DefaultValueAttribute("")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceSingle)]
        public string ApuDapOutputSignalRef
        {
            get { return _ApuDapOutputSignalRef.GetValue(); }
            set { _ApuDapOutputSignalRef.SetValue(value); }
        }

        #endregion Properties

        #region Private Methods

        private void _init()
        {
            this._ApuVirtualChannelId = new Parameter<long>(this, "ApuVirtualChannelId");
            this._ApuVirtualChannelId.SetValue(0);
            this._ApuScalingFactor = new Parameter<double>(this, "ApuScalingFactor");
            this._ApuScalingFactor.SetValue(1);
            this._ApuRotationRange = new Parameter<double>(this, "ApuRotationRange");
            this._ApuRotationRange.SetValue(360);
            this._ApuGenerateOutputDapSignal = new Parameter<bool>(this, "ApuGenerateOutputDapSignal");
            this._ApuGenerateOutputDapSignal.SetValue(false);
            this._ApuGenerateDriftInputDapSignal = new Parameter<bool>(this, "ApuGenerateDriftInputDapSignal");
            this._ApuGenerateDriftInputDapSignal.SetValue(false);
            this._ApuPhysicalChannelRef = new Parameter<string>(this, "ApuPhysicalChannelRef");
            this._ApuDriftDapInputSignalRef = new Parameter<string>(this, "ApuDriftDapInputSignalRef");
            this._ApuDapOutputSignalRef = new Parameter<string>(this, "ApuDapOutputSignalRef");
        }

        #endregion

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuVirtualChannelId", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId",
            }),
            new ContainerPropertyInformation("ApuScalingFactor", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor",
            }),
            new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange",
            }),
            new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal",
            }),
            new ContainerPropertyInformation("ApuGenerateDriftInputDapSignal", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal",
            }),
            new ContainerPropertyInformation("ApuPhysicalChannelRef", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef",
            }),
            new ContainerPropertyInformation("ApuDriftDapInputSignalRef", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef",
            }),
            new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef",
            }),
        };

        #region Explicit Implementation of IModuleContainer

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }        
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion
    }

    #endregion
}
