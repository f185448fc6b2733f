using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Itf = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// Note: If a property of interface type is not null, it is either a property of containers or
  /// the following usage: IModuleExtensions.GetTypedModulContainers&lt;&gt;.
  /// If a property of interface type is null, it is of atomic type. This distinguishing is made because
  /// atomic types are needed for property value retrieval (see propertyInformation).
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("Icu")]
  [Description("Configuration of the Icu (Input Capture Unit) module.")]
  [UUID("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
  [ShortName("Icu")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Icu")]
  [SupportedConfigVariant("VARIANT-POST-BUILD")]
  [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  public class Icu : Module, Itf.IIcu
  {
    public Icu(ModuleManager moduleManager) : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu";
      DefinitionReference = "/torneTec_Sim/Icu";
      parameterDefinitionVersion = "2.10.0";
      _IcuConfigSet = new Container<IcuConfigSet>(this);
      _IcuGeneral = new Container<IcuGeneral>(this);
      _IcuOptionalApis = new Container<IcuOptionalApis>(this);
    }

    public override Type ImplementedInterface
    {
      get { return typeof(Itf.IIcu); }
    }

    private Container<IcuConfigSet> _IcuConfigSet;
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
    /// </summary>
    [Category("IcuConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
    [UUID("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
    [ShortName("IcuConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
    [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCCONTAINER)]
    [Browsable(false)]
    public Itf.IIcuConfigSet IcuConfigSet
    {
      get { return _IcuConfigSet.Item; }
    }

    private Container<IcuGeneral> _IcuGeneral;
    /// <summary>
    /// Configuration of general ICU parameters.
    /// </summary>
    [Category("IcuGeneral")]
    [Description("Configuration of general ICU parameters.")]
    [UUID("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
    [ShortName("IcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
    [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCCONTAINER)]
    [Browsable(false)]
    public Itf.IIcuGeneral IcuGeneral
    {
      get { return _IcuGeneral.Item; }
    }

    private Container<IcuOptionalApis> _IcuOptionalApis;
    /// <summary>
    /// This container contains all configuration switches for configuring optional API services of the ICU driver.
    /// </summary>
    [Category("IcuOptionalApis")]
    [Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
    [UUID("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
    [ShortName("IcuOptionalApis")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
    [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCCONTAINER)]
    [Browsable(false)]
    public Itf.IIcuOptionalApis IcuOptionalApis
    {
      get { return _IcuOptionalApis.Item; }
    }

    private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("IcuConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType
                                                                  .ECUCCONTAINER, new[] {
                                                                    "/torneTec_Sim/Icu/IcuConfigSet" }),
      new ContainerPropertyInformation("IcuGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType
                                                                  .ECUCCONTAINER, new[] {
                                                                    "/torneTec_Sim/Icu/IcuGeneral" }),
      new ContainerPropertyInformation("IcuOptionalApis", torneTec.CmnEcuConfigBaseServices.EnumPropertyType
                                                                  .ECUCCONTAINER, new[] {
                                                                    "/torneTec_Sim/Icu/IcuOptionalApis" })    };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
  }
}
