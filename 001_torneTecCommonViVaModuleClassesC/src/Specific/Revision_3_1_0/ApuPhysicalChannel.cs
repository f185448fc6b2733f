#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("ApuPhysicalChannel")]
    [Description("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
    [UUID("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
    [ShortName("ApuPhysicalChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.IdentifiableSubContainer)]
    public class ApuPhysicalChannel : ContainerBase, IApuPhysicalChannel
    {
        private Parameter<Int64> _ApuPhysicalChannelId;
        private Parameter<double> _ApuDapSampleTime;
        private Parameter<Int64> _ApuSimulationRate;
        private Parameter<double> _ApuRotationRange;
        private Parameter<bool> _ApuGenerateOutputDapSignal;
        private Parameter<bool> _ApuChannelStartOnInit;
        private Parameter<String> _ApuDapInputSignalRef;
        private Parameter<String> _ApuDapOutputSignalRef;
        public ApuPhysicalChannel() : base()
        {
            _init();
        }
        
        public ApuPhysicalChannel(IContainerHome parent, String name) : base(parent, name)
        {
            _init();
        }

        [Category("ApuPhysicalChannel")]
        [Description("Identifier for the physical channel ")]
        [DefaultValue("0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.CreateIfNotExists)]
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
        
        [Category("ApuPhysicalChannel")]
        [Description("This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. ")]
        [DefaultValue("0.01")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.CreateIfNotExists)]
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
        
        [Category("ApuPhysicalChannel")]
        [Description("Rate at which the integrator is called per sampling period. ")]
        [DefaultValue("100")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.CreateIfNotExists)]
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
        
        [Category("ApuPhysicalChannel")]
        [Description("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [DefaultValue("360")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.CreateIfNotExists)]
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
        
        [Category("ApuPhysicalChannel")]
        [Description("Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. ")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal")]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.CreateIfNotExists)]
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
        
        [Category("ApuPhysicalChannel")]
        [Description("Sets if the channel should be started when initialised ")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit")]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.CreateIfNotExists)]
        public bool ApuChannelStartOnInit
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
        
        [Category("ApuPhysicalChannel")]
        [Description("Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. ")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        
        [Category("ApuPhysicalChannel")]
        [Description(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                ")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
            _ApuDapSampleTime = new Parameter<double>(this, "ApuDapSampleTime");
            _ApuDapSampleTime.SetValue((double)0.01);
            _ApuSimulationRate = new Parameter<Int64>(this, "ApuSimulationRate");
            _ApuSimulationRate.SetValue((Int64)100);
            _ApuRotationRange = new Parameter<double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue((double)360.0);
            _ApuGenerateOutputDapSignal = new Parameter<bool>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue(false);
            _ApuChannelStartOnInit = new Parameter<bool>(this, "ApuChannelStartOnInit");
            _ApuChannelStartOnInit.SetValue(false);
            _ApuDapInputSignalRef = new Parameter<String>(this, "ApuDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<String>(this, "ApuDapOutputSignalRef");
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
            new ContainerPropertyInformation("ApuPhysicalChannelId", EnumPropertyType.CreateIfNotExists, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId" }),
            new ContainerPropertyInformation("ApuDapSampleTime", EnumPropertyType.CreateIfNotExists, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime" }),
            new ContainerPropertyInformation("ApuSimulationRate", EnumPropertyType.CreateIfNotExists, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate" }),
            new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.CreateIfNotExists, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange" }),
            new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.CreateIfNotExists, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal" }),
            new ContainerPropertyInformation("ApuChannelStartOnInit", EnumPropertyType.CreateIfNotExists, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit" }),
            new ContainerPropertyInformation("ApuDapInputSignalRef", EnumPropertyType.Reference, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef" }),
            new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.Reference, new String[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef" })
        };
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
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
}
