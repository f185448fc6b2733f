namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container 
    /// </summary>
    [GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523"), Category(@"ApuPhysicalChannel"), Description(@"An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container "), UUID(@"DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14"), ShortName(@"ApuPhysicalChannel"), LowerMultiplicity(@"0"), UpperMultiplicity(@""), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"), Browsable(false), ContainerType(EnumContainerType.STANDARD)]
    public class ApuPhysicalChannel : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IApuPhysicalChannel, IModuleContainer
    {
        private Parameter<Int64> _ApuPhysicalChannelId;
        private Parameter<Double> _ApuDapSampleTime;
        private Parameter<Int64> _ApuSimulationRate;
        private Parameter<Double> _ApuRotationRange;
        private Parameter<Boolean> _ApuGenerateOutputDapSignal;
        private Parameter<Boolean> _ApuChannelStartOnInit;
        private Parameter<String> _ApuDapInputSignalRef;
        private Parameter<String> _ApuDapOutputSignalRef;

        public ApuPhysicalChannel()
            : base()
        {
            _init();
        }

        public ApuPhysicalChannel(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Identifier for the physical channel 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"Identifier for the physical channel "), DefaultValue(@"0"), Origin(@"DSPACESIM_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId"), MinValue(@"0"), MaxValue(@"65535"), SymbolicNameValue(true), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.ATTRIBUTE)]
        public Int64 ApuPhysicalChannelId
        {
            get
            {
                return _ApuPhysicalChannelId.GetValue();
            }
            set
            {
                _ApuPhysicalChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. "), DefaultValue(@"0.01"), Origin(@"AUTOSAR_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime"), MinValue(@"0"), MaxValue(@"9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.FLOAT), PropertyType(EnumPropertyType.ATTRIBUTE)]
        public double ApuDapSampleTime
        {
            get
            {
                return _ApuDapSampleTime.GetValue();
            }
            set
            {
                _ApuDapSampleTime.SetValue(value);
            }
        }

        /// <summary>
        /// Rate at which the integrator is called per sampling period. 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"Rate at which the integrator is called per sampling period. "), DefaultValue(@"100"), Origin(@"DSPACESIM_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate"), MinValue(@"0"), MaxValue(@"65535"), SymbolicNameValue(false), ParameterType(EnumParameterType.INTEGER), PropertyType(EnumPropertyType.ATTRIBUTE)]
        public Int64 ApuSimulationRate
        {
            get
            {
                return _ApuSimulationRate.GetValue();
            }
            set
            {
                _ApuSimulationRate.SetValue(value);
            }
        }

        /// <summary>
        /// This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  "), DefaultValue(@"360"), Origin(@"AUTOSAR_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange"), MinValue(@"0"), MaxValue(@"9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.FLOAT), PropertyType(EnumPropertyType.ATTRIBUTE)]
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
        /// Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. "), DefaultValue(@"false"), Origin(@"AUTOSAR_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal"), ParameterType(EnumParameterType.BOOLEAN), PropertyType(EnumPropertyType.ATTRIBUTE)]
        public Boolean ApuGenerateOutputDapSignal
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
        /// Sets if the channel should be started when initialised 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"Sets if the channel should be started when initialised "), DefaultValue(@"false"), Origin(@"AUTOSAR_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit"), ParameterType(EnumParameterType.BOOLEAN), PropertyType(EnumPropertyType.ATTRIBUTE)]
        public Boolean ApuChannelStartOnInit
        {
            get
            {
                return _ApuChannelStartOnInit.GetValue();
            }
            set
            {
                _ApuChannelStartOnInit.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. "), DefaultValue(@""), Origin(@"AUTOSAR_ECUC"), LowerMultiplicity(@"1"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef"), ParameterType(EnumParameterType.REFERENCE), PropertyType(EnumPropertyType.REFERENCE), DestinationRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuDapInputSignalRef
        {
            get
            {
                return _ApuDapInputSignalRef.GetValue();
            }
            set
            {
                _ApuDapInputSignalRef.SetValue(value);
            }
        }

        /// <summary>
        /// 
        ///                                                     Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                     This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                 
        /// </summary>
        [Category(@"ApuPhysicalChannel"), Description(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                "), DefaultValue(@""), Origin(@"AUTOSAR_ECUC"), LowerMultiplicity(@"0"), UpperMultiplicity(@"1"), DefinitionRef(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef"), ParameterType(EnumParameterType.REFERENCE), PropertyType(EnumPropertyType.REFERENCE), DestinationRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuDapOutputSignalRef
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
            _ApuPhysicalChannelId = new Parameter<Int64>(this, "ApuPhysicalChannelId");
            _ApuPhysicalChannelId.SetValue((Int64)0);
            _ApuDapSampleTime = new Parameter<Double>(this, "ApuDapSampleTime");
            _ApuDapSampleTime.SetValue((Double)0.01);
            _ApuSimulationRate = new Parameter<Int64>(this, "ApuSimulationRate");
            _ApuSimulationRate.SetValue((Int64)100);
            _ApuRotationRange = new Parameter<Double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue((Double)360);
            _ApuGenerateOutputDapSignal = new Parameter<Boolean>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue((Boolean)false);
            _ApuChannelStartOnInit = new Parameter<Boolean>(this, "ApuChannelStartOnInit");
            _ApuChannelStartOnInit.SetValue((Boolean)false);
            _ApuDapInputSignalRef = new Parameter<String>(this, "ApuDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<String>(this, "ApuDapOutputSignalRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"ApuPhysicalChannelId", EnumPropertyType.ATTRIBUTE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId" }),
            new ContainerPropertyInformation(@"ApuDapSampleTime", EnumPropertyType.ATTRIBUTE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime" }),
            new ContainerPropertyInformation(@"ApuSimulationRate", EnumPropertyType.ATTRIBUTE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate" }),
            new ContainerPropertyInformation(@"ApuRotationRange", EnumPropertyType.ATTRIBUTE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange" }),
            new ContainerPropertyInformation(@"ApuGenerateOutputDapSignal", EnumPropertyType.ATTRIBUTE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal" }),
            new ContainerPropertyInformation(@"ApuChannelStartOnInit", EnumPropertyType.ATTRIBUTE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit" }),
            new ContainerPropertyInformation(@"ApuDapInputSignalRef", EnumPropertyType.REFERENCE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef" }),
            new ContainerPropertyInformation(@"ApuDapOutputSignalRef", EnumPropertyType.REFERENCE, new[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef" })
        };

        #region IModuleContainer Members

        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description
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

        #endregion
    }
}
