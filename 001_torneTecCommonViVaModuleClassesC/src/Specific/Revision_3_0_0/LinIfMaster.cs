#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("LinIfMaster")]
  [DescriptionAttribute("Each Master can only be connected to one physical channel. This could be compar" +
      "ed to the Node parameter in a LDF file.")]
  [UUIDAttribute("DSECUC:4921bdf2-1d8a-47d9-8402-b1661af48063")]
  [ShortNameAttribute("LinIfMaster")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigParamContainerDef)]
  public class LinIfMaster : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfMaster
  {
    private Parameter<System.Double> _LinIfJitter;
    
    public LinIfMaster() : 
        base()
    {
      _init();
    }
    
    public LinIfMaster(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    
    [CategoryAttribute("LinIfMaster")]
    [System.ComponentModel.DescriptionAttribute(@"The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
    [System.ComponentModel.DefaultValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.FloatParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Primitive)]
    public System.Double LinIfJitter
    {
      get
      {
        return _LinIfJitter.GetValue();
      }
      set
      {
        _LinIfJitter.SetValue(value);
      }
    }
    
    private void _init()
    {
      this._LinIfJitter = new Parameter<System.Double>(this, @"LinIfJitter");
      this._LinIfJitter.SetValue(((double)(0)));
    }
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation(@"LinIfJitter", EnumPropertyType.Primitive, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfMaster/LinIfJitter"})};
    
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
