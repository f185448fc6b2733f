using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
  [ShortNameAttribute("OsScheduleTableTaskActivation")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), System.ComponentModel.Category("OsScheduleTableTaskActivation"), System.ComponentModel.Description("Task that is triggered by that schedule table.")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Mixed)]
  public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation
  {
    private Parameter<System.String> _OsScheduleTableActivateTaskRef;
    public OsScheduleTableTaskActivation()
    {
      _init();
    }
    public OsScheduleTableTaskActivation(IContainerHome parent, System.String name) : 
        base(parent, name)
    {
      _init();
    }
    /// <summary>
    /// Reference to task that will be activated by action
    /// </summary>
    [UpperMultiplicityAttribute("1")]
    [LowerMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceDef)]
    [PropertyTypeAttribute(EnumPropertyType.Default)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [System.ComponentModel.Category("OsScheduleTableTaskActivation"), System.ComponentModel.Description("Reference to task that will be activated by action"), System.ComponentModel.DefaultValue("")]
    public System.String OsScheduleTableActivateTaskRef
    {
      get
      {
        return _OsScheduleTableActivateTaskRef.GetValue();
      }
      set
      {
        _OsScheduleTableActivateTaskRef.SetValue(value);
      }
    }
    private void _init()
    {
      _OsScheduleTableActivateTaskRef = new Parameter<System.String>(this, nameof(OsScheduleTableActivateTaskRef));
    }
    /// <summary>
    /// Gets information about the container properties.
    /// </summary>
    /// <returns>The collection of container property information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return OsScheduleTableTaskActivation.propertyInformation;
    }

    /// <summary>
    /// Defines available containers properties of this container.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation(nameof(OsScheduleTableActivateTaskRef), EnumPropertyType.Default, new string[] {"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef"})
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
