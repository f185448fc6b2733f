using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  /// <summary>
  /// This container specifies the Icu Channel which handle the Edge Actions.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("EdgeIcuChannel")]
  [Description("This container specifies the Icu Channel which handle the Edge Actions.")]
  [UUID(@"DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
  [ShortName(@"EdgeIcuChannel")]
  [LowerMultiplicity(@"0")]
  [UpperMultiplicity(@"1")]
  [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ContainerParamT)]
  public class EdgeIcuChannel : ContainerBase, IEdgeIcuChannel, IModuleContainer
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

    /// <see cref="IEdgeIcuChannel.EdgeIcuChannelRef" />
    [Category("EdgeIcuChannel")]
    [Description(@"Reference to the Channel that will be informed by that Edge action.")]
    [DefaultValue(@"")]
    [Origin(@"AUTOSAR_ECUC")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.IntRef)]
    [DestinationRef(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string EdgeIcuChannelRef
    {
      get { return _EdgeIcuChannelRef.GetValue(); }
      set { _EdgeIcuChannelRef.SetValue(value); }
    }
    private Parameter<string> _EdgeIcuChannelRef;

    private void _init()
    {
      _EdgeIcuChannelRef = new Parameter<string>(this, @"EdgeIcuChannelRef");
    }



    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new[]
      {
        new ContainerPropertyInformation( @"EdgeIcuChannelRef", EnumPropertyType.IntRef, new [] { @"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef",  } ),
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
