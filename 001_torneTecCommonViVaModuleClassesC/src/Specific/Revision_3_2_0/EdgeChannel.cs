namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

  // EDGECHANNEL ***************************************

  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
  [Category("EdgeChannel")]
  [Description("Configuration of an individual Edge channel.")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeChannel")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
  [System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.Normal)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EdgeChannel : ContainerBase, IModuleContainer, IEdgeChannel 
  {
    public EdgeChannel()
    {
      _init();
    }
    
    public EdgeChannel(IContainerHome parent, string name)
            : base(parent, name)
    {
      _init();
    }

    [Category("EdgeChannel")]
    [Description(@"Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.")]
    #region ParameterAttributesRegion
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Int64)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Configuration)]
    #endregion
    public long EdgeChannelId
    {
      get { return _EdgeChannelId.GetValue(); }
      set { _EdgeChannelId.SetValue(value); }
    }
    private Parameter<long> _EdgeChannelId;

    [Category("EdgeChannel")]
    [Description(@"
                          This parameter defines the rate at which the sensor model is down-sampled.
                          This determines how many times the sensor model function is called per DAP sample period.
                        ")]
    #region ParameterAttributesRegion
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [DefaultValue("0.001")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0.000000001")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Float)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Configuration)]
    #endregion
    public double EdgeDapSamplingPeriod
    {
      get { return _EdgeDapSamplingPeriod.GetValue(); }
      set { _EdgeDapSamplingPeriod.SetValue(value); }
    }
    private Parameter<double> _EdgeDapSamplingPeriod;

    [Category("EdgeChannel")]
    [Description(@"Reference to the Dap signal which is to be sampled by the Edge Driver")]
    #region ParameterAttributesRegion
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.String)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.UserAttributeString)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    #endregion
    public string EdgeDapSignalRef
    {
      get { return _EdgeDapSignalRef.GetValue(); }
      set { _EdgeDapSignalRef.SetValue(value); }
    }
    private Parameter<string> _EdgeDapSignalRef;

    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
    [Category("EdgeAction")]
    [Description(@"This container defines which type of notification is used when an edge has been detected.")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeAction")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Unique)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [System.ComponentModel.Browsable(false)]
    public IEdgeAction EdgeAction
    {
      get { return _EdgeAction.Item; }
    }
    private Container<EdgeAction> _EdgeAction;

    private void _init()
    {
      _EdgeChannelId = new Parameter<long>(this, "EdgeChannelId");
      _EdgeDapSamplingPeriod = new Parameter<double>(this, "EdgeDapSamplingPeriod");
      _EdgeDapSamplingPeriod.SetValue(0.001);
      _EdgeDapSignalRef = new Parameter<string>(this, "EdgeDapSignalRef");
      _EdgeAction = new Container<EdgeAction>(this);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("EdgeChannelId", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId"}),
      new ContainerPropertyInformation("EdgeDapSamplingPeriod", EnumPropertyType.Configuration, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod"}),
      new ContainerPropertyInformation("EdgeDapSignalRef", EnumPropertyType.UserAttributeString, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef"}),
      new ContainerPropertyInformation("EdgeAction", EnumPropertyType.Unique, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction", "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel", "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"
  } ),      
    };

    #region IModuleContainer
    void IModuleContainer.SetName(string name)
    {
      SetName(name);
    }
    bool IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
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
    #endregion
  }

  // EDGEACTION ***************************************

  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
  [Category("EdgeAction")]
  [Description(@"This container defines which type of notification is used when an edge has been detected.")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeAction")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
  [System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.Choices)]
  [ChoiceEnumerationName("ChoiceEdgeAction")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EdgeAction : ContainerBase, IModuleContainer, IEdgeAction 
  {
    public EdgeAction()
    {
      _init();
    }
    
    public EdgeAction(IContainerHome parent, string name)
            : base(parent, name)
    {
      _init();
    }

    #region ChoiceRegion
    [PropertyTypeAttribute(EnumPropertyType.Choice)]
    public EnumEdgeAction ChoiceEdgeAction
    {
      get { return _EnumEdgeAction; }
      set { _EnumEdgeAction = value; }
    }
    [Browsable(false)]
    public EnumEdgeAction? NullableChoiceEdgeAction
    {
      get
      {
        return GetChoices<EnumEdgeAction>();
      }
      set
      {
        if (value != null)
        {
          _EnumEdgeAction = value.Value;

          CreateChoicesContainer(value.Value.ToString());
        }
        else
        {
          DeleteChoicesContainer();
        }
      }
    }
    private EnumEdgeAction _EnumEdgeAction;
    #endregion ChoiceRegion

    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
    [Category("EdgeIcuChannel")]
    [Description(@"This container specifies the Icu Channel which handle the Edge Actions.")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeIcuChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Unique)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IEdgeIcuChannel> EdgeIcuChannel
    {
      get { return _EdgeIcuChannel; } 
    }
    private Containers<EdgeIcuChannel, IEdgeIcuChannel> _EdgeIcuChannel;

    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    [Category("EdgeCallback")]
    [Description(@"This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeCallback")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Unique)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<IEdgeCallback> EdgeCallback
    {
      get { return _EdgeCallback; } 
    }
    private Containers<EdgeCallback, IEdgeCallback> _EdgeCallback;

    private void _init()
    {
      _EdgeIcuChannel = new Containers<EdgeIcuChannel, IEdgeIcuChannel>(this, false);
      _EdgeCallback = new Containers<EdgeCallback, IEdgeCallback>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("EdgeIcuChannel", EnumPropertyType.Unique, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel"}),
      new ContainerPropertyInformation("EdgeCallback", EnumPropertyType.Unique, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"}),
    };

    #region IModuleContainer
    void IModuleContainer.SetName(string name)
    {
      SetName(name);
    }
    bool IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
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
    #endregion
  }

  // EDGEICUCHANNEL ***************************************

  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
  [Category("EdgeIcuChannel")]
  [Description(@"This container specifies the Icu Channel which handle the Edge Actions.")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeIcuChannel")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
  [System.ComponentModel.Browsable(false)]
  [ContainerType(EnumContainerType.Normal)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EdgeIcuChannel : ContainerBase, IModuleContainer, IEdgeIcuChannel 
  {
    public EdgeIcuChannel()
    {
      _init();
    }
    
    public EdgeIcuChannel(IContainerHome parent, string name)
            : base(parent, name)
    {
      _init();
    }

    [Category("EdgeIcuChannel")]
    [Description(@"Reference to the Channel that will be informed by that Edge action.")]
    #region ParameterAttributesRegion
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.String)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.UserAttributeString)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    #endregion
    public string EdgeIcuChannelRef
    {
      get { return _EdgeIcuChannelRef.GetValue(); }
      set { _EdgeIcuChannelRef.SetValue(value); }
    }
    private Parameter<string> _EdgeIcuChannelRef;

    private void _init()
    {
      _EdgeIcuChannelRef = new Parameter<string>(this, "EdgeIcuChannelRef");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("EdgeIcuChannelRef", EnumPropertyType.UserAttributeString, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef"}),
    };

    #region IModuleContainer
    void IModuleContainer.SetName(string name)
    {
      SetName(name);
    }
    bool IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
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
    #endregion
  }
}
