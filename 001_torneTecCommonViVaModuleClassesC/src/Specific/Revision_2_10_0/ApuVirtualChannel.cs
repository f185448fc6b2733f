namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    

    /// <summary>
    ///                                             An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
    ///                                             The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
    ///                                         
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [Category("ApuVirtualChannel")]
    [System.ComponentModel.Description(@"
                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
                                        ")]
    [UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
    [ShortNameAttribute("ApuVirtualChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
    [ContainerType()]
    public class ApuVirtualChannel : ContainerBase, IApuVirtualChannel
    {
        private Parameter<Int64> _ApuVirtualChannelId;
        private Parameter<double> _ApuScalingFactor;
        private Parameter<double> _ApuRotationRange;
        private Parameter<bool> _ApuGenerateOutputDapSignal;
        private Parameter<bool> _ApuGenerateDriftInputDapSignal;
        private Parameter<string> _ApuPhysicalChannelRef;
        private Parameter<string> _ApuDriftDapInputSignalRef;
        private Parameter<string> _ApuDapOutputSignalRef;
        
        public ApuVirtualChannel() : 
                base()
        {
            this._init();
        }
        
        public ApuVirtualChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        ///
        ///                                                     Identifier for the virtual channel 
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"Identifier for the virtual channel ")]
        [System.ComponentModel.DefaultValue("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.Variation)]
        public Int64 ApuVirtualChannelId
        {
            get
            {
                return this._ApuVirtualChannelId.GetValue();
            }
            set
            {
                this._ApuVirtualChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. 
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [System.ComponentModel.DefaultValue("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucFloatParamDef)]
        [PropertyType(EnumPropertyType.Variation)]
        public double ApuScalingFactor
        {
            get
            {
                return this._ApuScalingFactor.GetValue();
            }
            set
            {
                this._ApuScalingFactor.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [System.ComponentModel.DefaultValue("360")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucFloatParamDef)]
        [PropertyType(EnumPropertyType.Variation)]
        public double ApuRotationRange
        {
            get
            {
                return this._ApuRotationRange.GetValue();
            }
            set
            {
                this._ApuRotationRange.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. 
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Variation)]
        public bool ApuGenerateOutputDapSignal
        {
            get
            {
                return this._ApuGenerateOutputDapSignal.GetValue();
            }
            set
            {
                this._ApuGenerateOutputDapSignal.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. 
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [System.ComponentModel.DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Variation)]
        public bool ApuGenerateDriftInputDapSignal
        {
            get
            {
                return this._ApuGenerateDriftInputDapSignal.GetValue();
            }
            set
            {
                this._ApuGenerateDriftInputDapSignal.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     Reference to APU physical channel, on which this channel is based on. 
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"Reference to APU physical channel, on which this channel is based on. ")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.FixedAttribute)]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuPhysicalChannelRef
        {
            get
            {
                return this._ApuPhysicalChannelRef.GetValue();
            }
            set
            {
                this._ApuPhysicalChannelRef.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero 
        ///
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.FixedAttribute)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuDriftDapInputSignalRef
        {
            get
            {
                return this._ApuDriftDapInputSignalRef.GetValue();
            }
            set
            {
                this._ApuDriftDapInputSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        ///
        ///                                                     Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                     This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                 
        /// </summary>
        [System.ComponentModel.Category("ApuVirtualChannel")]
        [System.ComponentModel.Description(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                ")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.FixedAttribute)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuDapOutputSignalRef
        {
            get
            {
                return this._ApuDapOutputSignalRef.GetValue();
            }
            set
            {
                this._ApuDapOutputSignalRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._ApuVirtualChannelId = new Parameter<Int64>(this, "ApuVirtualChannelId");
            this._ApuVirtualChannelId.SetValue(((long)(0)));
            this._ApuScalingFactor = new Parameter<double>(this, "ApuScalingFactor");
            this._ApuScalingFactor.SetValue(((double)(1)));
            this._ApuRotationRange = new Parameter<double>(this, "ApuRotationRange");
            this._ApuRotationRange.SetValue(((double)(360)));
            this._ApuGenerateOutputDapSignal = new Parameter<bool>(this, "ApuGenerateOutputDapSignal");
            this._ApuGenerateOutputDapSignal.SetValue(false);
            this._ApuGenerateDriftInputDapSignal = new Parameter<bool>(this, "ApuGenerateDriftInputDapSignal");
            this._ApuGenerateDriftInputDapSignal.SetValue(false);
            this._ApuPhysicalChannelRef = new Parameter<string>(this, "ApuPhysicalChannelRef");
            this._ApuDriftDapInputSignalRef = new Parameter<string>(this, "ApuDriftDapInputSignalRef");
            this._ApuDapOutputSignalRef = new Parameter<string>(this, "ApuDapOutputSignalRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return ApuVirtualChannel.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ApuVirtualChannelId", EnumPropertyType.Variation, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId"}),
                new ContainerPropertyInformation("ApuScalingFactor", EnumPropertyType.Variation, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor"}),
                new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.Variation, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange"}),
                new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.Variation, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal"}),
                new ContainerPropertyInformation("ApuGenerateDriftInputDapSignal", EnumPropertyType.Variation, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal"}),
                new ContainerPropertyInformation("ApuPhysicalChannelRef", EnumPropertyType.FixedAttribute, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef"}),
                new ContainerPropertyInformation("ApuDriftDapInputSignalRef", EnumPropertyType.FixedAttribute, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef"}),
                new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.FixedAttribute, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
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
