#region Use statements

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

#endregion

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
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
    [ContainerType(EnumContainerType.Module)]
    public class ApuPhysicalChannel : ContainerBase, IApuPhysicalChannel
    {
        #region Private member variables

        private Parameter<long> _ApuPhysicalChannelId;
        private Parameter<double> _ApuDapSampleTime;
        private Parameter<long> _ApuSimulationRate;
        private Parameter<double> _ApuRotationRange;
        private Parameter<bool> _ApuGenerateOutputDapSignal;
        private Parameter<bool> _ApuChannelStartOnInit;
        private Parameter<string> _ApuDapInputSignalRef;
        private Parameter<string> _ApuDapOutputSignalRef;

        #endregion

        #region Ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApuPhysicalChannel"/> class.
        /// </summary>
        public ApuPhysicalChannel()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApuPhysicalChannel"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public ApuPhysicalChannel(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Parameter Interface

        #region Category ApuPhysicalChannel

        /// <summary>
        /// Identifier for the physical channel 
        /// </summary>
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
        [ParameterType(EnumParameterType.VInteger)]
        [PropertyType(EnumPropertyType.Normal)]
        public Int64 ApuPhysicalChannelId
        {
            get
            {
                return this._ApuPhysicalChannelId.GetValue();
            }
            set
            {
                this._ApuPhysicalChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. 
        /// </summary>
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
        [PropertyType(EnumPropertyType.Normal)]
        public Double ApuDapSampleTime
        {
            get
            {
                return this._ApuDapSampleTime.GetValue();
            }
            set
            {
                this._ApuDapSampleTime.SetValue(value);
            }
        }

        /// <summary>
        /// Rate at which the integrator is called per sampling period. 
        /// </summary>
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
        [ParameterType(EnumParameterType.VInteger)]
        [PropertyType(EnumPropertyType.Normal)]
        public Int64 ApuSimulationRate
        {
            get
            {
                return this._ApuSimulationRate.GetValue();
            }
            set
            {
                this._ApuSimulationRate.SetValue(value);
            }
        }

        /// <summary>
        /// This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        /// </summary>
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
        [PropertyType(EnumPropertyType.Normal)]
        public Double ApuRotationRange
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
        /// Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. 
        /// </summary>
        [Category("ApuPhysicalChannel")]
        [Description("Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. ")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal")]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Normal)]
        public Boolean ApuGenerateOutputDapSignal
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
        /// Sets if the channel should be started when initialised 
        /// </summary>
        [Category("ApuPhysicalChannel")]
        [Description("Sets if the channel should be started when initialised ")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit")]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Normal)]
        public Boolean ApuChannelStartOnInit
        {
            get
            {
                return this._ApuChannelStartOnInit.GetValue();
            }
            set
            {
                this._ApuChannelStartOnInit.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. 
        /// </summary>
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
                return this._ApuDapInputSignalRef.GetValue();
            }
            set
            {
                this._ApuDapInputSignalRef.SetValue(value);
            }
        }

        /// <summary>
        /// 
        ///                                                         Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                         This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                     
        /// </summary>
        [Category("ApuPhysicalChannel")]
        [Description("\r\n                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.\r\n                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.\r\n                                                ")]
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
                return this._ApuDapOutputSignalRef.GetValue();
            }
            set
            {
                this._ApuDapOutputSignalRef.SetValue(value);
            }
        }
        #endregion

        #endregion

        #region Intern

        /// <summary>
        /// Initialize the <see cref="ApuPhysicalChannel"/> class.
        /// </summary>
        private void _init()
        {
            this._ApuPhysicalChannelId = new Parameter<Int64>(this, "ApuPhysicalChannelId");
            this._ApuPhysicalChannelId.SetValue(0);
            this._ApuDapSampleTime = new Parameter<Double>(this, "ApuDapSampleTime");
            this._ApuDapSampleTime.SetValue(0.01);
            this._ApuSimulationRate = new Parameter<Int64>(this, "ApuSimulationRate");
            this._ApuSimulationRate.SetValue(100);
            this._ApuRotationRange = new Parameter<Double>(this, "ApuRotationRange");
            this._ApuRotationRange.SetValue(360.0);
            this._ApuGenerateOutputDapSignal = new Parameter<Boolean>(this, "ApuGenerateOutputDapSignal");
            this._ApuGenerateOutputDapSignal.SetValue(false);
            this._ApuChannelStartOnInit = new Parameter<Boolean>(this, "ApuChannelStartOnInit");
            this._ApuChannelStartOnInit.SetValue(false);
            this._ApuDapInputSignalRef = new Parameter<String>(this, "ApuDapInputSignalRef");
            this._ApuDapOutputSignalRef = new Parameter<String>(this, "ApuDapOutputSignalRef");
        }

        #endregion

        #region IContainerPropertyInformation

        /// <summary>
        /// Gets the information about the container's parameter properties.
        /// </summary>
        /// <returns>Information about the container's parameter properties.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuPhysicalChannelId", EnumPropertyType.Normal, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId" }),
            new ContainerPropertyInformation("ApuDapSampleTime", EnumPropertyType.Normal, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime" }),
            new ContainerPropertyInformation("ApuSimulationRate", EnumPropertyType.Normal, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate" }),
            new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.Normal, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange" }),
            new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.Normal, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal" }),
            new ContainerPropertyInformation("ApuChannelStartOnInit", EnumPropertyType.Normal, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit" }),
            new ContainerPropertyInformation("ApuDapInputSignalRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef" }),
            new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef" }),
        };

        #endregion
        #region IModuleContainer

        /// <summary>
        /// Sets the container's name.
        /// </summary>
        /// <param name="name">The container's new name.</param>
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        ///  Gets the definition reference of the container.
        /// </summary>
        /// <value>The definition reference.</value>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Gets or sets the container's description.
        /// </summary>
        /// <value>The description.</value>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
