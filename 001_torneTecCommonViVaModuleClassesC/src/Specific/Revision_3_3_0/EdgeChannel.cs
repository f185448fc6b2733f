using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  /// <summary>
  /// Configuration of an individual Edge channel.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EdgeChannel")]
  [Description("Configuration of an individual Edge channel.")]
  [UUID(@"DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
  [ShortName(@"EdgeChannel")]
  [LowerMultiplicity(@"0")]
  [UpperMultiplicity(@"")]
  [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ContainerParamT)]
  public class EdgeChannel : ContainerBase, IEdgeChannel, IModuleContainer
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

    /// <see cref="IEdgeChannel.EdgeChannelId" />
    [Category("EdgeChannel")]
    [Description(@"Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.")]
    [DefaultValue(@"")]
    [Origin(@"AUTOSAR_ECUC")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId")]
    [MinValue(@"0")]
    [MaxValue(@"65535")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Parameter)]
    public long EdgeChannelId
    {
      get { return _EdgeChannelId.GetValue(); }
      set { _EdgeChannelId.SetValue(value); }
    }
    private Parameter<long> _EdgeChannelId;

    /// <see cref="IEdgeChannel.EdgeDapSamplingPeriod" />
    [Category("EdgeChannel")]
    [Description(@"
                          This parameter defines the rate at which the sensor model is down-sampled.
                          This determines how many times the sensor model function is called per DAP sample period.
                        ")]
    [DefaultValue(@"0.001")]
    [Origin(@"DSPACESIM_ECUC")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod")]
    [MinValue(@"0.000000001")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Float)]
    [PropertyType(EnumPropertyType.Parameter)]
    public double EdgeDapSamplingPeriod
    {
      get { return _EdgeDapSamplingPeriod.GetValue(); }
      set { _EdgeDapSamplingPeriod.SetValue(value); }
    }
    private Parameter<double> _EdgeDapSamplingPeriod;

    /// <see cref="IEdgeChannel.EdgeDapSignalRef" />
    [Category("EdgeChannel")]
    [Description(@"Reference to the Dap signal which is to be sampled by the Edge Driver")]
    [DefaultValue(@"")]
    [Origin(@"DSPACESIM_ECUC")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.IntRef)]
    [DestinationRef(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string EdgeDapSignalRef
    {
      get { return _EdgeDapSignalRef.GetValue(); }
      set { _EdgeDapSignalRef.SetValue(value); }
    }
    private Parameter<string> _EdgeDapSignalRef;

    /// <see cref="IEdgeChannel.EdgeAction" />
    [Category("EdgeAction")]
    [Description(@"This container defines which type of notification is used when an edge has been detected.")]
    [UUID(@"DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
    [ShortName(@"EdgeAction")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
    [PropertyType(EnumPropertyType.MultipleContainerRef)]
    [Browsable(false)]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    public IEdgeAction EdgeAction
    {
      get { return _EdgeAction.Item; }
    }
    private Container<EdgeAction> _EdgeAction;

    private void _init()
    {
      _EdgeChannelId = new Parameter<long>(this, @"EdgeChannelId");
      _EdgeDapSamplingPeriod = new Parameter<double>(this, @"EdgeDapSamplingPeriod");
      _EdgeDapSamplingPeriod.SetValue(0.001);
      _EdgeDapSignalRef = new Parameter<string>(this, @"EdgeDapSignalRef");
      _EdgeAction = new Container<EdgeAction>(this);
    }



    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new[]
      {
        new ContainerPropertyInformation( @"EdgeChannelId", EnumPropertyType.Parameter, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId",  } ),
        new ContainerPropertyInformation( @"EdgeDapSamplingPeriod", EnumPropertyType.Parameter, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod",  } ),
        new ContainerPropertyInformation( @"EdgeDapSignalRef", EnumPropertyType.IntRef, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef",  } ),
        new ContainerPropertyInformation( @"EdgeAction", EnumPropertyType.MultipleContainerRef, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction",
        @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel",
        @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback",
        } ),
      };

    #region IModuleContainer Members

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

    string IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }

    #endregion
  }
}
