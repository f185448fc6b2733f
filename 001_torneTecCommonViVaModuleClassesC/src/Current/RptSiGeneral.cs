using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;

  /// <summary>
  /// Contains the general configuration parameters of the Rapid Prototyping Service Interface module.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSiGeneral")]
  [Description("Contains the general configuration parameters of the Rapid Prototyping Service Interface module.")]
  [ContainerType(EnumContainerType.ContainerChoices)]
  [UUID("DSECUC:43e401ba-9eef-4455-8c91-6714b7768f33")]
  [ShortName("RptSiGeneral")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral")]
  public class RptSiGeneral : ContainerBase, IRptSiGeneral, IModuleContainer
  {
    /// <summary>
    /// Field for the <see cref="RptSiXcpAddressOffsetSupport"/> property.
    /// </summary>
    private Parameter<bool> _RptSiXcpAddressOffsetSupport;

    /// <summary>
    /// Field for the <see cref="RptSiInternalBypassTcpServicePort"/> property.
    /// </summary>
    private Parameter<System.Int64> _RptSiInternalBypassTcpServicePort;

    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiGeneral"/> class.
    /// </summary>
    public RptSiGeneral()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiGeneral"/> class.
    /// </summary>
    public RptSiGeneral(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Enables or disables the support of XCP address offsets. The address
    /// offset itself is not editable and will be determined by the simulation
    /// platform. If XCP address offsets are enabled, XCP address extensions
    /// can still be used. The usage of XCP address offsets is not recommended.
    /// </summary>
    /// <origin>DSPACESIM_ECUC</origin>
    [Category("RptSiGeneral")]
    [Description("Enables or disables the support of XCP address offsets. The address offset itself is not editable and will be determined by the simulation platform. If XCP address offsets are enabled, XCP address extensions can still be used. The usage of XCP address offsets is not recommended.")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.BooleanParamDef)]
    [PropertyType(EnumPropertyType.VariationValue)]
    [DefaultValue("false")]
    public bool RptSiXcpAddressOffsetSupport
    {
      get
      {
        return _RptSiXcpAddressOffsetSupport.GetValue();
      }
      set
      {
        _RptSiXcpAddressOffsetSupport.SetValue(value);
      }
    }

    /// <origin>TORNETEC_SIM</origin>
    [Category("RptSiGeneral")]
    [Description("")]
    [Origin("TORNETEC_SIM")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort")]
    [MinValue("1024")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.IntegerParamDef)]
    [PropertyType(EnumPropertyType.VariationValue)]
    [DefaultValue("25500")]
    public System.Int64 RptSiInternalBypassTcpServicePort
    {
      get
      {
        return _RptSiInternalBypassTcpServicePort.GetValue();
      }
      set
      {
        _RptSiInternalBypassTcpServicePort.SetValue(value);
      }
    }

    private void _init()
    {
      _RptSiXcpAddressOffsetSupport = new Parameter<bool>(this, "RptSiXcpAddressOffsetSupport");
      _RptSiXcpAddressOffsetSupport.SetValue(false);
      _RptSiInternalBypassTcpServicePort = new Parameter<System.Int64>(this, "RptSiInternalBypassTcpServicePort");
      _RptSiInternalBypassTcpServicePort.SetValue(25500);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region Private Members

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
            "RptSiXcpAddressOffsetSupport", 
            EnumPropertyType.VariationValue, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSiGeneral/RptSiXcpAddressOffsetSupport"}), 
            new ContainerPropertyInformation(
            "RptSiInternalBypassTcpServicePort", 
            EnumPropertyType.VariationValue, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSiGeneral/RptSiInternalBypassTcpServicePort"})};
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

    #endregion IModuleContainer

  }

}
