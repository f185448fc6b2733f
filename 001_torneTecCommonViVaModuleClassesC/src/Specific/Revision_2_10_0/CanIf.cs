namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("CanIf")]
  [UUIDAttribute("DSECUC:7c9a9480-7d92-4212-8b97-4d09a1d1047e")]
  [ShortName("CanIf")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/CanIf")]
  [SupportedConfigVariant("VARIANT-LINK-TIME")]
  [SupportedConfigVariant("VARIANT-POST-BUILD")]
  [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  [Description("This container includes all necessary configuration sub-containers according the CAN Interface configuration structure.")]
  public class CanIf : Module, ICanIf
  {
    private Containers<CanIfControllerConfig, ICanIfControllerConfig> _CanIfControllerConfig;
    private Containers<CanIfDispatchConfig, ICanIfDispatchConfig> _CanIfDispatchConfig;
    private Container<CanIfDriverConfig> _CanIfDriverConfig;
    private Container<CanIfInitConfiguration> _CanIfInitConfiguration;
    private Container<CanIfPrivateConfiguration> _CanIfPrivateConfiguration;
    private Container<CanIfPublicConfiguration> _CanIfPublicConfiguration;
    private Container<CanIfTransceiverDrvConfig> _CanIfTransceiverDrvConfig;
    public CanIf(ModuleManager moduleManager)
      : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/CanIf";
      DefinitionReference = "/torneTec_Sim/CanIf";
      parameterDefinitionVersion = "2.10.0";
      _CanIfControllerConfig = new Containers<CanIfControllerConfig, ICanIfControllerConfig>(this, false);
      _CanIfDispatchConfig = new Containers<CanIfDispatchConfig, ICanIfDispatchConfig>(this, false);
      _CanIfDriverConfig = new Container<CanIfDriverConfig>(this);
      _CanIfInitConfiguration = new Container<CanIfInitConfiguration>(this);
      _CanIfPrivateConfiguration = new Container<CanIfPrivateConfiguration>(this);
      _CanIfPublicConfiguration = new Container<CanIfPublicConfiguration>(this);
      _CanIfTransceiverDrvConfig = new Container<CanIfTransceiverDrvConfig>(this);
    }

    public override Type ImplementedInterface
    {
      get
      {
        return typeof(ICanIf);
      }
    }

    [Category("CanIfControllerConfig")]
    [UUIDAttribute("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
    [ShortName("CanIfControllerConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig")]
    [Description("This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ICanIfControllerConfig> CanIfControllerConfig
    {
      get
      {
        return _CanIfControllerConfig;
      }
    }

    [Category("CanIfDispatchConfig")]
    [UUIDAttribute("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
    [ShortName("CanIfDispatchConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
    [Description("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ICanIfDispatchConfig> CanIfDispatchConfig
    {
      get
      {
        return _CanIfDispatchConfig;
      }
    }

    [Category("CanIfDriverConfig")]
    [UUIDAttribute("DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
    [ShortName("CanIfDriverConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfDriverConfig")]
    [Description("Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanIfDriverConfig CanIfDriverConfig
    {
      get
      {
        return _CanIfDriverConfig.Item;
      }
    }

    [Category("CanIfInitConfiguration")]
    [UUIDAttribute("DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
    [ShortName("CanIfInitConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
    [Description("This container contains the init parameters of the CAN Interface.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanIfInitConfiguration CanIfInitConfiguration
    {
      get
      {
        return _CanIfInitConfiguration.Item;
      }
    }

    [Category("CanIfPrivateConfiguration")]
    [UUIDAttribute("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
    [ShortName("CanIfPrivateConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
    [Description("This container contains the private configuration (parameters) of the CAN Interface.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanIfPrivateConfiguration CanIfPrivateConfiguration
    {
      get
      {
        return _CanIfPrivateConfiguration.Item;
      }
    }

    [Category("CanIfPublicConfiguration")]
    [UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
    [ShortName("CanIfPublicConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
    [Description("This container contains the public configuration (parameters) of the CAN Interface.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanIfPublicConfiguration CanIfPublicConfiguration
    {
      get
      {
        return _CanIfPublicConfiguration.Item;
      }
    }

    [Category("CanIfTransceiverDrvConfig")]
    [UUIDAttribute("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5")]
    [ShortName("CanIfTransceiverDrvConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
    [Description("This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public ICanIfTransceiverDrvConfig CanIfTransceiverDrvConfig
    {
      get
      {
        return _CanIfTransceiverDrvConfig.Item;
      }
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("CanIfControllerConfig", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfControllerConfig"
        }),
      new ContainerPropertyInformation("CanIfDispatchConfig", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfDispatchConfig"
        }),
      new ContainerPropertyInformation("CanIfDriverConfig", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfDriverConfig"
        }),
      new ContainerPropertyInformation("CanIfInitConfiguration", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfInitConfiguration"
        }),
      new ContainerPropertyInformation("CanIfPrivateConfiguration", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfPrivateConfiguration"
        }),
      new ContainerPropertyInformation("CanIfPublicConfiguration", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfPublicConfiguration"
        }),
      new ContainerPropertyInformation("CanIfTransceiverDrvConfig", EnumPropertyType.Container, new string[]
        {
          "/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig"
        }),
    };
  }
}
