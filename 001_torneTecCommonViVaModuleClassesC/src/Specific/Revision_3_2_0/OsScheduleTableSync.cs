using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
  [ShortNameAttribute("OsScheduleTableSync")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), System.ComponentModel.Category("OsScheduleTableSync"), System.ComponentModel.Description("This parameter specifies the synchronization parameters of the schedule table.")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Mixed)]
  public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync
  {
    private Parameter<System.Nullable<System.Int64>> _OsScheduleTblExplicitPrecision;
    private Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;
    public OsScheduleTableSync()
    {
      _init();
    }
    public OsScheduleTableSync(IContainerHome parent, System.String name) : 
        base(parent, name)
    {
      _init();
    }
    /// <summary>
    /// This configuration is only valid if the explicit synchronisation is used.
    /// </summary>
    [MinValueAttribute("-9223372036854775808")]
    [MaxValueAttribute("9223372036854775807")]
    [SymbolicNameValueAttribute(false)]
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("0")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Read)]
    [System.ComponentModel.Category("OsScheduleTableSync"), System.ComponentModel.Description("This configuration is only valid if the explicit synchronisation is used."), System.ComponentModel.DefaultValue("0")]
    public System.Nullable<System.Int64> OsScheduleTblExplicitPrecision
    {
      get
      {
        return _OsScheduleTblExplicitPrecision.GetValue();
      }
      set
      {
        _OsScheduleTblExplicitPrecision.SetValue(value);
      }
    }
    /// <summary>
    /// AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.
    /// </summary>
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
    [OriginAttribute("AUTOSAR ECUC")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EnumerationParameterDef)]
    [PropertyTypeAttribute(EnumPropertyType.Read)]
    [System.ComponentModel.Category("OsScheduleTableSync"), System.ComponentModel.Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit."), System.ComponentModel.DefaultValue("NONE")]
    public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
    {
      get
      {
        return _OsScheduleTblSyncStrategy.GetValue();
      }
      set
      {
        _OsScheduleTblSyncStrategy.SetValue(value);
      }
    }
    private void _init()
    {
      _OsScheduleTblExplicitPrecision = new Parameter<System.Nullable<System.Int64>>(this, nameof(OsScheduleTblExplicitPrecision));
      _OsScheduleTblSyncStrategy = new Parameter<EnumOsScheduleTblSyncStrategy>(this, nameof(OsScheduleTblSyncStrategy));
      _OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
    }
    /// <summary>
    /// Gets information about the container properties.
    /// </summary>
    /// <returns>The collection of container property information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return OsScheduleTableSync.propertyInformation;
    }

    /// <summary>
    /// Defines available containers properties of this container.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation(nameof(OsScheduleTblExplicitPrecision), EnumPropertyType.Read, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision"}),
      new ContainerPropertyInformation(nameof(OsScheduleTblSyncStrategy), EnumPropertyType.Read, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"})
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
