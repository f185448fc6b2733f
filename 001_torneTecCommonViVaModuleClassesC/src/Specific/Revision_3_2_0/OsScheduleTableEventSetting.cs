using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
  [ShortNameAttribute("OsScheduleTableEventSetting")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), System.ComponentModel.Category("OsScheduleTableEventSetting"), System.ComponentModel.Description("Event that is triggered by that schedule table.")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Mixed)]
  public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting
  {
    private Parameter<System.String> _OsScheduleTableSetEventRef;
    private Parameter<System.String> _OsScheduleTableSetEventTaskRef;
    public OsScheduleTableEventSetting()
    {
      _init();
    }
    public OsScheduleTableEventSetting(IContainerHome parent, System.String name) : 
        base(parent, name)
    {
      _init();
    }
    /// <summary>
    /// Reference to event that will be set by action
    /// </summary>
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
    [PropertyTypeAttribute(EnumPropertyType.Default)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [System.ComponentModel.Category("OsScheduleTableEventSetting"), System.ComponentModel.Description("Reference to event that will be set by action"), System.ComponentModel.DefaultValue("")]
    public System.String OsScheduleTableSetEventRef
    {
      get
      {
        return _OsScheduleTableSetEventRef.GetValue();
      }
      set
      {
        _OsScheduleTableSetEventRef.SetValue(value);
      }
    }
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
    [PropertyTypeAttribute(EnumPropertyType.Default)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [System.ComponentModel.Category("OsScheduleTableEventSetting"), System.ComponentModel.Description(""), System.ComponentModel.DefaultValue("")]
    public System.String OsScheduleTableSetEventTaskRef
    {
      get
      {
        return _OsScheduleTableSetEventTaskRef.GetValue();
      }
      set
      {
        _OsScheduleTableSetEventTaskRef.SetValue(value);
      }
    }
    private void _init()
    {
      _OsScheduleTableSetEventRef = new Parameter<System.String>(this, nameof(OsScheduleTableSetEventRef));
      _OsScheduleTableSetEventTaskRef = new Parameter<System.String>(this, nameof(OsScheduleTableSetEventTaskRef));
    }
    /// <summary>
    /// Gets information about the container properties.
    /// </summary>
    /// <returns>The collection of container property information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return OsScheduleTableEventSetting.propertyInformation;
    }

    /// <summary>
    /// Defines available containers properties of this container.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation(nameof(OsScheduleTableSetEventRef), EnumPropertyType.Default, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef"}),
      new ContainerPropertyInformation(nameof(OsScheduleTableSetEventTaskRef), EnumPropertyType.Default, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef"})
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
