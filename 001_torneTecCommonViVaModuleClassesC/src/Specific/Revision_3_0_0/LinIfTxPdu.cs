#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("LinIfTxPdu")]
  [DescriptionAttribute("represents a transmitted PDU/frame")]
  [UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
  [ShortNameAttribute("LinIfTxPdu")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ConfigParamContainerDef)]
  public class LinIfTxPdu : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfTxPdu
  {
    private Parameter<System.Int64> _LinIfTxPduId;
    private Parameter<System.String> _LinIfTxTargetPduName;
    private Parameter<System.String> _LinIfTxPduRef;
    
    public LinIfTxPdu() : 
        base()
    {
      _init();
    }
    
    public LinIfTxPdu(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }
    
    [CategoryAttribute("LinIfTxPdu")]
    [System.ComponentModel.DescriptionAttribute("Identifier of the frame for the upper layer.\r\n\r\n                                                                This id is only relevant for sporadic frames.")]
    [System.ComponentModel.DefaultValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.IntegerParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Primitive)]
    public System.Int64 LinIfTxPduId
    {
      get
      {
        return _LinIfTxPduId.GetValue();
      }
      set
      {
        _LinIfTxPduId.SetValue(value);
      }
    }
    
    [CategoryAttribute("LinIfTxPdu")]
    [System.ComponentModel.DescriptionAttribute(@"References the PDU name in the upper layer.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.StringParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Primitive)]
    public System.String LinIfTxTargetPduName
    {
      get
      {
        return _LinIfTxTargetPduName.GetValue();
      }
      set
      {
        _LinIfTxTargetPduName.SetValue(value);
      }
    }
    
    [CategoryAttribute("LinIfTxPdu")]
    [System.ComponentModel.DescriptionAttribute(@"Reference to the PDU that is transmitted in this frame.")]
    [System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef")]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceParamDef)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    public System.String LinIfTxPduRef
    {
      get
      {
        return _LinIfTxPduRef.GetValue();
      }
      set
      {
        _LinIfTxPduRef.SetValue(value);
      }
    }
    
    private void _init()
    {
      this._LinIfTxPduId = new Parameter<System.Int64>(this, @"LinIfTxPduId");
      this._LinIfTxPduId.SetValue(((long)(0)));
      this._LinIfTxTargetPduName = new Parameter<System.String>(this, @"LinIfTxTargetPduName");
      this._LinIfTxPduRef = new Parameter<System.String>(this, @"LinIfTxPduRef");
    }
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation(@"LinIfTxPduId", EnumPropertyType.Primitive, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId"}),
            new ContainerPropertyInformation(@"LinIfTxTargetPduName", EnumPropertyType.Primitive, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName"}),
            new ContainerPropertyInformation(@"LinIfTxPduRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef"})};
    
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
