using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [Category("EdgeIcuChannel"), Description("This container specifies the Icu Channel which handle the Edge Actions.")]
    [UUID("DSECUC:82821587-1456-45ff-997c-d67424a455ae")]
    [ShortName("EdgeIcuChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
    [Browsable(false), ContainerType(EnumContainerType.ChoiceContainer)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EdgeIcuChannel : ContainerBase, IEdgeIcuChannel
{
	private Parameter<string> _EdgeIcuChannelRef;
  
	public EdgeIcuChannel()
	{
		_init();
	}
     
	public EdgeIcuChannel(IContainerHome parent, string name) : base(parent, name)
     {
		_init();
     }
    
    [Category("EdgeIcuChannel"), Description("Reference to the Channel that will be informed by that Edge action.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef")]
    [ParameterTypeAttribute(EnumParameterType.Reference)]
    [PropertyTypeAttribute(EnumPropertyType.ReferenceParameter)]
    [DestinationRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string EdgeIcuChannelRef
    {
      get
      {
        return _EdgeIcuChannelRef.GetValue();
      }
      set
      {
        _EdgeIcuChannelRef.SetValue(value);
      }
    }
    
  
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
    new ContainerPropertyInformation("EdgeIcuChannelRef", EnumPropertyType.ReferenceParameter, new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel/EdgeIcuChannelRef"}),
  };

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
}
}
