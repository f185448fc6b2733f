namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  /// Configuration of the Mcu (Microcontroller Unit) module.
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Mcu")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("Mcu")]
  [Description("Configuration of the Mcu (Microcontroller Unit) module.")]
  public class Mcu : torneTec.CmnEcuConfigBaseServices.Module,
    torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcu
  {
	
    /// Initializes a new instance of <see cref="Mcu" />.
    /// <param name="moduleManager">The reference to the module manager.</param>
    public Mcu(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
      :
        base(moduleManager)
    {
          this.NamespaceURI = @"http://autosar.org/schema/r4.0";
          this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
          this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Mcu";
          this.DefinitionReference = @"/torneTec_Sim/Mcu";
          parameterDefinitionVersion = "3.4.0";
          _McuGeneralConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuGeneralConfiguration>(this);
          _McuModuleConfiguration = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuModuleConfiguration>(this);
          _McuEcuMSleepMode = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuEcuMSleepMode, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuEcuMSleepMode>(this, false);
          _McuPublishedInformation = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuPublishedInformation>(this);
    }
    public override System.Type ImplementedInterface
    {
      get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcu); }
    }

    private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuGeneralConfiguration> _McuGeneralConfiguration;
    /// This container contains the configuration (parameters) of the MCU driver.
    [Category("McuGeneralConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuGeneralConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuGeneralConfiguration McuGeneralConfiguration
    {
      get
      {
        return _McuGeneralConfiguration.Item;
      }
    }
    private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuModuleConfiguration> _McuModuleConfiguration;
    /// This container contains the configuration (parameters) of the MCU driver
    [Category("McuModuleConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuModuleConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuModuleConfiguration McuModuleConfiguration
    {
      get
      {
        return _McuModuleConfiguration.Item;
      }
    }
    private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuEcuMSleepMode, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuEcuMSleepMode> _McuEcuMSleepMode;
    /// These containers describe the configured sleep modes. It can be used to model EcuMSleepModeSuspend without an EcuM.
    [Category("McuEcuMSleepMode")]
    [Description("These containers describe the configured sleep modes. It can be used to model EcuMSleepModeSuspend without an EcuM.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:976fd166-89d4-4f08-a309-c596ade293d3")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuEcuMSleepMode")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("256")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuEcuMSleepMode")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuEcuMSleepMode> McuEcuMSleepMode
    {
      get
      {
        return _McuEcuMSleepMode;
      }
    }
    private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.McuPublishedInformation> _McuPublishedInformation;
    /// Container holding all MCU specific published information parameters
    [Category("McuPublishedInformation")]
    [Description("Container holding all MCU specific published information parameters")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuPublishedInformation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
    [global::System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IMcuPublishedInformation McuPublishedInformation
    {
      get
      {
        return _McuPublishedInformation.Item;
      }
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
      {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuGeneralConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuModuleConfiguration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuEcuMSleepMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Mcu/McuEcuMSleepMode"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuPublishedInformation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Mcu/McuPublishedInformation"}),
      };
  }
}
