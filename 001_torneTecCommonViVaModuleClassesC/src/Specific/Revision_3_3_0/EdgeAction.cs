using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  /// <summary>
  /// This container defines which type of notification is used when an edge has been detected.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EdgeAction")]
  [Description("This container defines which type of notification is used when an edge has been detected.")]
  [UUID(@"DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
  [ShortName(@"EdgeAction")]
  [LowerMultiplicity(@"1")]
  [UpperMultiplicity(@"1")]
  [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ContainerChoiceT)]
  [ChoiceEnumerationName(@"ChoiceEdgeAction")]
  public class EdgeAction : ContainerBase, IEdgeAction, IModuleContainer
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

    /// <see cref="IEdgeAction.ChoiceEdgeAction" />
    [PropertyType(EnumPropertyType.Enumeration)]
    public EnumEdgeAction ChoiceEdgeAction
    {
      get { return _EnumEdgeAction; }
      set { _EnumEdgeAction = value; }
    }
    private EnumEdgeAction _EnumEdgeAction;

    /// <see cref="IEdgeAction.NullableChoiceEdgeAction" />
    [Browsable(false)]
    public EnumEdgeAction? NullableChoiceEdgeAction
    {
      get { return GetChoices<EnumEdgeAction>(); }
      set
      {
        if (value != null)
        {
          _EnumEdgeAction = (EnumEdgeAction)value;
          CreateChoicesContainer(value.ToString());
        }
        else
          DeleteChoicesContainer();
      }
    }

    /// <see cref="IEdgeAction.EdgeIcuChannel" />
    [Category("EdgeIcuChannel")]
    [Description(@"This container specifies the Icu Channel which handle the Edge Actions.")]
    [UUID(@"DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
    [ShortName(@"EdgeIcuChannel")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [PropertyType(EnumPropertyType.MultipleContainerRef)]
    [Browsable(false)]
    public IContainers<IEdgeIcuChannel> EdgeIcuChannel
    {
      get { return _EdgeIcuChannel; }
    }
    private Containers<EdgeIcuChannel, IEdgeIcuChannel> _EdgeIcuChannel;

    /// <see cref="IEdgeAction.EdgeCallback" />
    [Category("EdgeCallback")]
    [Description(@"This container specifies the parameters to call a callback function on falling and rising edges. ( EmptyString = no callback) ")]
    [UUID(@"DSECUC:c74c67dc-a487-4c7c-b41c-ee3e1840b325")]
    [ShortName(@"EdgeCallback")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
    [PropertyType(EnumPropertyType.MultipleContainerRef)]
    [Browsable(false)]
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

    private static ContainerPropertyInformation[] propertyInformation = new[]
      {
        new ContainerPropertyInformation( @"EdgeIcuChannel", EnumPropertyType.MultipleContainerRef, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel",  } ),
        new ContainerPropertyInformation( @"EdgeCallback", EnumPropertyType.MultipleContainerRef, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback",  } ),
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
