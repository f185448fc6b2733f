namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
    ///                                  The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
    ///                              .
    /// </summary>
    [UUID("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
    [ShortName("ApuVirtualChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
    [Description("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n                                            The virtual channel\'s angle is calculated using a configured scaling factor and a input angular drift\r\n                                        ")]
    [Category("ApuVirtualChannel")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Element)]
    public class ApuVirtualChannel : ContainerBase, IApuVirtualChannel
    {
        private Parameter<long> _ApuVirtualChannelId;

        private Parameter<double> _ApuScalingFactor;

        private Parameter<double> _ApuRotationRange;

        private Parameter<bool> _ApuGenerateOutputDapSignal;

        private Parameter<bool> _ApuGenerateDriftInputDapSignal;

        private Parameter<string> _ApuPhysicalChannelRef;

        private Parameter<string> _ApuDriftDapInputSignalRef;

        private Parameter<string> _ApuDapOutputSignalRef;

        public ApuVirtualChannel()
        {
            _init();
        }

        public ApuVirtualChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        ///Identifier for the virtual channel 
        ///</summary>
        [DefaultValue("0")]
        [Description("Identifier for the virtual channel ")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [Category("ApuVirtualChannel")]
        public long ApuVirtualChannelId
        {
            get
            {
                return _ApuVirtualChannelId.GetValue();
            }
            set
            {
                _ApuVirtualChannelId.SetValue(value);
            }
        }

        /// <summary>
        ///This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. 
        ///</summary>
        [DefaultValue("1")]
        [Description("This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Value)]
        [Category("ApuVirtualChannel")]
        public double ApuScalingFactor
        {
            get
            {
                return _ApuScalingFactor.GetValue();
            }
            set
            {
                _ApuScalingFactor.SetValue(value);
            }
        }

        /// <summary>
        ///This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        ///</summary>
        [DefaultValue("360")]
        [Description("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Value)]
        [Category("ApuVirtualChannel")]
        public double ApuRotationRange
        {
            get
            {
                return _ApuRotationRange.GetValue();
            }
            set
            {
                _ApuRotationRange.SetValue(value);
            }
        }

        /// <summary>
        ///Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. 
        ///</summary>
        [DefaultValue("false")]
        [Description("Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Value)]
        [Category("ApuVirtualChannel")]
        public bool ApuGenerateOutputDapSignal
        {
            get
            {
                return _ApuGenerateOutputDapSignal.GetValue();
            }
            set
            {
                _ApuGenerateOutputDapSignal.SetValue(value);
            }
        }

        /// <summary>
        ///Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. 
        ///</summary>
        [DefaultValue("false")]
        [Description("Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Value)]
        [Category("ApuVirtualChannel")]
        public bool ApuGenerateDriftInputDapSignal
        {
            get
            {
                return _ApuGenerateDriftInputDapSignal.GetValue();
            }
            set
            {
                _ApuGenerateDriftInputDapSignal.SetValue(value);
            }
        }

        /// <summary>
        ///Reference to APU physical channel, on which this channel is based on. 
        ///</summary>
        [DefaultValue("")]
        [Description("Reference to APU physical channel, on which this channel is based on. ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("ApuVirtualChannel")]
        public string ApuPhysicalChannelRef
        {
            get
            {
                return _ApuPhysicalChannelRef.GetValue();
            }
            set
            {
                _ApuPhysicalChannelRef.SetValue(value);
            }
        }

        /// <summary>
        ///Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero 
        ///</summary>
        [DefaultValue("")]
        [Description("Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("ApuVirtualChannel")]
        public string ApuDriftDapInputSignalRef
        {
            get
            {
                return _ApuDriftDapInputSignalRef.GetValue();
            }
            set
            {
                _ApuDriftDapInputSignalRef.SetValue(value);
            }
        }

        /// <summary>
        ///
        ///                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                
        ///</summary>
        [DefaultValue("")]
        [Description("\r\n                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.\r\n                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.\r\n                                                ")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("ApuVirtualChannel")]
        public string ApuDapOutputSignalRef
        {
            get
            {
                return _ApuDapOutputSignalRef.GetValue();
            }
            set
            {
                _ApuDapOutputSignalRef.SetValue(value);
            }
        }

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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[8] {
                new ContainerPropertyInformation("ApuVirtualChannelId", EnumPropertyType.Value, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId"}),
                new ContainerPropertyInformation("ApuScalingFactor", EnumPropertyType.Value, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor"}),
                new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.Value, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange"}),
                new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.Value, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal"}),
                new ContainerPropertyInformation("ApuGenerateDriftInputDapSignal", EnumPropertyType.Value, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal"}),
                new ContainerPropertyInformation("ApuPhysicalChannelRef", EnumPropertyType.Reference, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef"}),
                new ContainerPropertyInformation("ApuDriftDapInputSignalRef", EnumPropertyType.Reference, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef"}),
                new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.Reference, new string[1] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef"}),
        };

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
                return base.DefinitionReference;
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
