using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes.Current;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using Generic = System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsOS")]
  [Description(
    @"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
  [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
  [ShortNameAttribute("OsOS")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Container)]
  public class OsOS : ContainerBase, IOsOS, IModuleContainer {
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OsNumberOfCores", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsNumberOfCores"
      }),

      new ContainerPropertyInformation("OsScalabilityClass", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsScalabilityClass"
      }),

      new ContainerPropertyInformation("OsStackMonitoring", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsStackMonitoring"
      }),

      new ContainerPropertyInformation("OsStatus", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsStatus"
      }),

      new ContainerPropertyInformation("OsUseGetServiceId", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsUseGetServiceId"
      }),

      new ContainerPropertyInformation("OsUseParameterAccess", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsUseParameterAccess"
      }),

      new ContainerPropertyInformation("OsUseResScheduler", EnumPropertyType.Parameter, new[] {
        "/torneTec_Sim/Os/OsOS/OsUseResScheduler"
      }),

      new ContainerPropertyInformation("OsMasterCoreRef", EnumPropertyType.Reference, new[] {
        "/torneTec_Sim/Os/OsOS/OsMasterCoreRef"
      }),

      new ContainerPropertyInformation("OsHooks", EnumPropertyType.Container, new[] {
        "/torneTec_Sim/Os/OsOS/OsHooks"
      })
    };

    private Parameter<Int64?> _OsNumberOfCores;
    private Parameter<EnumOsScalabilityClass?> _OsScalabilityClass;
    private Parameter<Boolean> _OsStackMonitoring;
    private Parameter<EnumOsStatus> _OsStatus;
    private Parameter<Boolean> _OsUseGetServiceId;
    private Parameter<Boolean> _OsUseParameterAccess;
    private Parameter<Boolean> _OsUseResScheduler;
    private Parameter<String> _OsMasterCoreRef;

    private Container<OsHooks> _OsHooks;

    public OsOS() {
      _init();
    }

    public OsOS(IContainerHome parent, String name)
        : base(parent, name) {
      _init();
    }

    [Category("OsOS")]
    [Description("Maximum number of cores that are controlled by the OS.")]
    [DefaultValue(@"")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsNumberOfCores")]
    [MinValueAttribute("1")]
    [MaxValueAttribute("65535")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Int64? OsNumberOfCores {
      get => _OsNumberOfCores.GetValue();
      set => _OsNumberOfCores.SetValue(value);
    }

    [Category("OsOS")]
    [Description(
      @"A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.

                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
    [DefaultValue(@"")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public EnumOsScalabilityClass? OsScalabilityClass {
      get => _OsScalabilityClass.GetValue();
      set => _OsScalabilityClass.SetValue(value);
    }

    [Category("OsOS")]
    [Description(
      @"Select stack monitoring of Tasks/Category 2 ISRs

                                true: Stacks are monitored
                                false: Stacks are not monitored")]
    [DefaultValue(@"false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Boolean)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Boolean OsStackMonitoring {
      get => _OsStackMonitoring.GetValue();
      set => _OsStackMonitoring.SetValue(value);
    }

    [Category("OsOS")]
    [Description(
      "The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
    [DefaultValue(@"")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStatus")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Enumeration)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public EnumOsStatus OsStatus {
      get => _OsStatus.GetValue();
      set => _OsStatus.SetValue(value);
    }

    [Category("OsOS")]
    [Description("As defined by OSEK")]
    [DefaultValue(@"false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Boolean)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Boolean OsUseGetServiceId {
      get => _OsUseGetServiceId.GetValue();
      set => _OsUseGetServiceId.SetValue(value);
    }

    [Category("OsOS")]
    [Description("As defined by OSEK")]
    [DefaultValue(@"false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Boolean)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Boolean OsUseParameterAccess {
      get => _OsUseParameterAccess.GetValue();
      set => _OsUseParameterAccess.SetValue(value);
    }

    [Category("OsOS")]
    [Description("The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
    [DefaultValue(@"true")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Boolean)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Boolean OsUseResScheduler {
      get => _OsUseResScheduler.GetValue();
      set => _OsUseResScheduler.SetValue(value);
    }

    [Category("OsOS")]
    [Description("Reference to the Core Definition in the Ecuc Module to define the master core.")]
    [DefaultValue(@"")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsMasterCoreRef")]
    [ParameterTypeAttribute(EnumParameterType.Reference)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public String OsMasterCoreRef {
      get => _OsMasterCoreRef.GetValue();
      set => _OsMasterCoreRef.SetValue(value);
    }

    [Category("OsHooks")]
    [Description("Container to structure all hooks belonging to the OS")]
    [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
    [ShortNameAttribute("OsHooks")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IOsHooks OsHooks => _OsHooks.Item;

    void _init() {
      _OsNumberOfCores = new Parameter<Int64?>(this, "OsNumberOfCores");
      _OsScalabilityClass = new Parameter<EnumOsScalabilityClass?>(this, "OsScalabilityClass");
      _OsStackMonitoring = new Parameter<Boolean>(this, "OsStackMonitoring");
      _OsStackMonitoring.SetValue(false);
      _OsStatus = new Parameter<EnumOsStatus>(this, "OsStatus");
      _OsUseGetServiceId = new Parameter<Boolean>(this, "OsUseGetServiceId");
      _OsUseGetServiceId.SetValue(false);
      _OsUseParameterAccess = new Parameter<Boolean>(this, "OsUseParameterAccess");
      _OsUseParameterAccess.SetValue(false);
      _OsUseResScheduler = new Parameter<Boolean>(this, "OsUseResScheduler");
      _OsUseResScheduler.SetValue(true);
      _OsMasterCoreRef = new Parameter<String>(this, "OsMasterCoreRef");

      _OsHooks = new Container<OsHooks>(this);
    }

    public override Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() =>
      propertyInformation;

    void IModuleContainer.SetName(String name) {
      SetName(name);
    }

    bool IModuleContainer.CheckSetName(String name) {
      return CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference => DefinitionReference;

    String IModuleContainer.Description {
      get => Description;
      set => Description = value;
    }
  }
}
