namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using torneTec.CmnEcuConfigBaseServices;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
    [System.ComponentModel.DescriptionAttribute(@"
                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
                                        ")]
    [UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
    [ShortNameAttribute("ApuVirtualChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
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

        public ApuVirtualChannel() {
            this._init();
        }

        public ApuVirtualChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute("Identifier for the virtual channel ")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public long ApuVirtualChannelId {
            get {
                return this._ApuVirtualChannelId.GetValue();
            }
            set {
                this._ApuVirtualChannelId.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public double ApuScalingFactor {
            get {
                return this._ApuScalingFactor.GetValue();
            }
            set {
                this._ApuScalingFactor.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [System.ComponentModel.DefaultValueAttribute("360")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public double ApuRotationRange {
            get {
                return this._ApuRotationRange.GetValue();
            }
            set {
                this._ApuRotationRange.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.Bool)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public bool ApuGenerateOutputDapSignal {
            get {
                return this._ApuGenerateOutputDapSignal.GetValue();
            }
            set {
                this._ApuGenerateOutputDapSignal.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.Bool)]
        [PropertyTypeAttribute(EnumPropertyType.parameter)]
        public bool ApuGenerateDriftInputDapSignal {
            get {
                return this._ApuGenerateDriftInputDapSignal.GetValue();
            }
            set {
                this._ApuGenerateDriftInputDapSignal.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"Reference to APU physical channel, on which this channel is based on. ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.AbsoluteContainerReference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuPhysicalChannelRef {
            get {
                return this._ApuPhysicalChannelRef.GetValue();
            }
            set {
                this._ApuPhysicalChannelRef.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.AbsoluteContainerReference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuDriftDapInputSignalRef {
            get {
                return this._ApuDriftDapInputSignalRef.GetValue();
            }
            set {
                this._ApuDriftDapInputSignalRef.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [System.ComponentModel.DescriptionAttribute(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.AbsoluteContainerReference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuDapOutputSignalRef {
            get {
                return this._ApuDapOutputSignalRef.GetValue();
            }
            set {
                this._ApuDapOutputSignalRef.SetValue(value);
            }
        }

        private void _init() {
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

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation("ApuVirtualChannelId", EnumPropertyType.parameter, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId"}),
                        new ContainerPropertyInformation("ApuScalingFactor", EnumPropertyType.parameter, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor"}),
                        new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.parameter, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange"}),
                        new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.parameter, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal"}),
                        new ContainerPropertyInformation("ApuGenerateDriftInputDapSignal", EnumPropertyType.parameter, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal"}),
                        new ContainerPropertyInformation("ApuPhysicalChannelRef", EnumPropertyType.reference, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef"}),
                        new ContainerPropertyInformation("ApuDriftDapInputSignalRef", EnumPropertyType.reference, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef"}),
                        new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.reference, new string[] {
                                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef"})};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
