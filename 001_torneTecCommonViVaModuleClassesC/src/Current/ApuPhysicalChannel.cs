namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /**
      * <summary>
      * An ApuPhysicalChannel defines a physical rotating shaft,
      * the RPM of this shaft will be received through the DapSignal referenced in this container
      * </summary>
      */
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("ApuPhysicalChannel"), Description("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container "), UUID("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14"), ShortName("ApuPhysicalChannel"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"), Browsable(false), ContainerType(EnumContainerType.Undefined)]
    public class ApuPhysicalChannel : ContainerBase, IApuPhysicalChannel, IModuleContainer
    {
        #region Constructors and Init
    /**
       * <summary>
       * Constructor of ApuPhysicalChannel.
       * </summary>
       */
      public ApuPhysicalChannel() {
        _init();
      }

      /**
       * <summary>
       * Constructor with name and parent.
       * </summary>
       * 
       * <param name="parent">Parent of the container.</param>
       * <param name="name">Name of the container.</param>
       */
      public ApuPhysicalChannel(IContainerHome parent, string name) : base(parent, name) {
        _init();
      }
      #endregion

      #region Parameter
      private Parameter<long> _ApuPhysicalChannelId;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuPhysicalChannelId".
       * This parameter contains the identifier of the physical channel.
       *  
       * </summary>
       * <value>Value of ApuPhysicalChannelId</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("Identifier for the physical channel "), DefaultValue("0"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId"), MinValue("0"), MaxValue("65535"), SymbolicNameValue(true), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Attribute)]
      public long ApuPhysicalChannelId
      {
        get { return _ApuPhysicalChannelId.GetValue(); }
        set { _ApuPhysicalChannelId.SetValue(value); }
      }

      private Parameter<double> _ApuDapSampleTime;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuDapSampleTime".
       * This parameter defines the period of each processing of the physical channel.
       * This defines the frequency at which the Dap signal attached to the angular speed is sampled.
       *  
       * </summary>
       * <value>Value of ApuDapSampleTime</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. "), DefaultValue("0.01"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime"), MinValue("0"), MaxValue("9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Attribute)]
      public double ApuDapSampleTime
      {
        get { return _ApuDapSampleTime.GetValue(); }
        set { _ApuDapSampleTime.SetValue(value); }
      }

      private Parameter<long> _ApuSimulationRate;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuSimulationRate".
       * This parameter defines the rate to the integrator of the angular speed is called.
       * This rate is given as multiple of the ApuDapSampleTime value.
       *  
       * </summary>
       * <value>Value of ApuSimulationRate</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("Rate at which the integrator is called per sampling period. "), DefaultValue("100"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate"), MinValue("0"), MaxValue("65535"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Attribute)]
      public long ApuSimulationRate
      {
        get { return _ApuSimulationRate.GetValue(); }
        set { _ApuSimulationRate.SetValue(value); }
      }

      private Parameter<double> _ApuRotationRange;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuRotationRange".
       * This parameter defines the angular rotation range of the physical channel.
       * If no rotation range is specified, the default range of 360 is assumed.
       *  
       * </summary>
       * <value>Value of ApuRotationRange</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  "), DefaultValue("360"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange"), MinValue("0"), MaxValue("9223372036854775807"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Attribute)]
      public double ApuRotationRange
      {
        get { return _ApuRotationRange.GetValue(); }
        set { _ApuRotationRange.SetValue(value); }
      }

      private Parameter<bool> _ApuGenerateOutputDapSignal;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuGenerateOutputDapSignal".
       * This parameter specifies if the current output signal should be written back to the Dap signal referenced by the ApuDapOutputSignalRef parameter of the physical channel.
       *  
       * </summary>
       * <value>Value of ApuGenerateOutputDapSignal</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. "), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal"), ParameterType(EnumParameterType.Bool), PropertyType(EnumPropertyType.Attribute)]
      public bool ApuGenerateOutputDapSignal
      {
        get { return _ApuGenerateOutputDapSignal.GetValue(); }
        set { _ApuGenerateOutputDapSignal.SetValue(value); }
      }

      private Parameter<bool> _ApuChannelStartOnInit;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuChannelStartOnInit".
       * This parameter specifies if the channel is started when initialised.
       *  
       * </summary>
       * <value>Value of ApuChannelStartOnInit</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("Sets if the channel should be started when initialised "), DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit"), ParameterType(EnumParameterType.Bool), PropertyType(EnumPropertyType.Attribute)]
      public bool ApuChannelStartOnInit
      {
        get { return _ApuChannelStartOnInit.GetValue(); }
        set { _ApuChannelStartOnInit.SetValue(value); }
      }

      private Parameter<string> _ApuDapInputSignalRef;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuDapInputSignalRef".
       * This parameter specifies a reference to the Dap Signal that supplies the angular speed input for the physical channel.
       *  
       * </summary>
       * <value>Value of ApuDapInputSignalRef</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description("Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. "), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), DestinationRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string ApuDapInputSignalRef
      {
        get { return _ApuDapInputSignalRef.GetValue(); }
        set { _ApuDapInputSignalRef.SetValue(value); }
      }

      private Parameter<string> _ApuDapOutputSignalRef;

      #region Documentation
            /**
       * <summary>
       * Gets/sets the "ApuDapOutputSignalRef".
       * This parameter specifies an optional reference to the Dap Signal that generates the angular speed output for the physical channel.
       *  
       * </summary>
       * <value>Value of ApuDapOutputSignalRef</value>
       */ 
            #endregion
            [Category("ApuPhysicalChannel"), Description(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                "), DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), DestinationRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string ApuDapOutputSignalRef
      {
        get { return _ApuDapOutputSignalRef.GetValue(); }
        set { _ApuDapOutputSignalRef.SetValue(value); }
      }
      #endregion
        private void _init()
        {
            _ApuPhysicalChannelId = new Parameter<long>(this, "ApuPhysicalChannelId");
            _ApuPhysicalChannelId.SetValue(0);
            _ApuDapSampleTime = new Parameter<double>(this, "ApuDapSampleTime");
            _ApuDapSampleTime.SetValue(0.01);
            _ApuSimulationRate = new Parameter<long>(this, "ApuSimulationRate");
            _ApuSimulationRate.SetValue(100);
            _ApuRotationRange = new Parameter<double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue(360.0);
            _ApuGenerateOutputDapSignal = new Parameter<bool>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue(false);
            _ApuChannelStartOnInit = new Parameter<bool>(this, "ApuChannelStartOnInit");
            _ApuChannelStartOnInit.SetValue(false);
            _ApuDapInputSignalRef = new Parameter<string>(this, "ApuDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<string>(this, "ApuDapOutputSignalRef");
        }

      #region IUserAttributeProvider
        private static ContainerPropertyInformation[] propertyInformation = {
          new ContainerPropertyInformation(@"ApuPhysicalChannelId", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId" }),
          new ContainerPropertyInformation(@"ApuDapSampleTime", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime" }),
          new ContainerPropertyInformation(@"ApuSimulationRate", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate" }),
          new ContainerPropertyInformation(@"ApuRotationRange", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange" }),
          new ContainerPropertyInformation(@"ApuGenerateOutputDapSignal", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal" }),
          new ContainerPropertyInformation(@"ApuChannelStartOnInit", EnumPropertyType.Attribute, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit" }),
          new ContainerPropertyInformation(@"ApuDapInputSignalRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef" }),
          new ContainerPropertyInformation(@"ApuDapOutputSignalRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef" }),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
           return propertyInformation;
        }
        #endregion

      #region IModuleContainer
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
        get { return base.DefinitionReference; }
      }

      string IModuleContainer.Description {
        get { return base.Description; }
        set { base.Description=value; }
      }
      #endregion
    }
}
