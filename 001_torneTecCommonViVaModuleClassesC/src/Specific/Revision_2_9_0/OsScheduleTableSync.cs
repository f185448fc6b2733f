using System;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsScheduleTableSync")]
  [Description("This parameter specifies the synchronization parameters of the schedule table.")]
  [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
  [ShortNameAttribute("OsScheduleTableSync")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
  [ContainerType(EnumContainerType.Single)]
  [Browsable(false)]
  public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync
  {
    #region local attribute fields
    private Parameter<long?> _OsScheduleTblExplicitPrecision = null;
    private Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy = null;
    #endregion
    #region default constructor
    public OsScheduleTableSync()
    {
      _init();
    }
    #endregion
    #region IContainerHome constructor
    public OsScheduleTableSync(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #endregion
    #region attribute properties
    [Category("OsScheduleTableSync")]
    [Description("This configuration is only valid if the explicit synchronisation is used.")]
    [DefaultValue("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
    [PropertyType(EnumPropertyType.STANDARD)]
    public Nullable<long> OsScheduleTblExplicitPrecision
    {
      get { return _OsScheduleTblExplicitPrecision.GetValue(); }
      set { _OsScheduleTblExplicitPrecision.SetValue(value); }
    }
    
    [Category("OsScheduleTableSync")]
    [Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
    [DefaultValue("NONE")]
    [OriginAttribute("AUTOSAR ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUCENUMERATIONPARAMDEF)]
    [PropertyType(EnumPropertyType.STANDARD)]
    public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
    {
      get { return _OsScheduleTblSyncStrategy.GetValue(); }
      set { _OsScheduleTblSyncStrategy.SetValue(value); }
    }
    #endregion
    #region component container methods
    private void _init()
    {
        _OsScheduleTblExplicitPrecision = new Parameter<long?>(this, "OsScheduleTblExplicitPrecision");
        _OsScheduleTblSyncStrategy = new Parameter<EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
        _OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
    }
    #endregion
    #region ContainerBase overwrite methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OsScheduleTblExplicitPrecision",EnumPropertyType.STANDARD,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision"})
      ,
      new ContainerPropertyInformation("OsScheduleTblSyncStrategy",EnumPropertyType.STANDARD,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"})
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
