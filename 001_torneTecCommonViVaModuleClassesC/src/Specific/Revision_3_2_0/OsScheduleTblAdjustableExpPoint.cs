using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
  [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), System.ComponentModel.Category("OsScheduleTblAdjustableExpPoint"), System.ComponentModel.Description("Adjustable expiry point")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Mixed)]
  public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint
  {
    private Parameter<System.Int64> _OsScheduleTableMaxAdvance;
    private Parameter<System.Int64> _OsScheduleTableMaxRetard;
    public OsScheduleTblAdjustableExpPoint()
    {
      _init();
    }
    public OsScheduleTblAdjustableExpPoint(IContainerHome parent, System.String name) : 
        base(parent, name)
    {
      _init();
    }
    /// <summary>
    /// The maximum positive adjustment that can be made to the expiry point offset (in ticks).
    /// </summary>
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Read)]
    [System.ComponentModel.Category("OsScheduleTblAdjustableExpPoint"), System.ComponentModel.Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks)."), System.ComponentModel.DefaultValue("0")]
    public System.Int64 OsScheduleTableMaxAdvance
    {
      get
      {
        return _OsScheduleTableMaxAdvance.GetValue();
      }
      set
      {
        _OsScheduleTableMaxAdvance.SetValue(value);
      }
    }
    /// <summary>
    /// The maximum negative adjustment that can be made to the expiry point offset (in ticks).
    /// </summary>
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Read)]
    [System.ComponentModel.Category("OsScheduleTblAdjustableExpPoint"), System.ComponentModel.Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks)."), System.ComponentModel.DefaultValue("0")]
    public System.Int64 OsScheduleTableMaxRetard
    {
      get
      {
        return _OsScheduleTableMaxRetard.GetValue();
      }
      set
      {
        _OsScheduleTableMaxRetard.SetValue(value);
      }
    }
    private void _init()
    {
      _OsScheduleTableMaxAdvance = new Parameter<System.Int64>(this, nameof(OsScheduleTableMaxAdvance));
      _OsScheduleTableMaxAdvance.SetValue(((System.Int64)(0)));
      _OsScheduleTableMaxRetard = new Parameter<System.Int64>(this, nameof(OsScheduleTableMaxRetard));
      _OsScheduleTableMaxRetard.SetValue(((System.Int64)(0)));
    }
    /// <summary>
    /// Gets information about the container properties.
    /// </summary>
    /// <returns>The collection of container property information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return OsScheduleTblAdjustableExpPoint.propertyInformation;
    }

    /// <summary>
    /// Defines available containers properties of this container.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation(nameof(OsScheduleTableMaxAdvance), EnumPropertyType.Read, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance"}),
      new ContainerPropertyInformation(nameof(OsScheduleTableMaxRetard), EnumPropertyType.Read, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard"})
    };
    void IModuleContainer.SetName(String name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(String name)
    {
      return base.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
	  }
    }

    String IModuleContainer.Description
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
