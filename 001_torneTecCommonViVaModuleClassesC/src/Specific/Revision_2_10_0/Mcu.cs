namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using torneTec.CmnEcuConfigBaseServices;
  using System.CodeDom.Compiler;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("Mcu")]
  [System.ComponentModel.Description("Configuration of the Mcu (Microcontroller Unit) module.")]
  [type: UUID("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2"), ShortName("Mcu"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu"), SupportedConfigVariant("VARIANT-POST-BUILD"), SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  public class Mcu : Module, IMcu
  {
    public Mcu(ModuleManager moduleManager)
      : base(moduleManager)
    {
      this.NamespaceURI = @"http://autosar.org/schema/r4.0";
      this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
      this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Mcu";
      this.DefinitionReference = "/torneTec_Sim/Mcu";
      this.parameterDefinitionVersion = "2.10.0";
      _McuGeneralConfiguration = new Container<McuGeneralConfiguration>(this);
      _McuModuleConfiguration = new Container<McuModuleConfiguration>(this);
      _McuPublishedInformation = new Container<McuPublishedInformation>(this);
    }

    public override System.Type ImplementedInterface
    {
      get
      {
        return typeof(IMcu);
      }
    }

    // -----------------------------------------------------------------------
    #region Container McuGeneralConfiguration
    private Container<McuGeneralConfiguration> _McuGeneralConfiguration;
    [System.ComponentModel.Category("McuGeneralConfiguration")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver.")]
    [property: UUID("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed"), ShortName("McuGeneralConfiguration"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration"), PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public IMcuGeneralConfiguration McuGeneralConfiguration
    {
      get
      {
        return _McuGeneralConfiguration.Item;
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Container McuModuleConfiguration
    private Container<McuModuleConfiguration> _McuModuleConfiguration;
    [System.ComponentModel.Category("McuModuleConfiguration")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver")]
    [property: UUID("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2"), ShortName("McuModuleConfiguration"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration"), PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public IMcuModuleConfiguration McuModuleConfiguration
    {
      get
      {
        return _McuModuleConfiguration.Item;
      }
    }
    #endregion

    // -----------------------------------------------------------------------
    #region Container McuPublishedInformation
    private Container<McuPublishedInformation> _McuPublishedInformation;
    [System.ComponentModel.Category("McuPublishedInformation")]
    [System.ComponentModel.Description("Container holding all MCU specific published information parameters")]
    [property: UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9"), ShortName("McuPublishedInformation"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation"), PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public IMcuPublishedInformation McuPublishedInformation
    {
      get
      {
        return _McuPublishedInformation.Item;
      }
    }
    #endregion

    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    new ContainerPropertyInformation("McuGeneralConfiguration", EnumPropertyType.Container, new string[] {
      "/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
    new ContainerPropertyInformation("McuModuleConfiguration", EnumPropertyType.Container, new string[] {
      "/torneTec_Sim/Mcu/McuModuleConfiguration"}),
    new ContainerPropertyInformation("McuPublishedInformation", EnumPropertyType.Container, new string[] {
      "/torneTec_Sim/Mcu/McuPublishedInformation"})};
  }
}
