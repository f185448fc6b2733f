using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// Represents a Shaper an the egress side.
  /// </summary>
  [Category("EthCtrlConfigShaper")]
  [Description("Represents a Shaper an the egress side.")]
  [UUID("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
  [ShortName("EthCtrlConfigShaper")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
  [Browsable(false)]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Instance)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class EthCtrlConfigShaper : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEthCtrlConfigShaper
  {
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<System.Int64>> _EthCtrlConfigShaperIdleSlope;
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _EthCtrlConfigShaperPredecessorFifoRef;
    public EthCtrlConfigShaper()
      : base()
    {
      _init();
    } // ctor()
    
    public EthCtrlConfigShaper(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    } // ctor(…)
    
    /// <summary>
    /// Defines the increase of credit in bits per second for the AVB shaper.
    /// </summary>
    [Category("EthCtrlConfigShaper")]
    [Description("Defines the increase of credit in bits per second for the AVB shaper.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
    [MinValue("0")]
    [MaxValue("18446744073709551615")]
    [SymbolicNameValue(false)]
    [ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
    [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
    public System.Nullable<System.Int64> EthCtrlConfigShaperIdleSlope
    {
      get { return _EthCtrlConfigShaperIdleSlope.GetValue(); }
      set { _EthCtrlConfigShaperIdleSlope.SetValue(value); }
    }
    
    /// <summary>
    /// Reference to the fifo which is the predecessor for this shaper.
    /// </summary>
    [Category("EthCtrlConfigShaper")]
    [Description("Reference to the fifo which is the predecessor for this shaper.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
    [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    [PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
    public System.String EthCtrlConfigShaperPredecessorFifoRef
    {
      get { return _EthCtrlConfigShaperPredecessorFifoRef.GetValue(); }
      set { _EthCtrlConfigShaperPredecessorFifoRef.SetValue(value); }
    }
    
    private void _init()
    {
      _EthCtrlConfigShaperIdleSlope = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<System.Int64>>(this, "EthCtrlConfigShaperIdleSlope");
      _EthCtrlConfigShaperPredecessorFifoRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "EthCtrlConfigShaperPredecessorFifoRef");
    } // void _init()
    
    public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    } // IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope", EnumPropertyType.Value, new string[] {
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope"}), new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.Reference, new string[] {
        "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef"})
    };
    
    #region interface IModuleContainer
    
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    } // void IModuleContainer.SetName(String name)
    
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    } // bool IModuleContainer.CheckSetName(String name)
    
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get { return base.DefinitionReference; }
    }
    
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
    
    #endregion // IModuleContainer
  } // class EthCtrlConfigShaper
} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
