#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("LinIfSubstitutionFrames")]
  [DescriptionAttribute("List of unconditional Frames that can be sent in an event-triggered Frame or a " +
      "sporadic Frame slot.")]
  [UUIDAttribute("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
  [ShortNameAttribute("LinIfSubstitutionFrames")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutio" +
      "nFrames")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigParamContainerDef)]
  public class LinIfSubstitutionFrames : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfSubstitutionFrames
  {
    private Parameter<System.String> _LinIfSubstitutionFrameRef;
    
    public LinIfSubstitutionFrames() : 
        base()
    {
      _init();
    }
    
    public LinIfSubstitutionFrames(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    
    [CategoryAttribute("LinIfSubstitutionFrames")]
    [System.ComponentModel.DescriptionAttribute(@"Reference to an unconditional Frame that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutio" +
        "nFrames/LinIfSubstitutionFrameRef")]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    public System.String LinIfSubstitutionFrameRef
    {
      get
      {
        return _LinIfSubstitutionFrameRef.GetValue();
      }
      set
      {
        _LinIfSubstitutionFrameRef.SetValue(value);
      }
    }
    
    private void _init()
    {
      this._LinIfSubstitutionFrameRef = new Parameter<System.String>(this, @"LinIfSubstitutionFrameRef");
    }
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation(@"LinIfSubstitutionFrameRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutio" +
                            "nFrames/LinIfSubstitutionFrameRef"})};
    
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
#pragma warning restore
