using System;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsScheduleTableTaskActivation")]
  [Description("Task that is triggered by that schedule table.")]
  [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
  [ShortNameAttribute("OsScheduleTableTaskActivation")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
  [ContainerType(EnumContainerType.Single)]
  [Browsable(false)]
  public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation
  {
    #region local attribute fields
    private Parameter<string> _OsScheduleTableActivateTaskRef = null;
    #endregion
    #region default constructor
    public OsScheduleTableTaskActivation()
    {
      _init();
    }
    #endregion
    #region IContainerHome constructor
    public OsScheduleTableTaskActivation(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #endregion
    #region attribute properties
    [Category("OsScheduleTableTaskActivation")]
    [Description("Reference to task that will be activated by action")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
    [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
    [PropertyType(EnumPropertyType.OPTIONAL)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsScheduleTableActivateTaskRef
    {
      get { return _OsScheduleTableActivateTaskRef.GetValue(); }
      set { _OsScheduleTableActivateTaskRef.SetValue(value); }
    }
    #endregion
    #region component container methods
    private void _init()
    {
        _OsScheduleTableActivateTaskRef = new Parameter<string>(this, "OsScheduleTableActivateTaskRef");
    }
    #endregion
    #region ContainerBase overwrite methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OsScheduleTableActivateTaskRef",EnumPropertyType.OPTIONAL,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef"})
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
