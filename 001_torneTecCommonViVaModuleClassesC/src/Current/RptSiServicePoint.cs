using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;

  /// <summary>
  /// Defines a service point. Service points are generated into a define
  /// DsRpt_SvcIf_[Name], which can be used as a reference to the service
  /// id, if it shall be set automatically.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSiServicePoint")]
  [Description("Defines a service point. Service points are generated into a define DsRpt_SvcIf_[Name], which can be used as a reference to the service id, if it shall be set automatically.")]
  [ContainerType(EnumContainerType.ContainerChoices)]
  [UUID("DSECUC:e4f0a424-d057-4a14-a9ce-cdac194e1d6b")]
  [ShortName("RptSiServicePoint")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("65535")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint")]
  public class RptSiServicePoint : ContainerBase, IRptSiServicePoint, IModuleContainer
  {
    /// <summary>
    /// Field for the <see cref="RptSiDisplayIdentifier"/> property.
    /// </summary>
    private Parameter<System.String> _RptSiDisplayIdentifier;

    /// <summary>
    /// Field for the <see cref="RptSiEventId"/> property.
    /// </summary>
    private Parameter<System.Nullable<System.Int64>> _RptSiEventId;

    /// <summary>
    /// Field for the <see cref="RptSiEventTaskRef"/> property.
    /// </summary>
    private Parameter<System.String> _RptSiEventTaskRef;

    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiServicePoint"/> class.
    /// </summary>
    public RptSiServicePoint()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiServicePoint"/> class.
    /// </summary>
    public RptSiServicePoint(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Defines the display identifier, i.e. the name to display for the event
    /// in the target variable description file.
    /// Leave this value empty to use the name of the container.
    /// </summary>
    /// <origin>DSPACESIM_ECUC</origin>
    [Category("RptSiServicePoint")]
    [Description("Defines the display identifier, i.e. the name to display for the event in the target variable description file.\r\nLeave this value empty to use the name of the container.")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.StringParamDef)]
    [PropertyType(EnumPropertyType.VariationValue)]
    [DefaultValue("")]
    public System.String RptSiDisplayIdentifier
    {
      get
      {
        return _RptSiDisplayIdentifier.GetValue();
      }
      set
      {
        _RptSiDisplayIdentifier.SetValue(value);
      }
    }

    /// <summary>
    /// The unique id of the service point.
    /// Set this value to 0 or leave empty to use an automatic value.
    /// </summary>
    /// <origin>DSPACESIM_ECUC</origin>
    [Category("RptSiServicePoint")]
    [Description("The unique id of the service point.\r\nSet this value to 0 or leave empty to use an automatic value.")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId")]
    [MinValue("1")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.IntegerParamDef)]
    [PropertyType(EnumPropertyType.VariationValue)]
    [DefaultValue("0")]
    public System.Nullable<System.Int64> RptSiEventId
    {
      get
      {
        return _RptSiEventId.GetValue();
      }
      set
      {
        _RptSiEventId.SetValue(value);
      }
    }

    /// <summary>
    /// Reference to the task this service event is triggered in. If there is
    /// no reference set, the event will be considered as asynchronous.
    /// </summary>
    /// <origin>DSPACESIM_ECUC</origin>
    [Category("RptSiServicePoint")]
    [Description("Reference to the task this service event is triggered in. If there is no reference set, the event will be considered as asynchronous.")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef")]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-CONTAINER-DEF")]
    [ParameterType(EnumParameterType.ReferenceParamDef)]
    [PropertyType(EnumPropertyType.VariationLink)]
    [DefaultValue("")]
    public string RptSiEventTaskRef
    {
      get
      {
        return _RptSiEventTaskRef.GetValue();
      }
      set
      {
        _RptSiEventTaskRef.SetValue(value);
      }
    }

    private void _init()
    {
      _RptSiDisplayIdentifier = new Parameter<System.String>(this, "RptSiDisplayIdentifier");
      _RptSiEventId = new Parameter<System.Nullable<System.Int64>>(this, "RptSiEventId");
      _RptSiEventTaskRef = new Parameter<System.String>(this, "RptSiEventTaskRef");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region Private Members

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
            "RptSiDisplayIdentifier", 
            EnumPropertyType.VariationValue, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiDisplayIdentifier"}), 
            new ContainerPropertyInformation(
            "RptSiEventId", 
            EnumPropertyType.VariationValue, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventId"}), 
            new ContainerPropertyInformation(
            "RptSiEventTaskRef", 
            EnumPropertyType.VariationLink, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSiServicePoint/RptSiEventTaskRef"})};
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
