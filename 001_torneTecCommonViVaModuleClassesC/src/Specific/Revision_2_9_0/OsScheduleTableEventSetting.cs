using System;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsScheduleTableEventSetting")]
  [Description("Event that is triggered by that schedule table.")]
  [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
  [ShortNameAttribute("OsScheduleTableEventSetting")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
  [ContainerType(EnumContainerType.Single)]
  [Browsable(false)]
  public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting
  {
    #region local attribute fields
    private Parameter<string> _OsScheduleTableSetEventRef = null;
    private Parameter<string> _OsScheduleTableSetEventTaskRef = null;
    #endregion
    #region default constructor
    public OsScheduleTableEventSetting()
    {
      _init();
    }
    #endregion
    #region IContainerHome constructor
    public OsScheduleTableEventSetting(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #endregion
    #region attribute properties
    [Category("OsScheduleTableEventSetting")]
    [Description("Reference to event that will be set by action")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.OPTIONAL)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsScheduleTableSetEventRef
    {
      get { return _OsScheduleTableSetEventRef.GetValue(); }
      set { _OsScheduleTableSetEventRef.SetValue(value); }
    }
    
    [Category("OsScheduleTableEventSetting")]
    [Description("")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.OPTIONAL)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsScheduleTableSetEventTaskRef
    {
      get { return _OsScheduleTableSetEventTaskRef.GetValue(); }
      set { _OsScheduleTableSetEventTaskRef.SetValue(value); }
    }
    #endregion
    #region component container methods
    private void _init()
    {
        _OsScheduleTableSetEventRef = new Parameter<string>(this, "OsScheduleTableSetEventRef");
        _OsScheduleTableSetEventTaskRef = new Parameter<string>(this, "OsScheduleTableSetEventTaskRef");
    }
    #endregion
    #region ContainerBase overwrite methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OsScheduleTableSetEventRef",EnumPropertyType.OPTIONAL,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef"})
      ,
      new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef",EnumPropertyType.OPTIONAL,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef"})
    };
    #endregion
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
