/* DO NOT EDIT: THIS IS AN AUTO-GENERATED FILE */

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

//
// Include basic definitions
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// This container contains configuration parameters for each hardware receive object (HRH).
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("CanIfHrhCfg")]
  [Description("This container contains configuration parameters for each hardware receive object (HRH).")]
  [UUIDAttribute("DSECUC:6f3a3d48-7ff2-4edb-9981-09c9559bc3dd")]
  [ShortNameAttribute("CanIfHrhCfg")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Single)]
  public class CanIfHrhCfg : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhCfg, IModuleContainer
  {
    private Parameter<bool> _CanIfHrhSoftwareFilter;
    private Parameter<string> _CanIfHrhCanCtrlIdRef;
    private Parameter<string> _CanIfHrhIdSymRef;
    private Containers<CanIfHrhRangeCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhRangeCfg> _CanIfHrhRangeCfg;

    /// <summary>
    /// Creates an instance for a containers without a master
    /// </summary>
    public CanIfHrhCfg()
        : base()
    {
      _init();
    }

    /// <summary>
    /// Creates an instance for a container listed at configuration root
    /// </summary>
    /// <param name="parent">The reference to the configuration </param>
    /// <param name="name">name of the container</param>
    public CanIfHrhCfg(IContainerHome parent, string name)
        : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.
    /// </summary>
    [Category("CanIfHrhCfg")]
    [Description("Selects the hardware receive objects by using the HRH range/list from CAN Driver configuration to define, for which HRH a software filtering has to be performed at during receive processing.")]
    [DefaultValue("true")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Boolean)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public bool CanIfHrhSoftwareFilter
    {
      get
      {
        return _CanIfHrhSoftwareFilter.GetValue();
      }
      set
      {
        _CanIfHrhSoftwareFilter.SetValue(value);
      }
    }

    /// <summary>
    /// Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.
    /// <value>Destinations: [/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg]</value>
    /// </summary>
    [Category("CanIfHrhCfg")]
    [Description("Reference to controller Id to which the HRH belongs to. A controller can contain one or more HRHs.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef")]
    [ParameterTypeAttribute(EnumParameterType.Reference)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string CanIfHrhCanCtrlIdRef
    {
      get
      {
        return _CanIfHrhCanCtrlIdRef.GetValue();
      }
      set
      {
        _CanIfHrhCanCtrlIdRef.SetValue(value);
      }
    }

    /// <summary>
    /// The parameter refers to a particular HRH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).
    /// <value>Destinations: [/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject]</value>
    /// </summary>
    [Category("CanIfHrhCfg")]
    [Description("The parameter refers to a particular HRH object in the CanDrv configuration (see CanHardwareObject ECUC_Can_00324).")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef")]
    [ParameterTypeAttribute(EnumParameterType.SymbolicNameReference)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string CanIfHrhIdSymRef
    {
      get
      {
        return _CanIfHrhIdSymRef.GetValue();
      }
      set
      {
        _CanIfHrhIdSymRef.SetValue(value);
      }
    }

    /// <summary>
    /// Defines the parameters required for configurating multiple CANID ranges for a given same HRH.
    /// </summary>
    [Category("CanIfHrhRangeCfg")]
    [Description("Defines the parameters required for configurating multiple CANID ranges for a given same HRH.")]
    [UUIDAttribute("DSECUC:94a6109b-db38-48ed-829e-ecd58854cd66")]
    [ShortNameAttribute("CanIfHrhRangeCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhRangeCfg> CanIfHrhRangeCfg
    {
      get
      {
        return _CanIfHrhRangeCfg;
      }
    }

    private void _init()
    {
      _CanIfHrhSoftwareFilter = new Parameter<bool>(this, "CanIfHrhSoftwareFilter");
      _CanIfHrhSoftwareFilter.SetValue(true);
      _CanIfHrhCanCtrlIdRef = new Parameter<string>(this, "CanIfHrhCanCtrlIdRef");
      _CanIfHrhIdSymRef = new Parameter<string>(this, "CanIfHrhIdSymRef");
      _CanIfHrhRangeCfg = new Containers<CanIfHrhRangeCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhRangeCfg>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
      {
        new ContainerPropertyInformation("CanIfHrhSoftwareFilter", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhSoftwareFilter"}),
        new ContainerPropertyInformation("CanIfHrhCanCtrlIdRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhCanCtrlIdRef"}),
        new ContainerPropertyInformation("CanIfHrhIdSymRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhIdSymRef"}),
        new ContainerPropertyInformation("CanIfHrhRangeCfg", EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg/CanIfHrhRangeCfg"})
      };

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
  }
}
