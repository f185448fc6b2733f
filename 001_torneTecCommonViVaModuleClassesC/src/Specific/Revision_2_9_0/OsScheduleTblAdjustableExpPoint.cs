using System;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsScheduleTblAdjustableExpPoint")]
  [Description("Adjustable expiry point")]
  [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
  [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
  [ContainerType(EnumContainerType.Single)]
  [Browsable(false)]
  public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint
  {
    #region local attribute fields
    private Parameter<long> _OsScheduleTableMaxAdvance = null;
    private Parameter<long> _OsScheduleTableMaxRetard = null;
    #endregion
    #region default constructor
    public OsScheduleTblAdjustableExpPoint()
    {
      _init();
    }
    #endregion
    #region IContainerHome constructor
    public OsScheduleTblAdjustableExpPoint(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #endregion
    #region attribute properties
    [Category("OsScheduleTblAdjustableExpPoint")]
    [Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
    [DefaultValue("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
    [PropertyType(EnumPropertyType.STANDARD)]
    public long OsScheduleTableMaxAdvance
    {
      get { return _OsScheduleTableMaxAdvance.GetValue(); }
      set { _OsScheduleTableMaxAdvance.SetValue(value); }
    }
    
    [Category("OsScheduleTblAdjustableExpPoint")]
    [Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
    [DefaultValue("0")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
    [PropertyType(EnumPropertyType.STANDARD)]
    public long OsScheduleTableMaxRetard
    {
      get { return _OsScheduleTableMaxRetard.GetValue(); }
      set { _OsScheduleTableMaxRetard.SetValue(value); }
    }
    #endregion
    #region component container methods
    private void _init()
    {
      _OsScheduleTableMaxAdvance = new Parameter<long>(this, "OsScheduleTableMaxAdvance");
      _OsScheduleTableMaxAdvance.SetValue(0);
      _OsScheduleTableMaxRetard = new Parameter<long>(this, "OsScheduleTableMaxRetard");
      _OsScheduleTableMaxRetard.SetValue(0);
    }
    #endregion
    #region ContainerBase overwrite methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OsScheduleTableMaxAdvance",EnumPropertyType.STANDARD,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance"})
      ,
      new ContainerPropertyInformation("OsScheduleTableMaxRetard",EnumPropertyType.STANDARD,new string[] {
        "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard"})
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
