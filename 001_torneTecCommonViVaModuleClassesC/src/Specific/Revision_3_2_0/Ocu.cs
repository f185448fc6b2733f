using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;

using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Configuration of Ocu (Output Compare Unit) module.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("Ocu")]
  [Description(@"Configuration of Ocu (Output Compare Unit) module.")]
  [UUID("DSECUC:cab1e119-e4b9-4231-93be-1b8f846c0cb8")]
  [ShortName("Ocu")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Ocu")]
  [SupportedConfigVariant("VARIANT-POST-BUILD")]
  [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  public class Ocu : torneTec.CmnEcuConfigBaseServices.Module, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcu, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcu_OcuConfigSet, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcu_OcuConfigurationOfOptionalApis, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcu_OcuGeneral
  {
    #region private members
    private Container<OcuConfigSet> _OcuConfigSet;
    private Container<OcuConfigurationOfOptionalApis> _OcuConfigurationOfOptionalApis;
    private Container<OcuGeneral> _OcuGeneral;
    #endregion

    #region constructor
    public Ocu(ModuleManager moduleManager) : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Ocu";
      DefinitionReference = "/torneTec_Sim/Ocu";
      parameterDefinitionVersion = "3.2.0";
      _OcuConfigSet = new Container<OcuConfigSet>(this);
      _OcuConfigurationOfOptionalApis = new Container<OcuConfigurationOfOptionalApis>(this);
      _OcuGeneral = new Container<OcuGeneral>(this);
    }
    #endregion

    #region properties
    public override System.Type ImplementedInterface
    {
      get
      {
        return typeof(Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcu);
      }
    }

    /// <summary>
    /// <p>This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.</p>
    /// </summary>
    [Category("OcuConfigSet")]
    [Description(@"This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.")]
    [UUID("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
    [ShortName("OcuConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuConfigSet OcuConfigSet
    {
      get
      {
        return _OcuConfigSet.Item;
      }
    }

    /// <summary>
    /// Configuration of optional APIs.
    /// </summary>
    [Category("OcuConfigurationOfOptionalApis")]
    [Description(@"Configuration of optional APIs.")]
    [UUID("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
    [ShortName("OcuConfigurationOfOptionalApis")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuConfigurationOfOptionalApis OcuConfigurationOfOptionalApis
    {
      get
      {
        return _OcuConfigurationOfOptionalApis.Item;
      }
    }

    /// <summary>
    /// <p>This container contains the module-wide configuration parameters of the OCU Driver.</p>
    /// </summary>
    [Category("OcuGeneral")]
    [Description(@"This container contains the module-wide configuration parameters of the OCU Driver.")]
    [UUID("DSECUC:865b25fc-a8f9-4fc9-8666-fd5f72740a97")]
    [ShortName("OcuGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuGeneral")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuGeneral OcuGeneral
    {
      get
      {
        return _OcuGeneral.Item;
      }
    }
    #endregion

    #region public methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OcuConfigSet",EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Ocu/OcuConfigSet" }),  
      new ContainerPropertyInformation("OcuConfigurationOfOptionalApis",EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis" }),  
      new ContainerPropertyInformation("OcuGeneral",EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Ocu/OcuGeneral" }),  
    };
    #endregion
  }


  /// <summary>
  /// <p>This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.</p>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OcuConfigSet")]
  [Description(@"This container is the base of a Configuration Set, which contains the configured OCU channels. This way, different configuration sets can be defined for post-build process.")]
  [UUID("DSECUC:e6263c1c-6337-4ea5-94a3-5e8ce8913857")]
  [ShortName("OcuConfigSet")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.None)]
  public class OcuConfigSet : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuConfigSet
  {
    #region private members
    private Parameter<EnumOcuCountdirection?> _OcuCountdirection;
    private Containers<OcuChannel, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuChannel> _OcuChannel;
    private Containers<OcuHWSpecificSettings, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuHWSpecificSettings> _OcuHWSpecificSettings;
    #endregion

    #region constructor
    public OcuConfigSet()
    {
      _init();
    }
    public OcuConfigSet(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #endregion

    #region properties
    /// <summary>
    /// <p>This parameter indicates the count direction for the whole OCU driver.</p>
    /// </summary>
    [Category("OcuConfigSet")]
    [Description(@"This parameter indicates the count direction for the whole OCU driver.")]
    [DefaultValue("OCU_UPCOUNTING")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.ENUMERATION)]
    [PropertyType(EnumPropertyType.Parameter)]
    public EnumOcuCountdirection? OcuCountdirection
    {
      get
      {
        return _OcuCountdirection.GetValue();
      }

      set
      {
        _OcuCountdirection.SetValue(value);
      }
    }

    /// <summary>
    /// Configuration of an individual OCU channel.
    /// </summary>
    [Category("OcuChannel")]
    [Description(@"Configuration of an individual OCU channel.")]
    [UUID("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
    [ShortName("OcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuChannel> OcuChannel
    {
      get
      {
        return _OcuChannel;
      }
    }

    /// <summary>
    /// <p>This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.</p>
    /// </summary>
    [Category("OcuHWSpecificSettings")]
    [Description(@"This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
    [UUID("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
    [ShortName("OcuHWSpecificSettings")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuHWSpecificSettings> OcuHWSpecificSettings
    {
      get
      {
        return _OcuHWSpecificSettings;
      }
    }
    #endregion

    #region private methods
    private void _init()
    {
      _OcuCountdirection = new Parameter<EnumOcuCountdirection?>(this, "OcuCountdirection");
      _OcuChannel = new Containers<OcuChannel, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuChannel>(this, false);
      _OcuHWSpecificSettings = new Containers<OcuHWSpecificSettings, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuHWSpecificSettings>(this, false);
    }

    #endregion

    #region public methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("OcuCountdirection",EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Ocu/OcuConfigSet/OcuCountdirection" }),  
      new ContainerPropertyInformation("OcuChannel",EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel" }),  
      new ContainerPropertyInformation("OcuHWSpecificSettings",EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings" }),  
    };
    #endregion

    #region interface IModuleContainer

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
      get { return base.DefinitionReference; }
    }

    string IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }

    #endregion

  }


}
